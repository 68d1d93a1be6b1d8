/*
 * Shows the payment-choice screen at the end of a trip, with an optional fare estimate. Show
 * inflates the layout, wires both buttons, clears the estimate labels and then fills them only
 * when a ride estimate exists. Credit card leads to the fee-payer form or the Fare step. Cash asks
 * for confirmation, then either drops a practice job or marks the reservation completed.
 */
namespace ChargeCards.Ride.Forms
{
	using System;
	using Android.App;
	using Application = ChargeCards.Application;
	using Android.Content;
	using Android.OS;
	using Android.Runtime;
	using Android.Views;
	using Android.Widget;
	using Android.Graphics.Drawables;
	using ChargeCards.Enums;
	using ChargeCards.Forms;
	using ChargeCards.Utils;
	using ChargeCards.Ride.Enums;

	
	public class CashOrCredit
	{
		protected ImageView imgHeaderBar;
		protected ImageView imgLogo;
		protected TextView lblTitle;
		protected Button btnCreditCard;
		protected TextView lblOr;
		protected Button btnCash;
		protected TextView lblEstTotalMsg;
		protected TextView lblEstTotal;
		protected TextView lblOtherMsg;
		protected TextView lblAppInfo;
		
		void DisplayChargesInfo ()
		{
			
			
			var chargeInfo = Application.ChargeInfo;
			// All three conditions must hold, or the labels keep the empty text set in Show. A
			// null RideCharge is checked before EstCharge is read, and an estimate of 0 shows
			// nothing.
			if (chargeInfo.RideJob && chargeInfo.RideCharge != null && chargeInfo.RideCharge.EstCharge > 0) {
				
				// N0 rounds to whole numbers, so 3.6 miles shows as 4. A Duration of exactly 1
				// drops the plural s.
				lblEstTotalMsg.Text = string.Format ("On average you traveled {0:N0} miles in {1:N0} minute{2}.", chargeInfo.RideCharge.Mileage, chargeInfo.RideCharge.Duration, (chargeInfo.RideCharge.Duration == 1 ? "" : "s"));
				// The format gives two or three decimals with digit grouping: 1234.5 becomes
				// $1,234.50 and 12.345 becomes $12.345.
				lblEstTotal.Text = string.Format ("Est. Total: {0}", chargeInfo.RideCharge.EstCharge.ToString ("$#,0.00#"));
				lblOtherMsg.Text = "This is just an estimated charge only based on the distance traveled and time elapsed for this trip.  The actual charge however maybe different.";
			}
		}
		
		private void btnCreditCard_Click (object sender, EventArgs e)
		{
			
			btnCreditCard.PerformHapticFeedback (FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
			
			
			// When the driver setting asks who pays the fee, that form is shown and the Fare step
			// is skipped here.
			if (Application.MyDriverInfo.AskWhoPaysTPFee) {
				var doForm = new ChargeCards.Forms.WhoPaysMelvaVoFeeForm ();
				doForm.Show ();
				return;
			}
			
			AppInfo.CurrentStep = ChargeStep.Fare;
			Application.DisplayStep ();
			
		}
		
		
		private void btnCash_Click (object sender, EventArgs e)
		{
		
			btnCash.PerformHapticFeedback (FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
			
			MsgBox.ShowMessage ("Confirm Cash", "You are about to complete this trip with cash as payment.  Please select Confirm to continue or Cancel to change payment method to credit card.",
				() => {
					
					// Practice jobs are cleared and sent to the main menu without any reservation
					// status update.
					if (Application.CurrentJob.IsPracticeJob) {
						Application.CurrentJob = null;
						AppInfo.CurrentStep = ChargeStep.MainMenu;
						Application.DisplayStep ();
					} else {
						new PleaseWaitForm ().Show ();
						Application.CurrentJob.UpdateReservationStatus (Application.CurrentJob.ReservationNo, RideDriverStep.RideCompleted);
					}
				},
                () => {
					// Cancel leaves AppInfo.CurrentStep unchanged and displays it again.
					Application.DisplayStep ();
				});
		}
		
		public void Show ()
		{
			setupControls ();
			
			lblAppInfo.Text = Application.VersionLabel;
			btnCash.Click += new EventHandler (btnCash_Click);
			btnCreditCard.Click += new EventHandler (btnCreditCard_Click);
			
			lblEstTotal.Text = "";
			lblEstTotalMsg.Text = "";
			lblOtherMsg.Text = "";

			DisplayChargesInfo ();
		}
		
		private void setupControls ()
		{
			activity.SetContentView (Resource.Layout.CashOrCreditForm);
			
			imgHeaderBar = activity.FindViewById<ImageView> (Resource.Id.imgHeaderBar);
			imgLogo = activity.FindViewById<ImageView> (Resource.Id.imgLogo);
			lblTitle = activity.FindViewById<TextView> (Resource.Id.lblTitle);
			btnCreditCard = activity.FindViewById<Button> (Resource.Id.btnCreditCard);
			lblOr = activity.FindViewById<TextView> (Resource.Id.lblOr);
			btnCash = activity.FindViewById<Button> (Resource.Id.btnCash);
			lblEstTotalMsg = activity.FindViewById<TextView> (Resource.Id.lblEstTotalMsg);
			lblEstTotal = activity.FindViewById<TextView> (Resource.Id.lblEstTotal);
			lblOtherMsg = activity.FindViewById<TextView> (Resource.Id.lblOtherMsg);
			lblAppInfo = activity.FindViewById<TextView> (Resource.Id.lblAppInfo);
		}
		
		private Activity activity = Application.MyApplication;
		
	}
}
