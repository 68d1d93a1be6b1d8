/*
 * Shows the confirm_threeD_info screen on the application's activity and turns its two buttons
 * into a forward or back step. Show first loads the layout and finds its views through
 * init_screen, then attaches the handlers, so they bind to the views of the freshly set layout.
 */
using System.Runtime.CompilerServices;
using Android.App;
using Android.Views;
using Android.Widget;
using ChargeCards.Utils;

namespace ChargeCards.Forms
{
    public class ConfirmLicensingInfo
    {
        /// <summary>
        /// Read from Application.MyApplication when the object is created, so the activity in place
        /// at construction is the one Show draws on.
        /// </summary>
        Activity _myActivity = Application.MyApplication;

        // Layout
        protected ImageView  imgLogo;
        protected TextView   tvTitle;
        protected View       viewLine;

        protected TextView tvMessage;
        protected TextView tvBankInfoMsg;
        protected TextView lblAppInfo;

        protected ImageView  btnBack;
        protected Button     btnStart;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Show()
        {
            init_screen ();

            // Start passes true and Back passes false to Application.ProcessStep, each with a
            // keyboard-tap haptic regardless of the global setting.
            btnStart.Click += delegate { 
                btnStart.PerformHapticFeedback(FeedbackConstants.KeyboardTap  ,  FeedbackFlags.IgnoreGlobalSetting);
                Application.ProcessStep (true);
            };

            btnBack.Click += delegate {
                btnBack.PerformHapticFeedback(FeedbackConstants.KeyboardTap  ,  FeedbackFlags.IgnoreGlobalSetting);
                Application.ProcessStep (false);
            };
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void init_screen()
        {
            // Setting the content view replaces the current screen; the text views are only looked
            // up and keep the layout's own text.
            _myActivity.SetContentView(Resource.Layout.confirm_threeD_info);

            imgLogo = _myActivity.FindViewById<ImageView>(Resource.Id.imgLogo);
            tvTitle = _myActivity.FindViewById<TextView>(Resource.Id.tvTitle);
            viewLine= _myActivity.FindViewById<View>(Resource.Id.viewLine);
            tvMessage = _myActivity.FindViewById<TextView>(Resource.Id.tvMessage);
            tvBankInfoMsg = _myActivity.FindViewById<TextView>(Resource.Id.tvBankInfoMsg);
            lblAppInfo = _myActivity.FindViewById<TextView>(Resource.Id.lblAppInfo);
            btnBack = _myActivity.FindViewById<ImageView>(Resource.Id.btnBack);
            btnStart = _myActivity.FindViewById<Button>(Resource.Id.btnStart);
        }
    }
}
