/*
 * Shows the transfer summary for one pay card. The constructor loads the PayCardTransfer layout
 * into the shared activity from Application.MyApplication and looks up every view. Show then fills
 * the labels from the PayCardResult and attaches the button handlers. Show relies on the fields
 * set during construction, so the constructor must run first. Each call to Show attaches new click
 * handlers without removing earlier ones.
 */
using ChargeCards.Utils;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Util;
using ChargeCards.Enums;

namespace ChargeCards.Forms
{
    public class PayCardTransfer
    {
        #region properties
        private PayCardResult PayCardResult;
        private Activity thisForm;
        #endregion

        #region controls
        protected ImageView imgLogo;
        protected TextView tvTitle;
        protected View viewLine;

        protected TextView lblCardNo;
        protected TableLayout tableLayout1;
        protected TextView lblAvailTransfers;
        protected TextView lblCurrentBalance;
        protected TextView lblVoucherCount;
        protected TextView lblVoucherTotal;
        protected TableRow tableRowRedemptionFee;
        protected TextView lblRedemptionFee;
        protected TableRow tableRowBalanceToTransfer;
        protected TextView lblBalToTransfer;

        protected LinearLayout ll1;

        protected Button buttonTransfer;
        protected Button buttonMainMenu;
        #endregion

        public PayCardTransfer(PayCardResult pPayCardResult)
        {
            PayCardResult = pPayCardResult;
            // Assigned before InitializeControls, which loads the layout and looks up the views
            // through thisForm.
            thisForm = Application.MyApplication;
            InitializeControls();
        }

        #region public methods
        public void Show()
        {
            lblCardNo.Text = string.Format("Card # {0}", PayCardResult.CardNumber);
            lblAvailTransfers.Text = PayCardResult.AvailableTransfers.ToString();
            // The custom format "##0.00" shows two decimals and at least one integer digit, with
            // no group separator: 1234.5 becomes "1234.50" and 0.5 becomes "0.50".
            lblCurrentBalance.Text = PayCardResult.CurrentCardBalance.ToString("##0.00");
						
			lblVoucherCount.Text = PayCardResult.VoucherCount.ToString();
            lblVoucherTotal.Text = PayCardResult.VoucherTotal.ToString("##0.00");

			// One transfer fee is charged per voucher; for example, 3 vouchers at a fee of 1.50
			// give 4.50.
			decimal RedemptionFee = (decimal)PayCardResult.VoucherCount * PayCardResult.TransferFee;
			lblRedemptionFee.Text = RedemptionFee.ToString("##0.00");

			// The displayed balance is the voucher total minus the fee, so 100.00 with a 4.50 fee
			// shows 95.50; it goes negative when the fee exceeds the total.
			lblBalToTransfer.Text = (PayCardResult.VoucherTotal - RedemptionFee).ToString("##0.00");	
			
			// The transfer button gets its handler and is made visible only when driver-initiated
			// payment is allowed, the voucher total is above zero and at least one transfer
			// remains. Otherwise it keeps the visibility the layout gives it.
			if (Application.MyDriverInfo.DriverInitiatedPayment)
			{
				if (PayCardResult.VoucherTotal > 0)
				{
					if (PayCardResult.AvailableTransfers > 0)
					{
                        buttonTransfer.Visibility = ViewStates.Visible;
                        buttonTransfer.Click += (b, c) =>
						{
                            imgLogo.PerformHapticFeedback(FeedbackConstants.VirtualKey, FeedbackFlags.Virtual);
							DoTransfer();
						};
					}
				}
			}
			
            buttonMainMenu.Click += (b, c) =>
            {
                // CurrentStep is set before DisplayStep is called, so the main-menu step is
                // already selected when DisplayStep runs.
                AppInfo.CurrentStep = ChargeStep.MainMenu;
                imgLogo.PerformHapticFeedback(FeedbackConstants.VirtualKey, FeedbackFlags.Virtual);
                Application.DisplayStep();
            };
        }

        public void DoTransfer()
        {
            // A new PayCardInfo is built from the current driver info on every transfer.
            PayCardInfo PayCardInfo = new PayCardInfo(Application.MyDriverInfo);
            // Sends the BalanceToTransfer value carried in the result, not the figure computed for
            // lblBalToTransfer in Show.
            PayCardInfo.DoPayCardTransfer(PayCardResult.BalanceToTransfer);
        }
        #endregion

        #region private methods
        private void InitializeControls()
        {
            // The layout must be set before the FindViewById calls below, since they search the
            // activity's current content view.
            thisForm.SetContentView(Resource.Layout.PayCardTransfer);
			
			imgLogo = thisForm.FindViewById<ImageView>(Resource.Id.imgLogo);
            tvTitle = thisForm.FindViewById<TextView>(Resource.Id.tvTitle);
            viewLine = thisForm.FindViewById<View>(Resource.Id.viewLine);
			
            tableLayout1 = thisForm.FindViewById<TableLayout>(Resource.Id.tableLayout1);
		    lblCardNo = thisForm.FindViewById<TextView>(Resource.Id.lblCardNo);
            lblAvailTransfers = thisForm.FindViewById<TextView>(Resource.Id.lblAvailTransfers);
    	    lblCurrentBalance = thisForm.FindViewById<TextView>(Resource.Id.lblCurrentBalance);		
		    lblVoucherCount = thisForm.FindViewById<TextView>(Resource.Id.lblVoucherCount);
            lblVoucherTotal = thisForm.FindViewById<TextView>(Resource.Id.lblVoucherTotal);
		
		    tableRowRedemptionFee = thisForm.FindViewById<TableRow>(Resource.Id.tableRowRedemptionFee);
            lblRedemptionFee = thisForm.FindViewById<TextView>(Resource.Id.lblRedemptionFee);

		    tableRowBalanceToTransfer = thisForm.FindViewById<TableRow>(Resource.Id.tableRowBalanceToTransfer);
            lblBalToTransfer = thisForm.FindViewById<TextView>(Resource.Id.lblBalToTransfer);	
		
		    ll1 = thisForm.FindViewById<LinearLayout>(Resource.Id.ll1);
		
		    buttonTransfer = thisForm.FindViewById<Button>(Resource.Id.btnTransfer);
            buttonMainMenu = thisForm.FindViewById<Button>(Resource.Id.btnMainMenu);	
        }
        #endregion
    }
}
