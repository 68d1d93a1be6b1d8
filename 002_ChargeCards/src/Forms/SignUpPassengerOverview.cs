/*
 * Builds the passenger sign-up overview screen on the shared application activity. Show first
 * calls InitializeViews to inflate the layout and bind the view fields, then logs an event, shows
 * the version label and loads a fixed URL into a WebView with JavaScript on. A static flag makes
 * the first Show call bypass the WebView cache, and every later call uses the default cache mode.
 * Tapping the OK image sets the pledge step and asks the application to display the current step.
 */
using Android.App;
using Android.OS;
using Android.Content;
using Android.Widget;
using Android.Views;
using Android.Webkit;

using LanvoDex;

using ChargeCards.Enums;
using ChargeCards.Utils;
using Android.Gms.Common;

namespace ChargeCards.Forms
{
    public class SignUpPassengerOverview
    {
        private static bool _firstLoad = true;

        protected ImageView imgLogo;
        protected TextView tvTitle;
        protected View viewLine;
        protected TextView tvMessage;

        protected WebView webView;
        protected ImageView btnOk;
        protected TextView lblVersion;

        /// <summary>
        /// Read from Application.MyApplication when the form is constructed, so the form draws on
        /// whichever activity was current at that moment.
        /// </summary>
        private Activity _activity = Application.MyApplication;

        public SignUpPassengerOverview()
        {
        }

        public void Show()
        {
            InitializeViews();

            Application.LogEvent("SignUpPassengerOverviewForm_Imapcted");

            lblVersion.Text = Application.VersionLabel;

            // The flag is static, so it is shared by every instance and flips to false for good
            // after the first Show.
            if (_firstLoad)
            {
                webView.Settings.CacheMode = CacheModes.NoCache;
                _firstLoad = false;
            }
            else
            {
                webView.Settings.CacheMode = CacheModes.Default;
            }

            webView.Settings.JavaScriptEnabled = true;

            webView.LoadUrl(AppInfo.NEW_PASSENGER_SIGNUP_OVERVIEW_URL);
            webView.Reload();

            webView.Focusable = false;
            webView.SetBackgroundColor(Android.Graphics.Color.Transparent);

            // Large screens swap in the next-circle drawable; otherwise the image from the layout
            // stays.
            if (AppInfo.IsLargeScreen())
            {
                btnOk.SetImageResource(Resource.Drawable.btn_next_circle);
            }

            // Each Show calls SetContentView again, which builds new views, so this handler goes
            // on the new button instance.
            btnOk.Click += delegate
            {
                btnOk.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
                AppInfo.SetPassengerPledgeStep();
                Application.DisplayStep();
            };
        }

        private void InitializeViews()
        {
            // Replaces the activity's content, so every FindViewById below must run after this and
            // looks up ids in this layout.
            _activity.SetContentView(Resource.Layout.SignupPassengerOverviewForm);

            imgLogo = _activity.FindViewById<ImageView>(Resource.Id.signup_passenger_overview_form_img_logo);
            tvTitle = _activity.FindViewById<TextView>(Resource.Id.signup_passenger_overview_tv_title);
            viewLine = _activity.FindViewById<View>(Resource.Id.signup_passenger_overview_tv_line);
            tvMessage = _activity.FindViewById<TextView>(Resource.Id.signup_passenger_overview_form_tv_message);
            webView = _activity.FindViewById<WebView>(Resource.Id.signup_passenger_overview_webview);
            btnOk = _activity.FindViewById<ImageView>(Resource.Id.signup_passenger_overview_form_btn_ok);
            lblVersion = _activity.FindViewById<TextView>(Resource.Id.signup_passenger_overview_form_lblVersion);
        }
    }
}
