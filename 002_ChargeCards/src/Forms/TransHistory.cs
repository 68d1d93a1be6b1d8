/*
 * Shows a list of transactions as HTML in a web view, with a back button that returns to the paid
 * charges step. The constructor stores the result and loads the FTransHistory layout. Show renders
 * the result and wires the button.
 */
using System;

using Android.App;
using Android.Views;
using Android.Widget;
using Android.Webkit;
using Android.Graphics;

using ChargeCards.Enums;
using ChargeCards.Utils;

namespace ChargeCards.Forms
{
    public class TransHistory
    {
        private Activity m_MyActivity = global::ChargeCards.Application.MyApplication;
        private TransListResult m_TransListResult;

        // The form
        protected ImageView imgLogo;

        protected ImageView btnBack;

        protected WebView webview1;

        public TransHistory(TransListResult pTransListResult)
        {
            m_TransListResult = pTransListResult;
            InitializeComponent();
        }

        public void Show()
        {
            webview1.SetBackgroundColor(new Color(0xC2C2C2));

            // Passing null as the base URL and history URL loads the generated markup directly,
            // with no page to resolve relative links against.
            webview1.LoadDataWithBaseURL(null, m_TransListResult.GetResultAsHTML(true), "text/html", "utf-8", null);
            webview1.SetWebViewClient(new WebViewForm.MyWebViewClient() );

            btnBack.Click += btnBack_Click;
        }
        private void InitializeComponent()
        {
            m_MyActivity.SetContentView(Resource.Layout.FTransHistory);

            imgLogo = m_MyActivity.FindViewById<ImageView>(Resource.Id.imgLogo);

            btnBack = m_MyActivity.FindViewById<ImageView>(Resource.Id.btnBack);
            webview1 = m_MyActivity.FindViewById<WebView>(Resource.Id.webview1);
        }

        #region EVENT HANDLERS
        private void btnBack_Click(object sender, EventArgs e)
        {
            ((ImageView)sender).PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);

            AppInfo.CurrentStep = ChargeStep.PaidCharges;
            global::ChargeCards.Application.DisplayStep();
        }
        #endregion
    }
}
