/*
 * Presents the payment options screen. Show loads the PaymentInfo layout into the activity
 * captured when the object is created, looks up its views and wires the back, bank-account,
 * local-redeemer and main-menu handlers. Back calls Application.ProcessStep(false). The
 * bank-account and main-menu buttons set AppInfo.CurrentStep and call Application.DisplayStep,
 * while the local-redeemer button sets the step and opens LocalRedeemer directly. Which bank
 * controls appear depends on the CanSubmitCheck and HasBankInfo flags of Application.MyDriverInfo.
 */
using ChargeCards.Utils;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Util;
using ChargeCards.Enums;

namespace ChargeCards.Forms
{
    public class PaymentInfo
    {
        #region controls
        protected ImageView imgLogo;
        protected ImageView btnBack;
        protected View viewLine;
        protected TextView lblMessage;
        protected Button btnLocalReedemer;
        protected Button btnDirectToBankAccount;
        protected Button btnMainMenu;

        protected TextView lblBankInfoMsg;
        protected TextView lblVersion;
        #endregion

        #region methods
        public PaymentInfo()
        {
        }
        
        /// <summary>
        /// This field initializer runs when the form is constructed, so Show draws on the activity
        /// that was current at that moment.
        /// </summary>
        private Activity thisForm = Application.MyApplication;

        public void Show()
        {
            thisForm.SetContentView(Resource.Layout.PaymentInfo);
			
			imgLogo = thisForm.FindViewById<ImageView>(Resource.Id.imgLogo);
            btnBack = thisForm.FindViewById<ImageView>(Resource.Id.btnBack);
            viewLine = thisForm.FindViewById<View>(Resource.Id.viewLine);
			
            lblMessage = thisForm.FindViewById<TextView>(Resource.Id.lblMessage);

            btnLocalReedemer = thisForm.FindViewById<Button>(Resource.Id.btnLocalRedeemer);
            btnDirectToBankAccount = thisForm.FindViewById<Button>(Resource.Id.btnDirectToBankAccount);
            btnMainMenu = thisForm.FindViewById<Button>(Resource.Id.btnMainMenu);
			
            lblBankInfoMsg = thisForm.FindViewById<TextView>(Resource.Id.lblBankInfoMsg);
            lblVersion = thisForm.FindViewById<TextView>(Resource.Id.lblVersion);
			
            btnBack.Click += (b, c) =>
            {
                btnBack.PerformHapticFeedback(FeedbackConstants.VirtualKey, FeedbackFlags.Virtual);
                Application.ProcessStep(false);
            };
			
			// Without CanSubmitCheck the bank button gets no handler and is set to Gone, which
			// also removes its space from the layout.
			if (Application.MyDriverInfo.CanSubmitCheck)
			{
				btnDirectToBankAccount.Click += (b, c) =>
				{
					btnDirectToBankAccount.PerformHapticFeedback(FeedbackConstants.VirtualKey, FeedbackFlags.Virtual);
					// A fresh DriverProfile is assigned before moving to the BankRouting step.
					Application.NewDriverProfile = new DriverProfile();
					AppInfo.CurrentStep = ChargeStep.BankRouting;
					Application.DisplayStep();
				};
			}
			else
			{
				btnDirectToBankAccount.Visibility = ViewStates.Gone;
			}
			
            btnLocalReedemer.Click += (b, c) =>
            {
                btnLocalReedemer.PerformHapticFeedback(FeedbackConstants.VirtualKey, FeedbackFlags.Virtual);
                AppInfo.CurrentStep = ChargeStep.LocalRedeemer;
                // Opens LocalRedeemer itself instead of going through Application.DisplayStep.
                new LocalRedeemer(false).Show();
            };
			
            // The bank info message is shown only when the driver already has bank info.
            lblBankInfoMsg.Visibility = Application.MyDriverInfo.HasBankInfo ? ViewStates.Visible : ViewStates.Gone;
            btnMainMenu.Click += (b, c) =>
            {
                AppInfo.CurrentStep = ChargeStep.MainMenu;
                btnMainMenu.PerformHapticFeedback(FeedbackConstants.VirtualKey, FeedbackFlags.Virtual);
                Application.DisplayStep();
            };
			
            lblVersion.Text = Application.VersionLabel;
        }
        #endregion               
    }
}
