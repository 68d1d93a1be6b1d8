/*
 * Shows the screen offered when a card reader is needed, with back navigation and three ways to
 * get a reader. Back returns to the previous charge step and redisplays it. Each of the other
 * buttons logs an event first. One opens the online order URL in a browser, one opens a web view
 * of the vendors URL tied to the GetSwipe step, and one opens the dialer with the sign-up number.
 * None of them advances the charge flow.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;

using System;

using ChargeCards.Utils;

using LanvoDex;

namespace ChargeCards.Forms
{
    public class GetSwipe
    {
        private Activity _mActivity = Application.MyApplication;
        private static bool mTransactionDone = false;
        private static DisplayMetrics mDisplayMetrics = new DisplayMetrics();

        protected ImageView imgLogo;
        protected TextView tvTitle;
        protected View viewLine;
        protected TextView tvMessage;
        protected TextView tvMessage2;
        protected Button btnOrderOnline;
        protected Button btnMelvaVoRep;
        protected Button btnCallToOrder;
        protected ImageView btnBack;

        public void Show()
        {
            _SetupScreen();

            btnBack.Click += (b, c) =>
            {
                // The step is rewound first so that DisplayStep draws the earlier step rather than
                // this one.
                AppInfo.ReturnToPreviousStep();
                Application.DisplayStep();
            };

            btnOrderOnline.Click += (b, c) =>
            {
                Application.LogEvent("Order credit card reader clicked");
                Android.Net.Uri tUri = Android.Net.Uri.Parse(AppInfo.URL_ORDER_SWIPE_ONLINE);
                // ActionView lets the system pick an app that handles the URI.
                Intent tBrowser = new Intent(Intent.ActionView, tUri);
                _mActivity.StartActivity(tBrowser);
            };

            // The button text is set in code, replacing whatever the layout defines.
            btnMelvaVoRep.Text = "MelvaVo Rep Can Give Me A Reader";
            btnMelvaVoRep.Click += (b, c) =>
            {
                Application.LogEvent("Get reader from MelvaVo rep clicked");
                new WebViewForm(Application.MyDriverInfo.URL_VENDORS, null, Enums.ChargeStep.GetSwipe).Show();
            };

            btnCallToOrder.Click += (b, c) =>
            {
                Application.LogEvent("Call to order reader clicked");
                Intent t411Num = new Intent(Intent.ActionDial);
                // ActionDial only fills the number into the dialer, and the user still has to
                // place the call.
                t411Num.SetData(Android.Net.Uri.Parse(String.Format("tel:{0}", Application.MyDriverInfo.NewSignUpLiveCall)));
                _mActivity.StartActivity(t411Num);
            };
        }

        private void _SetupScreen()
        {
            // Each Show inflates the layout again, so handlers attach to fresh views and do not
            // stack up.
            _mActivity.SetContentView(Resource.Layout.email);
            imgLogo = _mActivity.FindViewById<ImageView>(Resource.Id.imgLogo);
            tvTitle = _mActivity.FindViewById<TextView>(Resource.Id.tvTitle);
            viewLine = _mActivity.FindViewById<View>(Resource.Id.viewLine);
            tvMessage = _mActivity.FindViewById<TextView>(Resource.Id.tvMessage);
            tvMessage2 = _mActivity.FindViewById<TextView>(Resource.Id.tvMessage2);
            btnOrderOnline = _mActivity.FindViewById<Button>(Resource.Id.btnOrderOnline);
            btnMelvaVoRep = _mActivity.FindViewById<Button>(Resource.Id.btnMelvaVoRep);
            btnCallToOrder = _mActivity.FindViewById<Button>(Resource.Id.btnCallToOrder);
            btnBack = _mActivity.FindViewById<ImageView>(Resource.Id.btnBack);
            _mActivity.WindowManager.DefaultDisplay.GetMetrics(mDisplayMetrics);
        }
    }
}
