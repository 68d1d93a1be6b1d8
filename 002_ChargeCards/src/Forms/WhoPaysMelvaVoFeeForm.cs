/*
 * Asks who pays the fee (passenger, driver or split) before the fare is entered. Show takes the
 * shared activity, inflates the layout through InitializeViews and adjusts the prompt text. It
 * then fills the passenger and driver button captions from Application.MyDriverInfo, hides the
 * split button and wires handlers. Each pay choice goes through PayMelvavoFeeClick, which logs it,
 * stores it in Application.ChargeInfo.WhoPaysTPFee, sets the current step to Fare and redisplays.
 * Cancel sets the step to MainMenu instead.
 */
using System;
using Android.App;
using Android.Content;
using ChargeCards.Utils;
using Android.Widget;
using Android.OS;
using Android.Views;
using LanvoDex;
using Android.Util;
using ChargeCards.Enums;

namespace ChargeCards.Forms
{
    public class WhoPaysMelvaVoFeeForm
    {
        /// <summary>
        /// Stays null until Show assigns it, so Show must set it before calling InitializeViews,
        /// which dereferences it.
        /// </summary>
        private Activity _activity = null;
        protected ImageView imgLogo;
        protected TextView tvTitle;
        protected View viewLine;
        protected LinearLayout llMain;
        protected TextView txtWhoPaysFee;
        protected Button btnPassengerPays;
        protected Button btnDriverPays;
        protected View viewLine2;
        protected Button btnDriverSplit;
        protected View viewLine3;
        protected ImageView btnCancel;

        /// <summary>
        /// Static and shared by all instances; InitializeViews fills it with the current display's
        /// metrics on each Show.
        /// </summary>
        static private DisplayMetrics metrics = new DisplayMetrics();

        /// <summary>
        /// Picks the caption by testing the driver's fee fields in order, and the first matching
        /// case wins.
        /// </summary>
        public String PassengerPaysMessage
        {
            get
            {
                // This default is used when no case below matches, for example when all fee
                // amounts are zero and MyTPFeesList is null or does not hold exactly one entry.
                string paymessage = "PASSENGER PAYS TO BACK SEAT";

                MobileTransWebAPI.Controllers.DriverInfo driverInfo = Application.MyDriverInfo;

                // Example: SmartPhoneFeeAmt 1.50 and PerRate 3 give "PASSENGER PAYS 1.50 OR 3.00%
                // OF THE FARE TO BACK SEAT", with the amount formatted as currency in the current
                // culture. The maximum amount only decides which branch matches and is never
                // shown.
                if (driverInfo.SmartPhoneFeeAmt > 0 && driverInfo.SmartPhoneFeeAmtPerRate > 0 && driverInfo.SmartPhoneFeeMaxAmt > 0)
                {
                    paymessage = String.Format("PASSENGER PAYS {0} OR {1}% OF THE FARE TO BACK SEAT",
                        driverInfo.SmartPhoneFeeAmt.ToString("C"),
                        driverInfo.SmartPhoneFeeAmtPerRate.ToString("0.00"));
                }
                else if (driverInfo.SmartPhoneFeeAmt > 0 && driverInfo.SmartPhoneFeeAmtPerRate > 0 && driverInfo.SmartPhoneFeeMaxAmt == 0)
                {
                    paymessage = String.Format("PASSENGER PAYS {0} OR {1}% OF THE FARE TO BACK SEAT",
                        driverInfo.SmartPhoneFeeAmt.ToString("C"),
                        driverInfo.SmartPhoneFeeAmtPerRate.ToString("0.00"));
                }
                else if (driverInfo.SmartPhoneFeeAmt > 0 && driverInfo.SmartPhoneFeeAmtPerRate == 0)
                {
                    // A fixed amount with a zero rate shows the amount only, for example
                    // "PASSENGER PAYS 2.00 TO BACK SEAT" with the currency symbol of the current
                    // culture.
                    paymessage = String.Format("PASSENGER PAYS {0} TO BACK SEAT",
                        driverInfo.SmartPhoneFeeAmt.ToString("C"));
                }
                else if (driverInfo.MyTPFeesList != null && driverInfo.MyTPFeesList.Count == 1)
                {
                    // Reached only when SmartPhoneFeeAmt is not positive or the rate and maximum
                    // do not fit the cases above. The value GetMelvaVoFee returns for a fare of
                    // 100 is printed as the percentage, so a result of 2.5 reads "2.50%".
                    paymessage = String.Format("PASSENGER PAYS {0}% OF THE FARE TO BACK SEAT",
                        driverInfo.GetMelvaVoFee(new decimal(100)).ToString("0.00"));
                }

                return paymessage;
            }
        }

