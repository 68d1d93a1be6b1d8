/*
 * Lets the driver pick a future date and time for a break, then passes that moment to
 * BreakTime.SetUnavailableTimer as a formatted string. Show must run first, because it inflates
 * the layout, binds the control fields and attaches the two click handlers. Cancel goes back to
 * the BreakTime step instead.
 */
namespace ChargeCards.Ride.Forms
{
	using System;
	using Android.App;
	using Application = ChargeCards.Application;
	using Android.Content;
	using Android.OS;
	using Android.Runtime;
	using Android.Views;
	using Android.Widget;
	using Android.Graphics.Drawables;
	using ChargeCards.Enums;
	using ChargeCards.Utils;
	using ChargeCards.Forms;

	
	public class BreakTimeOther
	{
		protected ImageView imgHeaderBar;
		protected TextView lblTitle;
		protected ImageButton btnCancel;
		
		protected DatePicker datePicker1;
		protected TimePicker timePicker1;
		protected ImageButton btnStart;
		
		private void btnCancel_Click (object sender, EventArgs e)
		{
			AppInfo.CurrentStep = ChargeStep.BreakTime;
			Application.DisplayStep ();
		}
		
		
		private void btnStart_Click (object sender, EventArgs e)
		{
			btnStart.PerformHapticFeedback (FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
			
			// DatePicker months are zero-based, so Month + 1 is needed: picking March gives Month
			// 2 and a DateTime month of 3. Seconds are fixed at 0.
			var sDate = new DateTime (datePicker1.Year, datePicker1.Month + 1, datePicker1.DayOfMonth, (int)timePicker1.CurrentHour, (int)timePicker1.CurrentMinute, 0);
			var duration = sDate.Subtract (DateTime.Now);
			// Times that are now or in the past are rejected. Because seconds are 0, choosing the
			// current minute at 14:30:20 gives -20 seconds and shows the alert.
			if (duration.TotalMinutes <= 0) {
				Application.MyApplication.ShowAlert ("Please select future time.", "");
				return;
			}
			
			BreakTime.SetUnavailableTimer (sDate.ToString ("yyyy-MM-dd HH:mm:ss"), ChargeStep.MainMenu);
		}
		
		/// <summary>
		/// This is read once when the form object is constructed. setupControls then uses it to
		/// replace the activity's content view.
		/// </summary>
		private Activity activity = Application.MyApplication;
		
		public void Show ()
		{
			setupControls ();
			
			
			if (AppInfo.IsSmallScreen ())
				imgHeaderBar.LayoutParameters.Height = 55;
			
			btnStart.SetBackgroundResource (Resource.Drawable.btn_create_bsd);
			btnCancel.SetBackgroundResource (Resource.Drawable.btn_return_to_cab);
			
			btnCancel.Click += new EventHandler (btnCancel_Click);
			btnStart.Click += new EventHandler (btnStart_Click);
			
			
		}
		
		private void setupControls ()
		{
			
			
			activity.SetContentView (Resource.Layout.BreakTimeOtherForm);
			
			
			imgHeaderBar = activity.FindViewById<ImageView> (Resource.Id.imgHeaderBar);
			lblTitle = activity.FindViewById<TextView> (Resource.Id.lblTitle);
			btnCancel = activity.FindViewById<ImageButton> (Resource.Id.btnCancel);
			
			
			datePicker1 = activity.FindViewById<DatePicker> (Resource.Id.datePicker1);
			timePicker1 = activity.FindViewById<TimePicker> (Resource.Id.timePicker1);
			btnStart = activity.FindViewById<ImageButton> (Resource.Id.btnStart);
			
		}
		
		
		
		
		
		
	}
}
