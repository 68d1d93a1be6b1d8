/*
 * Shows the swipe prompt screen in the shared application activity and turns its OK and Cancel
 * taps into a step change, storing it in AppInfo.CurrentStep before calling the step display.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using ChargeCards.Enums;
using ChargeCards.Utils;

namespace ChargeCards.Forms
{
	public class GetTheSwipe
	{
		/// <summary>
		/// Read once when this object is created, so a later change to that shared activity is not
		/// seen by this instance.
		/// </summary>
		Activity mContext = ChargeCards.Application.MyApplication;
		protected ImageView imgLogo;
		protected TextView tvTitle;
		protected View viewLine;
		protected TextView tvMessage;
		protected ImageView btnSwipe;
		protected ImageView btnCancel;
		protected ImageView btnOk;

		public void Show()
		{
			// The views must be looked up first, because the handlers below attach to the buttons
			// this finds.
			InitializeComponent();

			btnOk.Click += BtnOkClick;
			btnCancel.Click += BtnCancelClick;
		}

		void InitializeComponent ()
		{
			// Replaces whatever the activity was showing; the lookups after it find their views in
			// this layout.
			mContext.SetContentView(Resource.Layout.GetTheSwipe);
			imgLogo = mContext.FindViewById<ImageView>(Resource.Id.imgLogo);
			tvTitle = mContext.FindViewById<TextView>(Resource.Id.tvTitle);
			viewLine = mContext.FindViewById<View>(Resource.Id.viewLine);
			tvMessage = mContext.FindViewById<TextView>(Resource.Id.tvMessage);
			btnSwipe = mContext.FindViewById<ImageView>(Resource.Id.btnSwipe);
			btnCancel = mContext.FindViewById<ImageView>(Resource.Id.btnCancel);
			btnOk = mContext.FindViewById<ImageView>(Resource.Id.btnOk);
		}

		void BtnOkClick (object sender, System.EventArgs e)
		{
			// The next step is recorded first, then the display is asked to show it.
			AppInfo.CurrentStep = ChargeStep.GetSwipe;
			Application.DisplayStep();
		}

		void BtnCancelClick (object sender, System.EventArgs e)
		{
			// Cancel records its own GetTheSwipeNo step instead of GetSwipe.
			AppInfo.CurrentStep = ChargeStep.GetTheSwipeNo;
			Application.DisplayStep();
		}
	}
}
