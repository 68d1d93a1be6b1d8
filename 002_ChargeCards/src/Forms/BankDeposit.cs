/*
 * Shows the bank-deposit screen in the app's shared activity and waits for one of two taps. Back
 * picks the next step from the step this screen was opened from and whether the driver still needs
 * onboarding, then has the application redraw. OK either starts the device camera with a
 * media-store location for the photo or, with no camera, shows an error message. Show must be
 * called before anything appears, because it inflates the layout and then wires the handlers to
 * the views it found.
 */
using System;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Net;
using Android.Graphics;
using ChargeCards.Enums;
using ChargeCards.Utils;
using LanvoDex;

namespace ChargeCards.Forms
{
    public class BankDeposit  {
        /// <summary>
        /// The step that opened this screen; the back handler uses it to choose where to go.
        /// </summary>
        private ChargeStep mLastChargeStep;
        private Activity _context;
        /// <summary>
        /// Static, so the photo location can be read after the camera returns without holding this
        /// instance; it is replaced on each OK tap that reaches the camera.
        /// </summary>
        public static Android.Net.Uri PhotoUri;

        public BankDeposit(ChargeStep pLastChargeStep)
        {
            mLastChargeStep = pLastChargeStep;
            // The screen has no activity of its own; it draws into the application's main
            // activity.
            _context = Application.MyApplication;
        }
        
		protected ImageView imgLogo, btnBack, btnOk;
		protected TextView tvMessage,tvTitle;
		protected View viewLine;

        public void Show()   {
			// Views are looked up first because AddEvents sets the title and attaches handlers on
			// those same fields.
			InitializeComponents ();
			AddEvents ();
        }

		private void AddEvents()
		{
			tvTitle.Text = _context.GetText(Resource.String.title_camera);
			btnBack.Click += OnButtonBackClick;
			btnOk.Click += OnButtonOkClick;
		}
        
        private void InitializeComponents() {
			_context.SetContentView (Resource.Layout.bank_deposit);

			imgLogo = _context.FindViewById<ImageView> (Resource.Id.imgLogoBankDeposit);
			tvTitle = _context.FindViewById<TextView> (Resource.Id.tvTitleBankDeposit);
			viewLine = _context.FindViewById<View> (Resource.Id.viewLineBankDeposit);
			tvMessage = _context.FindViewById<TextView> (Resource.Id.tvMessageBankDeposit);
			btnBack = _context.FindViewById<ImageView> (Resource.Id.btnBackBankDeposit);
			btnOk = _context.FindViewById<ImageView> (Resource.Id.btnOkBankDeposit);
        }

        private void OnButtonBackClick(object sender, EventArgs e) {
			btnBack.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
			// During onboarding: from BankDepositCheckPreview back goes to BankDeposit, from
			// BankDeposit to HelpMenu, and from any other step to that step. Without onboarding it
			// always goes to HelpMenu.
			if (Application.MyDriverInfo.OnBoardingRequired)
			{
				if (mLastChargeStep == ChargeStep.BankDepositCheckPreview)
				{
					AppInfo.CurrentStep = ChargeStep.BankDeposit;
				}
				else { if (mLastChargeStep == ChargeStep.BankDeposit) AppInfo.CurrentStep = ChargeStep.HelpMenu; else AppInfo.CurrentStep = mLastChargeStep; }
			}
			else AppInfo.CurrentStep = ChargeStep.HelpMenu;
            // The redraw is posted to the UI thread of the main activity.
            Application.MyApplication.RunOnUiThread(() => Application.DisplayStep());
        }

		private void OnButtonOkClick(object sender, EventArgs e) {
			btnOk.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
			if (CameraUtils.HasCamera(_context)) {
				//start image capture
				Android.Net.Uri imageUri = _context.ContentResolver.Insert(CameraUtils.IsExternalMediaMounted() ? Android.Provider.MediaStore.Images.Media.ExternalContentUri : Android.Provider.MediaStore.Images.Media.InternalContentUri, new ContentValues());
				Application.CameraImageUri = imageUri.ToString();
				Intent intent = new Intent(Android.Provider.MediaStore.ActionImageCapture);
				// A second empty entry, always in external storage; this URI, not the one above,
				// is handed to the camera as its output target.
				PhotoUri = _context.ContentResolver.Insert(Android.Provider.MediaStore.Images.Media.ExternalContentUri, new ContentValues());
				intent.PutExtra(Android.Provider.MediaStore.ExtraOutput, PhotoUri);
				intent.PutExtra("extra_flag", false);
				// The result comes back to the main activity's OnActivityResult with request code
				// 1.
				_context.StartActivityForResult(intent,1);
            }
            else {
                MessageForm msgForm = new MessageForm("Oops!", "We do not seem to have access to your camera. Please check your camera settings and then ensure that this app has permission to access your camera.");
                msgForm.Show();
            }
		}
	}
}
