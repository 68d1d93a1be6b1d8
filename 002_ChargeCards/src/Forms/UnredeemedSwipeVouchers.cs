/*
 * Lists unredeemed vouchers as HTML and offers a button to create a master voucher. Show decides
 * whether that button is visible, renders the unpaid results into the web view and wires the
 * handlers. Both the logo and the back button return to the main menu. The create button shows a
 * wait screen and then calls CreateMasterVoucher on a new request.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using Android.Webkit;
using Android.Graphics;

using ChargeCards.Enums;
using ChargeCards.Utils;

using LanvoDex;

namespace ChargeCards.Forms
{
    public class UnredeemedSwipeVouchers
    {
        private Activity m_MyActivity = global::ChargeCards.Application.MyApplication;
        private TransListResult m_Resp;

        protected ImageView imgLogo;
        protected ImageView btnBack;
        protected Button btnCreate;
        protected WebView webview1;

        public UnredeemedSwipeVouchers(TransListResult pResp)
        {
            m_Resp = pResp;
            InitializeComponent();
        }

        public void Show()
        {
            // The create button stays visible only when there is at least one unpaid manual or
            // swipe entry and the driver settings allow master vouchers. In every other case it is
            // hidden.
            if (!StringUtils.IsNullOrEmpty(this.m_Resp.UnPaidManual) || !StringUtils.IsNullOrEmpty(this.m_Resp.UnPaidSwipe))
            {
                if (Application.MyDriverInfo.CreateMasterVoucher == false)
                    btnCreate.Visibility = ViewStates.Gone;
            }
            else
                btnCreate.Visibility = ViewStates.Gone;

            // Set before the HTML is generated, so GetUnPaidResultsAsHTML sees the flag.
            this.m_Resp.IsMasterVoucher = true;

            webview1.LoadData(this.m_Resp.GetUnPaidResultsAsHTML(), "text/html", "utf-8");

            imgLogo.Click += delegate
            {
                AppInfo.CurrentStep = ChargeStep.MainMenu;
                global::ChargeCards.Application.DisplayStep();
            };

            btnBack.Click += delegate
            {
                AppInfo.CurrentStep = ChargeStep.MainMenu;
                global::ChargeCards.Application.DisplayStep();
            };

            btnCreate.Click += delegate
            {
                var pw = new PleaseWaitForm();
                var request = new TransListRequest();

                pw.Show();
                request.CreateMasterVoucher();
            };
        }

        void InitializeComponent()
        {
            this.m_MyActivity.SetContentView(Resource.Layout.FUnredeemedSwipeVouchers);

            this.imgLogo = this.m_MyActivity.FindViewById<ImageView>(Resource.Id.imgLogo);
            this.btnBack = this.m_MyActivity.FindViewById<ImageView>(Resource.Id.btnBack);
            this.btnCreate = this.m_MyActivity.FindViewById<Button>(Resource.Id.btnCreate);
            this.webview1 = this.m_MyActivity.FindViewById<WebView>(Resource.Id.webview1);
        }
    }
}
