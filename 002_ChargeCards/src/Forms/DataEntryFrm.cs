using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Views;
using Android.Views.InputMethods;
using Android.Graphics;
using System;
using ChargeCards.Enums;
using ChargeCards.Utils;
using LanvoDex;

namespace ChargeCards.Forms
{
	/// <summary>
	/// Generic text entry screen; the accepted input is left in the static Value for the step that
	/// follows.
	/// </summary>
	public class DataEntryFrm
	{
		private string formTitle;
		private string formMessage;
		
		private bool shouldProcessStep = false;
		
		//this is accessed from other fragments to get the input from user
		public static string Value = "";
		
		private KeyPadType KeyPadType = KeyPadType.Text;
		
		private Activity MyActivity = Application.MyApplication;
		
		private int textSize =30;
		
		public DataEntryFrm(string pTitle, string pMessage, bool pProcessStep, string pValue, KeyPadType pKeyPadType)
		{
			formTitle = pTitle;
			formMessage = pMessage;
			shouldProcessStep = pProcessStep;
			Value = pValue;
			KeyPadType = pKeyPadType;
		}
		
		#region designer vars

		protected ImageView imgLogo;
		protected TextView tvTitle;
		protected View viewLine;
		protected TextView tvMessage;
		protected EditText editDataEntry;
		protected ImageView btnCancel;
		protected ImageView btnOk;

		#endregion
		
		public void Show()
		{
			Show(false);
		}
		
		public void Show(bool pProcessStep)
		{
			SetupViews();
			
			tvTitle.Text = formTitle;
			tvMessage.Text = formMessage;
			// Starts with whatever Value already holds, so a previous entry shows again unless the
			// caller clears it.
			editDataEntry.Text = Value;

			//if large screen, show bigger text
			if (AppInfo.IsLargeScreen())
				textSize = 30;
			else if (AppInfo.IsSmallScreen())
				textSize = 25;
			
			//edit field
			switch (KeyPadType)
			{
                case KeyPadType.Text:
                    // Text sets the input type to plain text, so tapping the field brings up the soft
                    // keyboard.
                    editDataEntry.InputType = Android.Text.InputTypes.ClassText;
                    break;
                case KeyPadType.Email:
                    editDataEntry.InputType = Android.Text.InputTypes.TextVariationEmailAddress;
                    break;
				case KeyPadType.ProperCase:
					editDataEntry.InputType = Android.Text.InputTypes.TextFlagCapWords;
					break;
			}
			
			//set message to bigger font
			tvMessage.SetTextSize(Android.Util.ComplexUnitType.Sp, textSize);
			
			//set the edit box font to bigger
			editDataEntry.SetTextSize(Android.Util.ComplexUnitType.Sp, textSize);
			
			//event listeners
			btnCancel.Click += OnCancelButtonClick;
			btnOk.Click += OnOkButtonClick;
		}
		
		private void SetupViews()
		{
			MyActivity.SetContentView(Resource.Layout.Control_EditFragment);
			
			imgLogo = MyActivity.FindViewById<ImageView>(Resource.Id.app_image_logo);
			tvTitle = MyActivity.FindViewById<TextView>(Resource.Id.control_title);
			viewLine = MyActivity.FindViewById<View>(Resource.Id.control_line);
			tvMessage = MyActivity.FindViewById<TextView>(Resource.Id.control_message);
			
			editDataEntry = MyActivity.FindViewById<EditText>(Resource.Id.editNumeric);
	
			btnCancel = MyActivity.FindViewById<ImageView>(Resource.Id.control_button_cancel);
			btnOk = MyActivity.FindViewById<ImageView>(Resource.Id.control_button_ok);
		}
		
		private void OnCancelButtonClick(object b, EventArgs c)
		{
			btnCancel.PerformHapticFeedback(FeedbackConstants.ContextClick, FeedbackFlags.IgnoreGlobalSetting);
			
			//clear the keyboard from view before returning back to previous context
			InputMethodManager imm = (InputMethodManager)MyActivity.GetSystemService(Context.InputMethodService);
		    // The keyboard is hidden before the step changes, because the window token belongs to
		    // a view the next screen replaces.
		    imm.HideSoftInputFromWindow(editDataEntry.WindowToken, 0);
			
			Application.ProcessStep(false);
		}
		private void OnOkButtonClick(object b, EventArgs c)
		{
			btnOk.PerformHapticFeedback(FeedbackConstants.ContextClick, FeedbackFlags.IgnoreGlobalSetting);
			
			//validate that there is some text
			if (!StringUtils.IsAlphaNumeric(editDataEntry.Text))
			{
				var m = new MessageForm(tvTitle.Text, "Please Enter");
				m.Show();
				
				return;
			}
			
			//clear the keyboard from view
			InputMethodManager imm = (InputMethodManager)MyActivity.GetSystemService(Context.InputMethodService);
		    imm.HideSoftInputFromWindow(editDataEntry.WindowToken, 0);
			
		    // Value is set only after validation passes, so cancelling never overwrites it.
		    Value = editDataEntry.Text;
		    
		    //move on to next branch
			Application.ProcessStep(true);

		}
	}
}
