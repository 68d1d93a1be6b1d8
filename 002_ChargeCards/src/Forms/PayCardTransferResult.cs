/*
 * Shows the result of a finished pay card transfer. Show loads the PayCardTransferResult layout
 * into the shared activity and looks up its views. It then writes the transferred amount, new card
 * balance and remaining transfers from the PayCardResult, and wires the main-menu button. View
 * lookup happens in Show, so the constructor only stores the result and the activity.
 */
using System;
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
    public class PayCardTransferResult
    {
        #region properties
        private PayCardResult PayCardResult;
        private Activity thisForm;
        #endregion

        #region controls
        protected ImageView imgLogo;
        protected TextView tvTitle;
        protected View viewLine;

        protected TextView lblCongrats;

        protected TableLayout tableLayout1;
        protected TableRow tableRow2;
        protected TextView lblNewBalance;
        protected TableRow tableRow1;
        protected TextView lblAvailTransfers;

        protected Button buttonMainMenu;
        #endregion

        public PayCardTransferResult(PayCardResult pPayCardResult)
        {
            PayCardResult = pPayCardResult;
            thisForm = Application.MyApplication;
        }

        #region public methods
		public void Show()
        {
            thisForm.SetContentView(Resource.Layout.PayCardTransferResult);
            
			imgLogo = thisForm.FindViewById<ImageView>(Resource.Id.imgLogo);
            tvTitle = thisForm.FindViewById<TextView>(Resource.Id.tvTitle);
            viewLine = thisForm.FindViewById<View>(Resource.Id.viewLine);
			
            lblCongrats = thisForm.FindViewById<TextView>(Resource.Id.lblCongrats);
			
            tableLayout1 = thisForm.FindViewById<TableLayout>(Resource.Id.tableLayout1);
            tableRow2 = thisForm.FindViewById<TableRow>(Resource.Id.tableRow2);
            lblNewBalance = thisForm.FindViewById<TextView>(Resource.Id.lblNewBalance);
            tableRow1 = thisForm.FindViewById<TableRow>(Resource.Id.tableRow1);
            lblAvailTransfers = thisForm.FindViewById<TextView>(Resource.Id.lblAvailTransfers);
		
            buttonMainMenu = thisForm.FindViewById<Button>(Resource.Id.btnMainMenu);	
	
            // The congratulations text comes from the layout, and its "{amt}" token is replaced
            // with the amount, so 95.5 becomes "95.50". Text without the token is left unchanged.
            lblCongrats.Text = lblCongrats.Text.Replace("{amt}", PayCardResult.AmountTransferred.ToString("##0.00"));
            lblNewBalance.Text = PayCardResult.CurrentCardBalance.ToString("##0.00");
            lblAvailTransfers.Text = PayCardResult.AvailableTransfers.ToString();
			
            // Sets CurrentStep before calling DisplayStep; unlike the other handlers in these
            // forms, this one gives no haptic feedback.
            buttonMainMenu.Click += (b, c) =>
            {
                AppInfo.CurrentStep = ChargeStep.MainMenu;
                Application.DisplayStep();
            };
		}
		#endregion
    }
}
