/*
 * Asks for an e-mail address on the shared activity and opens the soft keyboard on the entry
 * field. OK with an empty field shows an error on the field and stays on this screen. A non-empty
 * entry is stored in the static Value and in Application.ChargeInfo.TextMsgCell, the keyboard is
 * hidden, and ProcessStep(true) advances. Cancel calls ProcessStep(false) without touching Value.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

using LanvoDex;


namespace ChargeCards.Forms
{
    public class EMailAddress
    {
        private Activity _mActivity = Application.MyApplication;
        private static DisplayMetrics _mDisplayMetrics = new DisplayMetrics();

        /// <summary>
        /// Static, so it keeps the last accepted address across instances and starts empty.
        /// </summary>
        public static string Value = "";

        protected ImageView imgLogo;
        protected TextView tvTitle;
        protected View viewLine;
        protected TextView lblEMailAddress;
        protected EditText txtEMailAddress;
        protected ImageView btnCancel;
        protected ImageView btnOk;

        public void Show()
        {
            // Read fields for the view objects
            _SetupScreen();

            // Cancel button
            btnCancel.Click += (b, c) =>
            {
                btnCancel.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
                Application.ProcessStep(false);
            };

            // Ok button
            btnOk.Click += (b, c) =>
            {
                btnOk.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);

                InputMethodManager imm = _mActivity.GetSystemService(Context.InputMethodService) as InputMethodManager;
                // Only emptiness is checked, and any non-empty text is accepted as it is.
                if (StringUtils.IsNullOrEmpty(txtEMailAddress.Text))
                    txtEMailAddress.Error = "Please enter an E-Mail address!";
                else
                {
                    Value = txtEMailAddress.Text;
                    Application.ChargeInfo.TextMsgCell = Value;
                    // The keyboard is closed only on success, so after an error it stays open for
                    // correction.
                    imm.HideSoftInputFromWindow(txtEMailAddress.WindowToken, 0);
                    Application.ProcessStep(true);
                }
            };

            // Show the software keyboard
            txtEMailAddress.RequestFocus();
            // Focus is requested first so that the implicit show request targets the entry field.
            InputMethodManager show = _mActivity.GetSystemService(Context.InputMethodService) as InputMethodManager;
            show.ShowSoftInput(txtEMailAddress, ShowFlags.Implicit);
        }

        private void _SetupScreen()
        {
            // _SetupScreen must run before the handlers are attached, since it replaces the
            // content view and assigns every view field.
            _mActivity.SetContentView(Resource.Layout.email_address);
            imgLogo = _mActivity.FindViewById<ImageView>(Resource.Id.imgLogo);
            tvTitle = _mActivity.FindViewById<TextView>(Resource.Id.tvTitle);
            viewLine = _mActivity.FindViewById<View>(Resource.Id.viewLine);
            lblEMailAddress = _mActivity.FindViewById<TextView>(Resource.Id.lblEMailAddress);
            txtEMailAddress = _mActivity.FindViewById<EditText>(Resource.Id.txtEMailAddress);
            btnCancel = _mActivity.FindViewById<ImageView>(Resource.Id.btnCancel);
            btnOk = _mActivity.FindViewById<ImageView>(Resource.Id.btnOk);
            _mActivity.WindowManager.DefaultDisplay.GetMetrics(_mDisplayMetrics);
        }
    }
}
