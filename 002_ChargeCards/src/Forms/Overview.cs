/*
 * Builds the first screen: a header with a back button, a sign-up image button, Learn More and
 * National Network buttons, a version label and a web view that loads the overview page. Show
 * binds the layout's views, attaches the four click handlers, sets the version text, then
 * configures and loads the web view. The sign-up and Learn More handlers change the application's
 * current step and call DisplayStep. The back handler calls ProcessStep(false), and the National
 * Network handler opens a separate WebViewForm, passing it the current step.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Android.Util;
using ChargeCards.Utils;

namespace ChargeCards.Forms
{
    // <summary>
    // Defines the first screen the user saw
    // </summary>
    public class Overview
    {

        /// <summary>
        /// This flag is static, so it lives for the whole process. Only the first Show after
        /// start-up loads the page with the cache off, and that call clears the flag so later
        /// displays use the default cache mode.
        /// </summary>
        static bool DisableCacheForDevelopment = true;

        // Items from the layout definition
        protected ImageView imgHeaderBar;
        protected TextView lblTitle;
        protected LinearLayout llBack;
        protected Button btnBack;
        protected ImageView imgMelvaVoLogo;
        protected ImageButton btnNewDriverSignUp;
        protected WebView webView;
        protected TableLayout tblButtons;
        protected TableRow tableRow1;
        protected Button btnLearnMore;
        protected Button btnNationalNetwork;
        protected TextView lblVersion;


        /// <summary>
        /// This activity is taken from Application.MyApplication when the form is created. Every
        /// layout inflation and view lookup in this class goes through it.
        /// </summary>
        Activity myActivity = Application.MyApplication;

        // <summary>
        // Go back to the previous step.
        // </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnBack_Click(object sender, EventArgs e)
        {
            ((View)btnBack).PerformHapticFeedback(
                FeedbackConstants.KeyboardTap,
                FeedbackFlags.IgnoreGlobalSetting);

            Application.LogEvent("BackButtonClick");

            Application.ProcessStep(false);
        }

        // <summary>
        // Show Learn More step
        // </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnLearnMore_Click(object sender, EventArgs e)
        {
            // The step is set before DisplayStep is called, the same order the sign-up handler
            // uses. Unlike the other buttons, this one gives no haptic feedback.
            AppInfo.CurrentStep = ChargeCards.Enums.ChargeStep.LearnMore;
            ChargeCards.Application.DisplayStep();
        }

        // <summary>
        // Show the national network page
        // </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnNationalNetwork_Click(object sender, EventArgs e)
        {
            ((View)btnNationalNetwork).PerformHapticFeedback(
                FeedbackConstants.KeyboardTap,
                FeedbackFlags.IgnoreGlobalSetting);

            // The URL and the current step are passed in, with null as the second argument. The
            // form is shown with false, and this screen's step is left unchanged.
            WebViewForm frmWebView = new WebViewForm(
                ChargeCards.Application.MyDriverInfo.URL_NATIONAL_NETWORK, null, AppInfo.CurrentStep);
            frmWebView.Show(false);
        }

        // <summary>
        // Show the new sign up menu.
        // </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnNewDriverSignUp_Click(object sender, EventArgs e)
        {
            // The step is set first, so DisplayStep, called last, runs with NewSignUps already in
            // place.
            AppInfo.CurrentStep = ChargeCards.Enums.ChargeStep.NewSignUps;
            ((View)btnNewDriverSignUp).PerformHapticFeedback(
              FeedbackConstants.KeyboardTap,
              FeedbackFlags.IgnoreGlobalSetting);
            ChargeCards.Application.DisplayStep();
        }

        // <summary>
        // Bind controls.
        // </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void bindControls()
        {
            // SetContentView inflates a fresh view tree on each call. The lookups below therefore
            // return new views, and handlers attached by an earlier Show stay on the old views
            // rather than stacking on these.
            myActivity.SetContentView(ChargeCards.Resource.Layout.Overview);
            imgHeaderBar = myActivity.FindViewById<ImageView>(ChargeCards.Resource.Id.imgHeaderBar);
            lblTitle = myActivity.FindViewById<TextView>(ChargeCards.Resource.Id.lblTitle);
            llBack = myActivity.FindViewById<LinearLayout>(ChargeCards.Resource.Id.llBack);
            btnBack = myActivity.FindViewById<Button>(ChargeCards.Resource.Id.btnBack);
            imgMelvaVoLogo = myActivity.FindViewById<ImageView>(ChargeCards.Resource.Id.imgMelvaVoLogo);
            btnNewDriverSignUp = myActivity.FindViewById<ImageButton>(ChargeCards.Resource.Id.btnNewDriverSignUp);
            webView = myActivity.FindViewById<WebView>(ChargeCards.Resource.Id.webView);
            tblButtons = myActivity.FindViewById<TableLayout>(ChargeCards.Resource.Id.tblButtons);
            tableRow1 = myActivity.FindViewById<TableRow>(ChargeCards.Resource.Id.tableRow1);
            btnLearnMore = myActivity.FindViewById<Button>(ChargeCards.Resource.Id.btnLearnMore);
            btnNationalNetwork = myActivity.FindViewById<Button>(ChargeCards.Resource.Id.btnNationalNetwork);
            lblVersion = myActivity.FindViewById<TextView>(ChargeCards.Resource.Id.lblVersion);
        }

        /// <summary>
        /// Entry point
        /// </summary>
        public void Show()
        {
            // Controls must be bound before handlers are attached or the web view is configured,
            // because all of these fields are null until then.
            bindControls();

            // Assign click events
            ((View)btnBack).Click += btnBack_Click;
            ((View)btnLearnMore).Click += btnLearnMore_Click;
            ((View)btnNationalNetwork).Click += btnNationalNetwork_Click;
            ((View)btnNewDriverSignUp).Click += btnNewDriverSignUp_Click;

            // Get the application version
            lblVersion.Text = Application.VersionLabel;

            // Allow JavaScript
            webView.Settings.JavaScriptEnabled = true;

            // Skip the cache on the first display only
            if (DisableCacheForDevelopment)
            {
                webView.Settings.CacheMode = Android.Webkit.CacheModes.NoCache;
                DisableCacheForDevelopment = false;
            }
            else
            {
                webView.Settings.CacheMode = Android.Webkit.CacheModes.Default;
            }

            // Transparent web background 
            ((View)webView).Focusable = false;
            ((View)webView).SetBackgroundColor(Android.Graphics.Color.Transparent);
            // The page is loaded last, after JavaScript, cache mode, focus and background have
            // been set, so those settings apply to this load.
            webView.LoadUrl(ChargeCards.Utils.AppInfo.OVERVIEW_URL);
        }
    }
}
