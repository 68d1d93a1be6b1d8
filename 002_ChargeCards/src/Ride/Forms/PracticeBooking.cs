/*
 * Shows the practice booking screen. It sets the layout, loads AppInfo.PracticeBookingUrl into a
 * WebView, and wires two buttons: cancel returns to the main menu, and the practice button starts
 * a practice booking call through RideDriver. A static flag makes the first display in the process
 * bypass the WebView cache, while later displays use the default cache mode.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Webkit;
using ChargeCards.Enums;
using ChargeCards.Utils;
using LanvoDex;

namespace ChargeCards.Ride.Forms
{
    public class PracticeBooking
    {
        /// <summary>
        /// Static, so it is shared by all instances and stays false for the rest of the process
        /// once the first Show has run.
        /// </summary>
        private static bool firstLoad = true;

        protected ImageView imgHeaderBar;
        protected ImageView imgLogo;
        protected ImageButton btnCancel;
        protected WebView webView;
        protected Button btnPractice;
        protected TextView lblVersion;
        Activity context = Application.MyApplication;

// ----------------------------------------------------------------------------------------------------

        public void Show()
        {
            GetReferences();

            context.Window.AddFlags(WindowManagerFlags.KeepScreenOn);

            webView.SetBackgroundColor(Android.Graphics.Color.Transparent);
            webView.Focusable = false;

            lblVersion.Text = Application.VersionLabel;

            // The cache mode is set on every Show because SetContentView in GetReferences inflates
            // a fresh WebView each time.
            if (firstLoad)
            {
                webView.Settings.CacheMode = CacheModes.NoCache;
                firstLoad = false;
            }
            else
            {
                webView.Settings.CacheMode = CacheModes.Default;
            }

            webView.LoadUrl(AppInfo.PracticeBookingUrl);

            // We need to cancel the step
            btnCancel.Click += (b, c) =>
                {
                    btnCancel.PerformHapticFeedback(FeedbackConstants.VirtualKey, FeedbackFlags.IgnoreGlobalSetting);

                    AppInfo.CurrentStep = ChargeStep.MainMenu;

                    Application.DisplayStep();
                };

            // This handler does not change the step; whatever follows PracticeBookingCall is left
            // to RideDriver.
            btnPractice.Click += (b, c) =>
            {
                var driverInfo = new RideService.RideDriver();
                driverInfo.PracticeBookingCall();
            };
        }

        // ----------------------------------------------------------------------------------------------------

        private void GetReferences()
        {
            context.SetContentView(Resource.Layout.PracticeBooking);

            imgHeaderBar = context.FindViewById<ImageView>(Resource.Id.imgTaxiheader);
            imgLogo = context.FindViewById<ImageView>(Resource.Id.imgQlogo);
            btnCancel = context.FindViewById<ImageButton>(Resource.Id.btnCancel);
            webView = context.FindViewById<WebView>(Resource.Id.wbvBooking);
            lblVersion = context.FindViewById<TextView>(Resource.Id.lblVersion);
            btnPractice = context.FindViewById<Button>(Resource.Id.btnBookingPractice);
        }
    }
}