        public void Show()
        {
            _activity = Application.MyApplication;

            InitializeViews();

            // The text is replaced unless the service type is WelviFen without dispatch; the
            // comparison ignores case.
            if (!Application.MyDriverInfo.ServiceType.Equals("WelviFen", StringComparison.CurrentCultureIgnoreCase)
                || Application.MyDriverInfo.DispatchWelvifen)
            {
                // Replace is ordinal and case-sensitive, so the text changes only if the layout
                // text holds that exact phrase.
                txtWhoPaysFee.Text = txtWhoPaysFee.Text.Replace("REPORTING MELVAVO", "REPORTING/SMARTPHONE");
            }

            ((View)btnPassengerPays).Click += new EventHandler(btnPassengerPaysClick);
            ((TextView)btnPassengerPays).Text = PassengerPaysMessage;

            // Example: DriverPaySwipeFee 1.00 and DriverPaySwipeFeePerAmount 2.5 give "DRIVER PAYS
            // 1.00 OR 2.50% OF THE FARE TO BACK SEAT". The percentage is checked only inside the
            // fee test, so a zero fee leaves plain "DRIVER PAYS" even when a percentage is set.
            String txtBtnDriverPays = "DRIVER PAYS";

            if (Application.MyDriverInfo.DriverPaySwipeFee > 0)
            {
                txtBtnDriverPays += String.Format(" {0}", Application.MyDriverInfo.DriverPaySwipeFee.ToString("C"));

                if (Application.MyDriverInfo.DriverPaySwipeFeePerAmount > 0)
                {
                    txtBtnDriverPays += String.Format(" OR {0}% OF THE FARE TO BACK SEAT",
                                                    Application.MyDriverInfo.DriverPaySwipeFeePerAmount.ToString("0.00"));
                }
            }

            ((TextView)btnDriverPays).Text = txtBtnDriverPays;
            ((View)btnDriverPays).Click += new EventHandler(btnDriverPaysClick);

            // The split button is hidden here, so its handler fires only if the button is made
            // visible again.
            btnDriverSplit.Visibility = ViewStates.Gone;
            btnDriverSplit.Click += new EventHandler(driver_split);

            btnCancel.Click += new EventHandler(btnCancelClick);
        }

        private void InitializeViews()
        {
            _activity.SetContentView(Resource.Layout.WhoPaysMelvaVoFeeForm);

            // Fills the static metrics field with the current display's metrics each time the
            // views are built.
            _activity.WindowManager.DefaultDisplay.GetMetrics(metrics);

            imgLogo = _activity.FindViewById<ImageView>(Resource.Id.who_pays_melvavo_fee_form_img_logo);
            tvTitle = _activity.FindViewById<TextView>(Resource.Id.who_pays_melvavo_fee_tv_title);
            viewLine = _activity.FindViewById<View>(Resource.Id.who_pays_melvavo_fee_tv_line);
            llMain = _activity.FindViewById<LinearLayout>(Resource.Id.who_pays_melvavo_fee_form_ll1);
            txtWhoPaysFee = _activity.FindViewById<TextView>(Resource.Id.who_pays_melvavo_fee_txt_whopaysfeemsg);
            btnPassengerPays = _activity.FindViewById<Button>(Resource.Id.who_pays_melvavo_fee_btn_passengerpays);
            btnDriverPays = _activity.FindViewById<Button>(Resource.Id.who_pays_melvavo_fee_btn_driverpays);
            viewLine2 = _activity.FindViewById<View>(Resource.Id.who_pays_melvavo_fee_txt_line2);

            btnDriverSplit = _activity.FindViewById<Button>(Resource.Id.who_pays_melvavo_fee_btn_driverpays_split);
            viewLine3 = _activity.FindViewById<View>(Resource.Id.who_pays_melvavo_fee_txt_line3);

            btnCancel = _activity.FindViewById<ImageView>(Resource.Id.who_pays_melvavo_fee_btn_cancel);
        }

        /// <summary>
        /// No payer is stored on cancel; the step goes back to MainMenu and is redisplayed.
        /// </summary>
        private void btnCancelClick(object sender, EventArgs e)
        {
            ((View)btnCancel).PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
            AppInfo.CurrentStep = ChargeStep.MainMenu;
            Application.DisplayStep();
        }


        private void btnPassengerPaysClick(object sender, EventArgs e)
        {
            PayMelvavoFeeClick(WhoPaysFee.Passenger);
        }

        private void btnDriverPaysClick(object sender, EventArgs e)
        {
            PayMelvavoFeeClick(WhoPaysFee.Driver);
        }

        private void driver_split(Object sender, EventArgs e)
        {
            PayMelvavoFeeClick(WhoPaysFee.Split);
        }

        /// <summary>
        /// All three pay buttons share this path and differ only in the WhoPaysFee value they pass.
        /// </summary>
        private void PayMelvavoFeeClick(WhoPaysFee pPaysFee)
        {
            ((View)btnCancel).PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);

            // The log name uses the enum's name, for example
            // "WhoPaysMelvaVoFeeForm_Payfee_Click_Driver".
            Application.LogEvent(String.Format("WhoPaysMelvaVoFeeForm_Payfee_Click_{0}", pPaysFee.ToString()));

            // Convert.ToInt32 stores the enum's underlying integer, not its name, so WhoPaysTPFee
            // holds a number.
            Application.ChargeInfo.WhoPaysTPFee = Convert.ToInt32(pPaysFee);
            // The payer is recorded before the step moves to Fare and DisplayStep runs.
            AppInfo.CurrentStep = ChargeStep.Fare;
            Application.DisplayStep();
        }
    }


}
