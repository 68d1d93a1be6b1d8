/*
 * Shows a given URL in a WebView on the shared activity, with a logo and a cancel button. The
 * constructor stores the URL, an optional title and a step to return to. Show(bool) inflates the
 * layout and loads the URL. Unless told to let the browser leave the app, it also installs
 * MyWebViewClient, which loads clicked links in the same view. The logo redisplays the current
 * step, and cancel hands a real return step to AppInfo.ForceReturnToStep before asking the
 * application to process the step.
 */
using System;
using Android.App;
using Android.Content;
using ChargeCards.Utils;
using Android.Widget;
using Android.OS;
using Android.Webkit;
using Android.Views;
using ChargeCards.Enums;

namespace ChargeCards.Forms
{
    public class WebViewForm
    {
        /// <summary>
        /// The page Show loads, given to the constructor.
        /// </summary>
        private string _url;
        private string _title;
        private ChargeStep _returnStep;
        private Application _activity;

        /// <summary>
        /// WebViewClient that keeps every navigation inside the WebView
        /// </summary>
        public class MyWebViewClient : WebViewClient
        {
            /// <summary>
            /// Runs for link navigations: it re-enables JavaScript, sets the background from the
            /// given color value and loads the URL in this same view. It returns false so the
            /// WebView keeps the load.
            /// </summary>
            public override bool ShouldOverrideUrlLoading(WebView view, string url)
            {
                view.Settings.JavaScriptEnabled = true;
                view.SetBackgroundColor(new Android.Graphics.Color(0xC2C2C2));

                view.LoadUrl(url);
                return false;
            }
        }

        public WebViewForm()
        {
        }

        /// <summary>
        /// pReturnStep defaults to 0, which btnCancel_Click treats the same as ChargeStep.MainMenu,
        /// so no return step is forced.
        /// </summary>
        public WebViewForm(string pUrl, string pTitle = null, ChargeStep pReturnStep = 0)
        {
            _url = pUrl;
            _title = pTitle;
            _returnStep = pReturnStep;
            _activity = Application.MyApplication;
        }

        public void Show()
        {
            // The parameterless overload passes false, so navigation stays inside the WebView.
            Show(false);
        }

        public void Show(Boolean pAllowBrowserToExitApp)
        {
            _activity.SetContentView(Resource.Layout.WebViewForm);

            WebView webView = _activity.FindViewById<WebView>(Resource.Id.webview_form_webview);

            webView.LoadUrl(_url);

            // With true, no client is installed and the WebView keeps its default link handling.
            if (!pAllowBrowserToExitApp)
            {
                webView.SetWebViewClient(new MyWebViewClient());
            }

            ImageView imgLogo = _activity.FindViewById<ImageView>(Resource.Id.webview_form_img_logo);
            imgLogo.Click += new EventHandler(imgLogo_Click);

            ImageView btnCancel = _activity.FindViewById<ImageView>(Resource.Id.webview_form_btn_cancel);
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }

        /// <summary>
        /// Static: it uses no state of this form and only redisplays the application's current
        /// step.
        /// </summary>
        private static void imgLogo_Click(object sender, EventArgs e)
        {
            Application.DisplayStep();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // For example, a form built with a step other than MainMenu or 0 sets
            // ForceReturnToStep before ProcessStep. A form built with MainMenu or the default 0
            // goes straight to ProcessStep(false).
            if (_returnStep != ChargeStep.MainMenu
                && _returnStep != 0)
            {
                // Validation for PendingHome process
                // Indicates that we can return only in actual step to avoid the application get lock
                AppInfo.ForceReturnToStep = _returnStep;
                Application.ProcessStep(false);
            }
            else
            {
                Application.ProcessStep(false);
            }

        }
    }
}
