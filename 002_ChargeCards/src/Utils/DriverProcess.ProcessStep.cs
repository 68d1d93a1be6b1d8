/*
 * Advances the driver app's screen-driven state machine by one move. ProcessStep reads the step on
 * screen from AppInfo.CurrentStep and applies the driver's answer: pOkPressed separates OK from
 * back or cancel, and any typed value comes from KeyPadController, DataEntryFrm, DropDownListForm
 * or TipSelectForm. It then writes the next step back to AppInfo.CurrentStep. Charge amounts go
 * onto the charge object read from Application.ChargeInfo, and sign-up data goes onto
 * Application.NewDriverProfile, NewSignUpInfo or DriverSignUpInfo, so later steps read what
 * earlier calls stored. At the end Application.DisplayStep redraws the new step, unless a case
 * cleared _CanInitStep or returned early because a message form, wait form, background thread or
 * server request takes over the screen. Exceptions inside the switch are logged with the step and
 * rethrown.
 */
using System;
using System.Linq;
using System.Threading;
using ChargeCards.Forms;
using LanvoDex;

namespace ChargeCards.Utils
{
    public static partial class DriverProcess
    {
        /// <summary>
        /// Called once per driver answer on the current screen. pOkPressed is true for the
        /// confirming button and false for back or cancel, and most cases send false to an earlier
        /// step or to MainMenu.
        /// </summary>
        public static void ProcessStep(bool pOkPressed)
        {
            // Decides whether DisplayStep runs after the switch. It starts true, so a case that
            // changes nothing just redraws the same step. A case sets it false when a message, a
            // request or a thread will decide what appears next.
            bool _CanInitStep = true;

            // These new objects are only fallbacks. The try below replaces both with the
            // application's live driver settings and charge, and they stay in use only if that
            // read throws.
            MobileTransWebAPI.Controllers.DriverInfo _AppliedSettings = new MobileTransWebAPI.Controllers.DriverInfo();
            ChargeInfo _ChargeInfo = new ChargeInfo(_AppliedSettings);
            Enums.ChargeStep _CurrentStep = Enums.ChargeStep.NoAction;
            try
            {

                //lets set the settings
                _ChargeInfo = Application.ChargeInfo;

                //apply the settings from the web
                _AppliedSettings = Application.MyDriverInfo;


            }
            catch (Exception ex)
            {
                // A failure here is logged and not rethrown, so the step is still processed, using
                // the fallback objects built above.
                Application.SendToFlurryError(ex, "Exception setting file info " + ex.Message);
            }


            _CanInitStep = true;

            //lets see If we need to run the inital step of this step
            try
            {
                // The step is read once for the switch. Cases that later test AppInfo.CurrentStep
                // do so before assigning it, so both still hold the step being processed at that
                // point.
                _CurrentStep = AppInfo.CurrentStep;
                switch (_CurrentStep)
                {
                    case Enums.ChargeStep.Tour:
                        // The tour flag is saved to the device only the first time it flips. The
                        // driver always lands on MainMenu afterwards, whichever button was
                        // pressed.
                        if (!Application.CurrentFileInfo.TourDisplayed)
                        {
                            Application.CurrentFileInfo.TourDisplayed = true;
                            Application.SaveFileInfoToDevice();
                        }
                        AppInfo.CurrentStep = Enums.ChargeStep.MainMenu;
                        break;


                    // Back leaves the driver on ProfileComplete. OK starts the licensing path
                    // through ConfirmLicensingInfo, PricingInfo and LicenseInfo.
                    case Enums.ChargeStep.ProfileCompleteAskBooking:
                        AppInfo.CurrentStep = Enums.ChargeStep.ProfileComplete;
                        if (pOkPressed)
                        {
                            AppInfo.CurrentStep = Enums.ChargeStep.ConfirmLicensingInfo;
                        }
                        break;

                    // Two keypad screens share this handler and are told apart by
                    // AppInfo.CurrentStep, which still equals the step being processed.
                    // AskForCabNo checks the cab an existing driver is in, and SignUpTaxiNumber
                    // collects it for a new sign-up.
                    case Enums.ChargeStep.SignUpTaxiNumber:
                    case Enums.ChargeStep.AskForCabNo:
                        string _CabNo = KeyPadController.Value;
                        if (pOkPressed)
                        {
                            if (_CabNo.Length >= 1)
                            {
                                if (AppInfo.CurrentStep == Enums.ChargeStep.AskForCabNo)
                                {
                                    // Entering the cab number already on file needs no server
                                    // call. Any other number sends a VehicleInfoRequest and skips
                                    // the redraw, so that request decides the next screen.
                                    if (Application.MyDriverInfo.VehicleNo == _CabNo)
                                    {
                                        AppInfo.CurrentStep = Enums.ChargeStep.MainMenu;
                                    }
                                    else
                                    {
                                        VehicleInfoRequest _VehicleInfoRequest = new VehicleInfoRequest();
                                        _VehicleInfoRequest.VehicleNo = _CabNo;
                                        _VehicleInfoRequest.SendRequest();
                                        _CanInitStep = false;
                                    }
                                }
                                else
                                {
                                    // The cab number waits on NewSignUpInfo until
                                    // SignUpAffiliateCode submits it together with the fleet code.
                                    Application.NewSignUpInfo.CabNo = _CabNo;
                                    AppInfo.CurrentStep = Enums.ChargeStep.SignUpAffiliateCode;
                                }
                            }
                            else
                            {
                                // An empty entry shows a message and keeps the current step
                                // without a redraw.
                                MessageForm _MessageForm = new MessageForm("", "");
                                _MessageForm.Show();
                                _CanInitStep = false;
                            }
                        }
                        else
                        {
                            if (AppInfo.CurrentStep == Enums.ChargeStep.AskForCabNo)
                            {
                                // Backing out of AskForCabNo moves on only when a vehicle number
                                // is already stored. Otherwise a message is shown, and because
                                // _CanInitStep stays true the same screen is redrawn.
                                if (!StringUtils.IsNullOrEmpty(Application.MyDriverInfo.VehicleNo))
                                {
                                    AppInfo.CurrentStep = Enums.ChargeStep.MainMenu;
                                }
                                else
                                {
                                    MessageForm _MessageForm = new MessageForm("", "");
                                    _MessageForm.Show();
                                }
                            }
                            else
                            {
                                // Backing out of SignUpTaxiNumber ends the application instead of
                                // returning to an earlier screen.
                                Application.EndApp();
                            }
                        }
                        break;


                    // Every step in this group takes no action here. The step is unchanged and,
                    // with _CanInitStep still true, DisplayStep redraws it.
                    case Enums.ChargeStep.PhoneActivationError:
                    case Enums.ChargeStep.MainMenu:
                    case Enums.ChargeStep.Login:
                    case Enums.ChargeStep.TouchScreen:
                    case Enums.ChargeStep.TripStart:
                    case Enums.ChargeStep.TripEnd:
                    case Enums.ChargeStep.CashReceiptAsk:
                    case Enums.ChargeStep.TotalFareTip:
                    case Enums.ChargeStep.ReceiptTo:
                    case Enums.ChargeStep.ReceiptSent:
                    case Enums.ChargeStep.Dispatch:
                    case Enums.ChargeStep.NewDriverCarrier:
                    case Enums.ChargeStep.NewDriverSignUpComplete:
                    case Enums.ChargeStep.DriverFeeNotice:
                    case Enums.ChargeStep.DriverTotal:
                    case Enums.ChargeStep.NewSignUpLogin:
                    case Enums.ChargeStep.JobDetail:
                    case Enums.ChargeStep.PaidCharges:
                    case Enums.ChargeStep.GettinStarted2of2:
                    case Enums.ChargeStep.LocalRedeemerMenu:
                    case Enums.ChargeStep.DirectPaymentOptions:
                    case Enums.ChargeStep.BankDeposit:
                    case Enums.ChargeStep.BankDepositTakePicMsg:
                    case Enums.ChargeStep.BankDepositCheckPic:
                    case Enums.ChargeStep.BankDepositCheckPreview:
                    case Enums.ChargeStep.PayCardDLMsg:
                    case Enums.ChargeStep.PayCardDLPic:
                    case Enums.ChargeStep.PayCardDLPicPreview:
                    case Enums.ChargeStep.AcctCompDirDeposit:
                    case Enums.ChargeStep.AcctCompPayCard:
                    case Enums.ChargeStep.GetSwipe:
                    case Enums.ChargeStep.TPBenefits:
                    case Enums.ChargeStep.GetSwipeMenu:
                    case Enums.ChargeStep.GetStartComplete:
                    case Enums.ChargeStep.HelpMenu:
                    case Enums.ChargeStep.OnBoardingQuestions:
                    case Enums.ChargeStep.CashingLocationsMenu:
                    case Enums.ChargeStep.NoAction:
                    case Enums.ChargeStep.JobStatus:
                    case Enums.ChargeStep.PracticeJob:
                    case Enums.ChargeStep.CashOrCredit:
                    case Enums.ChargeStep.DispatchProfileComplete:
                    case Enums.ChargeStep.NewPassengerSignUp:
                    case Enums.ChargeStep.NewSignUps:
                    case Enums.ChargeStep.AdminMenu:
                        break;

                    case Enums.ChargeStep.DriverProfileMenu:
                        // OK on the profile menu redraws it; back returns to MainMenu.
                        if (!pOkPressed)
                        {
                            AppInfo.CurrentStep = Enums.ChargeStep.MainMenu;
                        }
                        break;

                    // Back on these information screens returns to whichever step opened them,
                    // through AppInfo.ReturnToPreviousStep. OK redraws the same screen.
                    case Enums.ChargeStep.Overview:
                    case Enums.ChargeStep.LearnMore:
                    case Enums.ChargeStep.LocalRedeemer:
                        if (!pOkPressed)
                        {
                            AppInfo.ReturnToPreviousStep();
                        }
                        break;

                    case Enums.ChargeStep.DropFee:
                        // Each extra-fee screen sets ConfirmBase first, so both buttons come back
                        // to the fee summary. Only OK overwrites the fee, so back keeps the value
                        // entered earlier.
                        AppInfo.CurrentStep = Enums.ChargeStep.ConfirmBase;
                        if (pOkPressed)
                        {
                            _ChargeInfo.DropFee = KeyPadController.GetValue();
                        }
                        break;

                    case Enums.ChargeStep.WaitTime:
                        // Wait time, airport, misc and booking fees follow the same pattern as the
                        // drop fee, each writing its own field on the charge.
                        AppInfo.CurrentStep = Enums.ChargeStep.ConfirmBase;
                        if (pOkPressed)
                        {
                            _ChargeInfo.WaitTime = KeyPadController.GetValue();
                        }
                        break;

                    case Enums.ChargeStep.AirportFee:
                        AppInfo.CurrentStep = Enums.ChargeStep.ConfirmBase;
                        if (pOkPressed)
                        {
                            _ChargeInfo.AirportFee = KeyPadController.GetValue();
                        }
                        break;

                    case Enums.ChargeStep.MiscFee:
                        AppInfo.CurrentStep = Enums.ChargeStep.ConfirmBase;
                        if (pOkPressed)
                        {
                            _ChargeInfo.MiscFee = KeyPadController.GetValue();
                        }
                        break;

                    case Enums.ChargeStep.BookingFee:
                        AppInfo.CurrentStep = Enums.ChargeStep.ConfirmBase;
                        if (pOkPressed)
                        {
                            _ChargeInfo.BookingFee = KeyPadController.GetValue();
                        }
                        break;

                    case Enums.ChargeStep.ProfileComplete:
                        // ProfileComplete keeps its step and is redrawn.
                        _CanInitStep = true;
                        break;

                    case Enums.ChargeStep.LoginNotification:
                        // The notification always leads to the PIN screen. Back on PinLogin comes
                        // here, so the two alternate until a correct PIN is entered.
                        AppInfo.CurrentStep = Enums.ChargeStep.PinLogin;
                        break;

                    case Enums.ChargeStep.Tolls:
                        // The next step is chosen before the button is looked at. It is
                        // ConfirmBase when the driver's settings or the current job's charge ask
                        // for extra fees, and Tip otherwise. The job's flag is read only when both
                        // CurrentJob and its Charge are non-null.
                        if (Application.MyDriverInfo.DisplayExtraFees
                            || (Application.CurrentJob != null && Application.CurrentJob.Charge != null && Application.CurrentJob.Charge.DisplayExtraFees))
                        {
                            AppInfo.CurrentStep = Enums.ChargeStep.ConfirmBase;
                        }
                        else
                        {
                            AppInfo.CurrentStep = Enums.ChargeStep.Tip;
                        }

                        // OK keeps that choice and stores the tolls. Back goes to Fare whenever
                        // the driver's own DisplayExtraFees is off, even if the job's charge asked
                        // for extra fees. With that setting on, back lands on ConfirmBase.
                        if (pOkPressed)
                        {
                            _ChargeInfo.Tolls = KeyPadController.GetValue();
                        }
                        else if (!Application.MyDriverInfo.DisplayExtraFees)
                        {
                            AppInfo.CurrentStep = Enums.ChargeStep.Fare;
                        }
                        break;

                    case Enums.ChargeStep.Confirm:
                    case Enums.ChargeStep.ConfirmTotal:
                        // Both confirmation screens share this handler, and the back destination
                        // is set first: ConfirmTotal returns to ConfirmBase and Confirm returns to
                        // MainMenu. The test reads AppInfo.CurrentStep before it is reassigned.
                        if (AppInfo.CurrentStep == Enums.ChargeStep.ConfirmTotal)
                        {
                            AppInfo.CurrentStep = Enums.ChargeStep.ConfirmBase;
                        }
                        else
                        {
                            AppInfo.CurrentStep = Enums.ChargeStep.MainMenu;
                        }

                        if (pOkPressed)
                        {
                            // Without swipe data the driver always goes to SignatureCapture. With
                            // swipe data, a positive SignatureRequiredAmt lets small charges skip
                            // the signature. With it at 25, a TotalCharge of 18.50 is charged at
                            // once behind a wait form and the method returns without a redraw,
                            // while 25.00 goes to SignatureCapture. A SignatureRequiredAmt of zero
                            // or less always asks for a signature.
                            if (StringUtils.IsNullOrEmpty(_ChargeInfo.SwipeData))
                            {
                                AppInfo.CurrentStep = Enums.ChargeStep.SignatureCapture;
                            }
                            else if (_AppliedSettings.SignatureRequiredAmt > 0 && _ChargeInfo.TotalCharge < _AppliedSettings.SignatureRequiredAmt)
                            {
                                PleaseWaitForm _PleaseWaitForm = new PleaseWaitForm();
                                _PleaseWaitForm.Show();
                                Application.ChargeInfo.ChargeCard();
                                return;
                            }
                            else
                            {
                                AppInfo.CurrentStep = Enums.ChargeStep.SignatureCapture;
                            }
                        }
                        else
                        {
                            // Back leaves the flag true, so the back destination chosen above is
                            // drawn.
                            _CanInitStep = true;
                        }
                        break;

                    case Enums.ChargeStep.SignatureCapture:
                        // OK after the signature charges the card behind a wait form and returns,
                        // leaving the next screen to the charge. Back abandons the charge for
                        // MainMenu.
                        AppInfo.CurrentStep = Enums.ChargeStep.MainMenu;
                        if (pOkPressed)
                        {
                            PleaseWaitForm _PleaseWaitForm = new PleaseWaitForm();
                            _PleaseWaitForm.Show();
                            Application.ChargeInfo.ChargeCard();
                            return;
                        }
                        break;

                    case Enums.ChargeStep.GPSDisabled:
                        // Both buttons lead to MainMenu. OK asks the app to force GPS on and
                        // clears the skipped flag; back records that the driver skipped GPS.
                        AppInfo.CurrentStep = Enums.ChargeStep.MainMenu;
                        if (pOkPressed)
                        {
                            Application.MyApplication.ForceGPSOn = true;
                            Application.DriverSkippedGPS = false;
                        }
                        else
                        {
                            Application.DriverSkippedGPS = true;
                        }
                        break;

                    case Enums.ChargeStep.PinLogin:
                        if (pOkPressed)
                        {
                            // The typed PIN must equal the PIN in the driver settings exactly. A
                            // match is copied to the device file info and saved, then MainMenu
                            // follows. A mismatch shows a message and keeps PinLogin without a
                            // redraw.
                            if (KeyPadController.Value.Equals(Application.MyDriverInfo.DriverPin))
                            {
                                Application.CurrentFileInfo.PIN = KeyPadController.Value;
                                Application.SaveFileInfoToDevice();
                                AppInfo.CurrentStep = Enums.ChargeStep.MainMenu;
                            }
                            else
                            {
                                MessageForm _MessageForm = new MessageForm("", "");
                                _MessageForm.Show();
                                _CanInitStep = false;
                            }
                        }
                        else
                        {
                            // Back moves to LoginNotification and shows a message through
                            // Show(true). The redraw still runs, and LoginNotification later sends
                            // the driver back to PinLogin.
                            AppInfo.CurrentStep = Enums.ChargeStep.LoginNotification;
                            MessageForm _MessageForm = new MessageForm("", "");
                            _MessageForm.Show(true);
                            _CanInitStep = true;
                        }
                        break;


                    case Enums.ChargeStep.LocalRedeemerMaps:
                        // OK opens the redeemer menu; back returns to MainMenu.
                        if (pOkPressed)
                        {
                            AppInfo.CurrentStep = Enums.ChargeStep.LocalRedeemerMenu;
                            _CanInitStep = true;
                        }
                        else
                        {
                            AppInfo.CurrentStep = Enums.ChargeStep.MainMenu;
                        }
                        break;

                    case Enums.ChargeStep.CardNumber:
                        if (pOkPressed)
                        {
                            string _CardNo = KeyPadController.Value;
                            // The required card number length depends on the first digit: a number
                            // starting with 1 must be exactly 15 characters, any other exactly 16.
                            // The number is stored on the charge only when its length matches, and
                            // CardExpiry follows. A wrong length shows a message and returns, so
                            // CardNumber stays current without a redraw. For example, 16
                            // characters starting with 4 pass, but 15 characters starting with 4
                            // do not.
                            if (_CardNo.StartsWith("1"))
                            {
                                if (_CardNo.Length == 15)
                                {
                                    _ChargeInfo.CardNo = _CardNo;
                                    AppInfo.CurrentStep = Enums.ChargeStep.CardExpiry;
                                }
                                else
                                {
                                    MessageForm _MessageForm = new MessageForm("", "");
                                    _MessageForm.Show();
                                    return;
                                }
                            }
                            else
                            {
                                if (_CardNo.Length == 16)
                                {
                                    _ChargeInfo.CardNo = _CardNo;
                                    AppInfo.CurrentStep = Enums.ChargeStep.CardExpiry;
                                }
                                else
                                {
                                    MessageForm _MessageForm = new MessageForm("", "");
                                    _MessageForm.Show();
                                    return;
                                }
                            }
                        }
                        else
                        {
                            // Back abandons card entry for MainMenu.
                            AppInfo.CurrentStep = Enums.ChargeStep.MainMenu;
                        }

                        break;

                    case Enums.ChargeStep.EndApp:
                        // This step never redraws. The application is ended only on Android; on
                        // other platforms the step stays EndApp and nothing more happens here.
                        _CanInitStep = false;
                        if (AppInfo.IsAndroid)
                        {
                            Application.EndApp();
                        }
                        break;

                    case Enums.ChargeStep.AskIsCellCorrect:
                        // OK saves the device file info and keeps this step, which is then
                        // redrawn. Back returns to the step that asked the question.
                        if (pOkPressed)
                        {
                            Application.SaveFileInfoToDevice();
                        }
                        else
                        {
                            AppInfo.ReturnToPreviousStep();
                        }
                        break;

                    case Enums.ChargeStep.AskPin:
                        // OK shows a message built with the two extra flags, starts a new
                        // DriverProfile and keeps AskPin for a redraw. Back goes to
                        // ConfirmDataEntry.
                        if (pOkPressed)
                        {
                            MessageForm _MessageForm = new MessageForm("", "", false, true);
                            _MessageForm.Show();
                            Application.NewDriverProfile = new DriverProfile();
                            AppInfo.CurrentStep = Enums.ChargeStep.AskPin;
                            _CanInitStep = true;
                        }
                        else
                        {
                            AppInfo.CurrentStep = Enums.ChargeStep.ConfirmDataEntry;
                        }
                        break;

                    case Enums.ChargeStep.SignUpAffiliateCode:
                        string _FleetCode = KeyPadController.Value;
                        if (pOkPressed)
                        {
                            // A non-empty fleet code is stored next to the cab number from
                            // SignUpTaxiNumber, and SignUpDriver submits the sign-up. The method
                            // then returns, so that call decides the next screen. Back returns to
                            // SignUpTaxiNumber.
                            if (_FleetCode.Length >= 1)
                            {
                                Application.NewSignUpInfo.FleetCode = _FleetCode;
                                Application.NewSignUpInfo.SignUpDriver();
                                return;
                            }
                            else
                            {
                                MessageForm _MessageForm = new MessageForm("", "");
                                _MessageForm.Show();
                                _CanInitStep = false;
                            }
                        }
                        else
                        {
                            AppInfo.CurrentStep = Enums.ChargeStep.SignUpTaxiNumber;
                        }
                        break;

                    case Enums.ChargeStep.ChargeApproved:
                        // OK redraws the approval screen. Back skips the redraw and leaves the
                        // step unchanged.
                        if (pOkPressed == false)
                        {
                            _CanInitStep = false;
                        }

                        break;

                    case Enums.ChargeStep.PayDriver:
                        // OK requests driver payment for AppInfo.MasterVoucherNo behind a wait
                        // form and returns. Back returns to MainMenu.
                        if (pOkPressed)
                        {
                            PleaseWaitForm _PleaseWaitForm = new PleaseWaitForm();
                            _PleaseWaitForm.Show();
                            TransListRequest _TransListRequest = new TransListRequest();
                            _TransListRequest.VoucherNo = AppInfo.MasterVoucherNo;
                            _TransListRequest.PayDriver();
                            return;
                        }
                        else
                        {
                            AppInfo.CurrentStep = Enums.ChargeStep.MainMenu;
                        }
                        break;

                    case Enums.ChargeStep.ValidateVoucherByCardNo:
                        // The scope bundles the charge and the typed card digits, so
                        // ValidateVoucher, started on a new thread below, has what it needs. It is
                        // built before the button is checked but used only on OK.
                        DriverProcess.VoucherCardScope _CardScope = new DriverProcess.VoucherCardScope();
                        _CardScope.chargeScope = new DriverProcess.ChargeScope();
                        _CardScope.chargeScope.charge = _ChargeInfo;
                        _CardScope.cardNo = KeyPadController.Value;
                        if (pOkPressed)
                        {
                            // Four or more characters start validation: a progress indicator is
                            // shown, the thread starts and the redraw is skipped, so
                            // ValidateVoucher decides what appears next. Fewer than four show a
                            // message and return.
                            if (_CardScope.cardNo.Length >= 4)
                            {
                                _CanInitStep = false;
                                Application.ShowWaitProgress();
                                new Thread(new ThreadStart(_CardScope.ValidateVoucher)).Start();
                            }
                            else
                            {
                                MessageForm _MessageForm = new MessageForm("", "");
                                _MessageForm.Show();
                                return;
                            }
                        }
                        else
                        {
                            AppInfo.CurrentStep = Enums.ChargeStep.MainMenu;
                        }
                        break;


                    case Enums.ChargeStep.ConfirmBookingDataEntry:
                        if (pOkPressed)
                        {
                            _CanInitStep = false;
                            // OK picks the step handed to UpdateProfile, in priority order. A
                            // pending ForceReturnToStep other than NoAction wins. Next, drivers
                            // who need onboarding get ProfileCompleteAskBooking, then a dispatch
                            // profile update gets DispatchProfileComplete, and otherwise
                            // ProfileComplete. For example, after PricingInfoOnly sets
                            // ForceReturnToStep to DriverProfileMenu, DriverProfileMenu is passed
                            // even for a driver who needs onboarding. The redraw is skipped
                            // because UpdateProfile receives the next step.
                            Enums.ChargeStep _NextStep = Enums.ChargeStep.ProfileComplete;
                            if (AppInfo.ForceReturnToStep != Enums.ChargeStep.NoAction)
                            {
                                _NextStep = AppInfo.ForceReturnToStep;
                            }
                            else if (Application.MyDriverInfo.OnBoardingRequired)
                            {
                                _NextStep = Enums.ChargeStep.ProfileCompleteAskBooking;
                            }
                            else if (Application.DispatchProfileUpdate)
                            {
                                _NextStep = Enums.ChargeStep.DispatchProfileComplete;
                            }
                            Application.NewDriverProfile.UpdateProfile(_NextStep);
                        }
                        else
                        {
                            AppInfo.ReturnToPreviousStep();
                        }
                        break;

                    case Enums.ChargeStep.ReceiptToSMS:
                        if (pOkPressed)
                        {
                            // The keypad value goes into TextMsgCell before its length is checked,
                            // so a rejected entry still remains on the charge. Ten or more
                            // characters send the receipt for the voucher number in
                            // Application.ChargeResult and move to ReceiptSent. Back returns to
                            // ChargeApproved.
                            _ChargeInfo.TextMsgCell = KeyPadController.Value;
                            if (_ChargeInfo.TextMsgCell.Length >= 10)
                            {
                                ReceiptRequestInfo _ReceiptRequestInfo = new ReceiptRequestInfo();
                                _ReceiptRequestInfo.TransNo = Application.ChargeResult.VoucherNo;
                                _ReceiptRequestInfo.ReceiptTo = _ChargeInfo.TextMsgCell;
                                _ReceiptRequestInfo.SendReceipt();
                                AppInfo.CurrentStep = Enums.ChargeStep.ReceiptSent;
                            }
                            else
                            {
                                MessageForm _MessageForm = new MessageForm("", "");
                                _MessageForm.Show();
                                return;
                            }
                        }
                        else
                        {
                            AppInfo.CurrentStep = Enums.ChargeStep.ChargeApproved;
                        }
                        break;

                    case Enums.ChargeStep.ReceiptToEMail:
                        if (pOkPressed)
                        {
                            // The e-mail check runs on the value already in TextMsgCell; this case
                            // reads no input form. A value that passes StringUtils.IsEmail becomes
                            // the receipt target for the same voucher number.
                            if (StringUtils.IsEmail(_ChargeInfo.TextMsgCell))
                            {
                                ReceiptRequestInfo _ReceiptRequestInfo = new ReceiptRequestInfo();
                                _ReceiptRequestInfo.TransNo = Application.ChargeResult.VoucherNo;
                                _ReceiptRequestInfo.ReceiptTo = _ChargeInfo.TextMsgCell;
                                _ReceiptRequestInfo.SendReceipt();
                                AppInfo.CurrentStep = Enums.ChargeStep.ReceiptSent;
                            }
                            else
                            {
                                MessageForm _MessageForm = new MessageForm("", "");
                                _MessageForm.Show();
                                return;
                            }
                        }
                        else
                        {
                            AppInfo.CurrentStep = Enums.ChargeStep.ChargeApproved;
                        }
                        break;

                    case Enums.ChargeStep.ChargeVoucher:

                        string _VoucherNo = KeyPadController.Value;

                        if (pOkPressed)
                        {
                            // Voucher numbers need at least 12 characters. A valid one is stored
                            // on the charge and in the class-level mValidateVoucherRequest.
                            // ValidateVoucherByCardNo is then drawn to collect the card digits
                            // that go with it.
                            if (_VoucherNo.Length >= 12)
                            {
                                _ChargeInfo.VoucherNo = _VoucherNo;
                                mValidateVoucherRequest = new MobileTransWebAPI.Models.ValidateVoucherRequest();
                                mValidateVoucherRequest.VoucherNo = _VoucherNo;
                                AppInfo.CurrentStep = Enums.ChargeStep.ValidateVoucherByCardNo;
                            }
                            else
                            {
                                MessageForm _MessageForm = new MessageForm("", "");
                                _MessageForm.Show();
                                return;
                            }
                        }
                        else
                        {
                            AppInfo.CurrentStep = Enums.ChargeStep.MainMenu;
                        }
                        break;

                    case Enums.ChargeStep.CompleteGreatJob:
                        // CompleteGreatJob always returns to MainMenu.
                        AppInfo.CurrentStep = Enums.ChargeStep.MainMenu;
                        break;

                    case Enums.ChargeStep.CardImprint:

                        // The imprint screen charges the card whichever button was pressed,
                        // showing a wait form and returning without a redraw.
                        PleaseWaitForm _ImprintWaitForm = new PleaseWaitForm();
                        _ImprintWaitForm.Show();
                        Application.ChargeInfo.ChargeCard();
                        return;

                    case Enums.ChargeStep.GettingStarted:
                        // GettingStarted always continues to EnterYourCellPhone, the first input
                        // of the new-driver profile sequence.
                        AppInfo.CurrentStep = Enums.ChargeStep.EnterYourCellPhone;
                        _CanInitStep = true;
                        break;

                    case Enums.ChargeStep.ItStarts:
                        // Both buttons lead to GettingStarted. Only OK starts a new DriverProfile,
                        // so back keeps whatever profile is already on Application.
                        AppInfo.CurrentStep = Enums.ChargeStep.GettingStarted;
                        if (pOkPressed)
                        {
                            Application.NewDriverProfile = new DriverProfile();
                            _CanInitStep = true;
                        }
                        break;

                    case Enums.ChargeStep.GetDriverCell:
                        // No outcome redraws. Ten or more characters become the device phone
                        // number, the file info is saved and InitApp is called. A shorter entry
                        // shows a message, and back does nothing.
                        _CanInitStep = false;
                        if (pOkPressed)
                        {
                            if (KeyPadController.Value.Length >= 10)
                            {
                                PhoneInfo.DevicePhoneNo = KeyPadController.Value;
                                Application.SaveFileInfoToDevice();
                                Application.InitApp();
                            }
                            else
                            {
                                MessageForm _MessageForm = new MessageForm("", "");
                                _MessageForm.Show();
                                return;
                            }
                        }
                        break;

                    case Enums.ChargeStep.GetTheSwipe:
                        // GetTheSwipe is redrawn unchanged.
                        _CanInitStep = true;
                        break;


                    case Enums.ChargeStep.PracticeSwipe:
                        // OK moves on to the live Swipe step; back returns to MainMenu.
                        if (!pOkPressed)
                        {
                            AppInfo.CurrentStep = Enums.ChargeStep.MainMenu;
                        }
                        else
                        {
                            AppInfo.CurrentStep = Enums.ChargeStep.Swipe;
                        }
                        break;

                    case Enums.ChargeStep.GetTheSwipeNo:
                        // OK goes to GetTheSwipe and back to MainMenu; either one is redrawn.
                        if (pOkPressed)
                        {
                            AppInfo.CurrentStep = Enums.ChargeStep.GetTheSwipe;
                        }
                        else
                        {
                            AppInfo.CurrentStep = Enums.ChargeStep.MainMenu;
                        }
                        _CanInitStep = true;
                        break;

                    case Enums.ChargeStep.AccountComplete:
                        // AccountComplete always continues to GetTheSwipe.
                        _CanInitStep = true;
                        AppInfo.CurrentStep = Enums.ChargeStep.GetTheSwipe;
                        break;

                    case Enums.ChargeStep.NewDriverSignUp:
                        // Back leaves the sign-up intro for MainMenu; OK redraws it.
                        if (!pOkPressed)
                        {
                            AppInfo.CurrentStep = Enums.ChargeStep.MainMenu;
                        }
                        break;

                    case Enums.ChargeStep.NewDriverCell:
                        string _DrivrCellNo = KeyPadController.Value;
                        if (pOkPressed)
                        {
                            // A new DriverSignUpInfo is created only here, once the cell number
                            // has 10 or more characters. NewDriverTaxiNumber writes into it, so
                            // that step depends on this one having passed first.
                            if (_DrivrCellNo.Length >= 10)
                            {
                                Application.DriverSignUpInfo = new DriverSignUpInfo();
                                Application.DriverSignUpInfo.NewDriverCellNo = _DrivrCellNo;
                                //because this is same form being called, change step route if pressed ok
                                AppInfo.CurrentStep = Enums.ChargeStep.NewDriverTaxiNumber;
                            }
                            else
                            {
                                MessageForm _MessageForm = new MessageForm("", "");
                                _MessageForm.Show();
                                return;
                            }
                        }
                        else
                        {
                            AppInfo.CurrentStep = Enums.ChargeStep.MainMenu;
                        }
                        break;

                    case Enums.ChargeStep.NewDriverTaxiNumber:
                        string _DrivrTaxiNumber = KeyPadController.Value;
                        if (pOkPressed)
                        {
                            // A non-empty cab number completes the DriverSignUpInfo and sends it.
                            // The redraw is skipped whether the request went out or the
                            // empty-entry message was shown. Back returns to NewDriverCell.
                            if (_DrivrTaxiNumber.Length >= 1)
                            {
                                Application.DriverSignUpInfo.CabNo = _DrivrTaxiNumber;
                                Application.DriverSignUpInfo.SendRequest();
                                _CanInitStep = false;
                            }
                            else
                            {
                                MessageForm _MessageForm = new MessageForm("", "");
                                _MessageForm.Show();
                                _CanInitStep = false;
                            }
                        }
                        else
                        {
                            AppInfo.CurrentStep = Enums.ChargeStep.NewDriverCell;
                        }
                        break;


                    case Enums.ChargeStep.EnterFleet:
                        if (pOkPressed)
                        {
                            // Free text comes from DataEntryFrm and is stored before it is
                            // checked. An empty fleet name shows a message and returns; otherwise
                            // EnterYourVehicle follows.
                            Application.NewDriverProfile.FleetName = DataEntryFrm.Value;

                            if (!StringUtils.IsNullOrEmpty(Application.NewDriverProfile.FleetName))
                            {
                                AppInfo.CurrentStep = Enums.ChargeStep.EnterYourVehicle;
                                _CanInitStep = true;
                            }
                            else
                            {
                                MessageForm _MessageForm = new MessageForm("", "");
                                _MessageForm.Show();
                                return;
                            }
                        }
                        else
                        {
                            AppInfo.CurrentStep = Enums.ChargeStep.EnterCity;
                        }
                        break;

                    case Enums.ChargeStep.EnterCity:
                        if (pOkPressed)
                        {
                            // The city is handled like the fleet name. On empty input the redraw
                            // is turned off instead of returning early, which leaves EnterCity
                            // current without a redraw in the same way.
                            Application.NewDriverProfile.City = DataEntryFrm.Value;

                            if (!StringUtils.IsNullOrEmpty(Application.NewDriverProfile.City))
                            {
                                AppInfo.CurrentStep = Enums.ChargeStep.EnterFleet;
                                _CanInitStep = true;
                            }
                            else
                            {
                                MessageForm _MessageForm = new MessageForm("", "");
                                _MessageForm.Show();
                                _CanInitStep = false;
                            }
                        }
                        else
                        {
                            AppInfo.CurrentStep = Enums.ChargeStep.SelectState;
                        }
                        break;

                    case Enums.ChargeStep.SelectState:
                        if (pOkPressed)
                        {
                            // The state comes from DropDownListForm and is stored on the profile
                            // before the check. EnterCity follows only when the check passes;
                            // otherwise a message is shown and the method returns.
                            Application.NewDriverProfile.State = DropDownListForm.Value;

                            if (!StringUtils.IsNullOrEmpty(Application.NewDriverProfile.State) && !DropDownListForm.Value.Contains(""))
                            {
                                AppInfo.CurrentStep = Enums.ChargeStep.EnterCity;
                                _CanInitStep = true;
                            }
                            else
                            {
                                MessageForm _MessageForm = new MessageForm("", "");
                                _MessageForm.Show();
                                return;
                            }
                        }
                        else
                        {
                            AppInfo.CurrentStep = Enums.ChargeStep.GettingStarted;
                        }
                        break;

                    // The new-driver profile is collected in this order: EnterYourCellPhone,
                    // SelectState, EnterCity, EnterFleet, EnterYourVehicle, EnterName,
                    // ConfirmDataEntry, SetPin and SetPinConfirm. Each OK stores its field on
                    // Application.NewDriverProfile, and each back goes one screen earlier, except
                    // that SelectState and ConfirmDataEntry go back to GettingStarted.
                    case Enums.ChargeStep.EnterYourCellPhone:
                        string _PhoneNo = KeyPadController.Value;
                        if (pOkPressed)
                        {
                            if (_PhoneNo.Length >= 10)
                            {
                                if (_PhoneNo.StartsWith("") || _PhoneNo.StartsWith(""))
                                {
                                    MessageForm _MessageForm = new MessageForm("We did not find that cell number", "If this is the number you wish to use, please call your Taxi Redeemer and ask them to pre-activate it for you");
                                    _MessageForm.Show();
                                }
                                else if (_PhoneNo != PhoneInfo.DevicePhoneNo)
                                {
                                    // A number different from the one on the device is checked
                                    // with the server. A wait indicator is shown, and a
                                    // PhoneNoAvailRequest carries the driver ID plus the current
                                    // and new numbers, with SelectState as the step to continue
                                    // to. The method returns, so the request decides the screen.
                                    Application.ShowPleaseWait();
                                    PhoneNoAvailRequest _PhoneNoAvailRequest = new PhoneNoAvailRequest();
                                    _PhoneNoAvailRequest.DriverID = Application.MyDriverInfo.DriverID;
                                    _PhoneNoAvailRequest.CurrentNumber = PhoneInfo.DevicePhoneNo;
                                    _PhoneNoAvailRequest.NewNumber = _PhoneNo;

                                    _PhoneNoAvailRequest.SendRequest(Enums.ChargeStep.SelectState);
                                    return;
                                }
                                else
                                {
                                    // Re-entering the device's own number needs no check and is
                                    // stored directly.
                                    Application.NewDriverProfile.PhoneNo = _PhoneNo;
                                    AppInfo.CurrentStep = Enums.ChargeStep.SelectState;
                                    _CanInitStep = true;
                                }
                            }
                            else
                            {
                                // Fewer than 10 characters show a message and keep the step. Back
                                // is not handled in this case, so it only redraws the same screen.
                                MessageForm _MessageForm = new MessageForm("", "");
                                _MessageForm.Show();
                                return;
                            }
                        }
                        break;

                    case Enums.ChargeStep.EnterYourVehicle:
                        if (pOkPressed)
                        {
                            // The vehicle number is read from the keypad rather than from
                            // DataEntryFrm. Empty input shows a message and returns.
                            Application.NewDriverProfile.VehicleNo = KeyPadController.Value;

                            if (!StringUtils.IsNullOrEmpty(Application.NewDriverProfile.VehicleNo))
                            {
                                AppInfo.CurrentStep = Enums.ChargeStep.EnterName;
                                _CanInitStep = true;
                            }
                            else
                            {
                                MessageForm _MessageForm = new MessageForm("", "");
                                _MessageForm.Show();
                                return;
                            }
                        }
                        else
                        {
                            AppInfo.CurrentStep = Enums.ChargeStep.EnterFleet;
                        }
                        break;

                    case Enums.ChargeStep.EnterName:
                        if (pOkPressed)
                        {
                            Application.NewDriverProfile.DriverName = DataEntryFrm.Value;
                            // A name of at least one character moves on to ConfirmDataEntry. An
                            // empty name shows a message and skips the redraw.
                            if (Application.NewDriverProfile.DriverName.Length >= 1)
                            {
                                AppInfo.CurrentStep = Enums.ChargeStep.ConfirmDataEntry;
                                _CanInitStep = true;
                            }
                            else
                            {
                                MessageForm _MessageForm = new MessageForm("", "");
                                _MessageForm.Show();
                                _CanInitStep = false;
                            }
                        }
                        else
                        {
                            AppInfo.CurrentStep = Enums.ChargeStep.EnterYourVehicle;
                        }
                        break;

                    case Enums.ChargeStep.ConfirmDataEntry:
                        // OK on the review screen moves to SetPin. Back restarts the sequence at
                        // GettingStarted.
                        if (pOkPressed)
                        {
                            AppInfo.CurrentStep = Enums.ChargeStep.SetPin;
                            _CanInitStep = true;
                        }
                        else
                        {
                            AppInfo.CurrentStep = Enums.ChargeStep.GettingStarted;
                        }
                        break;

                    case Enums.ChargeStep.SetPin:
                        if (pOkPressed)
                        {
                            // A PIN needs at least four characters. The first entry is held on
                            // NewDriverProfile.PIN until SetPinConfirm compares against it.
                            if (KeyPadController.Value.Length >= 4)
                            {
                                Application.NewDriverProfile.PIN = KeyPadController.Value;
                                AppInfo.CurrentStep = Enums.ChargeStep.SetPinConfirm;
                                _CanInitStep = true;
                            }
                            else
                            {
                                MessageForm _MessageForm = new MessageForm("", "");
                                _MessageForm.Show();
                                return;
                            }
                        }
                        else
                        {
                            AppInfo.CurrentStep = Enums.ChargeStep.ConfirmDataEntry;
                        }

                        break;

                    case Enums.ChargeStep.SetPinConfirm:
                        if (pOkPressed)
                        {
                            // A matching confirmation copies the PIN to the driver settings and
                            // the device file info, saves it, and calls UpdateProfile with
                            // ProfileCompleteAskBooking as the next step, returning without a
                            // redraw. A mismatch clears the held PIN, makes SetPin current and
                            // shows a message, also without a redraw, so both entries must be
                            // typed again. For example, 1234 followed by 1243 sends the driver
                            // back to SetPin.
                            if (KeyPadController.Value == Application.NewDriverProfile.PIN)
                            {
                                Application.MyDriverInfo.DriverPin = Application.NewDriverProfile.PIN;
                                Application.CurrentFileInfo.PIN = KeyPadController.Value;
                                Application.SaveFileInfoToDevice();
                                Application.NewDriverProfile.UpdateProfile(Enums.ChargeStep.ProfileCompleteAskBooking);
                                return;
                            }
                            else
                            {
                                AppInfo.CurrentStep = Enums.ChargeStep.SetPin;
                                MessageForm _MessageForm = new MessageForm("", "");
                                _MessageForm.Show();
                                Application.NewDriverProfile.PIN = "";
                                return;
                            }

                        }
                        else
                        {
                            AppInfo.CurrentStep = Enums.ChargeStep.SetPin;
                        }

                        break;

                    case Enums.ChargeStep.DownLoadNewVersion:
                        // The prompt is switched off only once the installed version already meets
                        // MinAppVersion, so on an older build it stays on. Either button returns
                        // to MainMenu, and OK also starts the download.
                        if (LanvoDex.PhoneInfo.AppVersion >= Application.MyDriverInfo.MinAppVersion)
                        {
                            AppInfo.AskToDownloadLatest = false;
                        }
                        AppInfo.CurrentStep = Enums.ChargeStep.MainMenu;
                        if (pOkPressed)
                        {
                            Application.DownloadNewVersion();
                        }
                        break;


                    case Enums.ChargeStep.Complete1week:
                        // These completion screens keep their step and are redrawn.
                        _CanInitStep = true;
                        break;
                    case Enums.ChargeStep.Complete12BizDays:
                        _CanInitStep = true;
                        break;

                    case Enums.ChargeStep.Redemption:
                        string _MasterVoucherNo = KeyPadController.Value;
                        if (pOkPressed)
                        {
                            // A master voucher number of at least nine characters fetches its
                            // transactions behind a wait form and returns. A shorter one shows a
                            // message through Show(true) with no redraw, and back goes to
                            // MainMenu.
                            if (_MasterVoucherNo.Length >= 9)
                            {
                                PleaseWaitForm _PleaseWaitForm = new PleaseWaitForm();
                                _PleaseWaitForm.Show();
                                TransListRequest _TransListRequest = new TransListRequest();
                                _TransListRequest.VoucherNo = _MasterVoucherNo;
                                _TransListRequest.GetTransForMasterVoucher();
                                return;
                            }
                            else
                            {
                                MessageForm _MessageForm = new MessageForm("", "");
                                _MessageForm.Show(true);
                                _CanInitStep = false;
                            }
                        }
                        else
                        {
                            AppInfo.CurrentStep = Enums.ChargeStep.MainMenu;
                        }
                        break;

                    case Enums.ChargeStep.PricingInfo:
                        // PricingInfo, LicenseInfo and LicensePicture form the forward chain of
                        // the licensing path that starts at ConfirmLicensingInfo. Back on each one
                        // uses ReturnToPreviousStep.
                        if (pOkPressed)
                        {
                            AppInfo.CurrentStep = Enums.ChargeStep.LicenseInfo;
                        }
                        else
                        {
                            AppInfo.ReturnToPreviousStep();
                        }
                        break;


                    case Enums.ChargeStep.PricingInfoOnly:
                        // The Only variants are reached from the driver profile menu. OK sets
                        // ForceReturnToStep to DriverProfileMenu, makes ConfirmBookingDataEntry
                        // current and shows the confirmation form directly in the matching view,
                        // so the redraw is skipped. When that form is confirmed,
                        // ConfirmBookingDataEntry sends the profile update back to
                        // DriverProfileMenu.
                        if (pOkPressed)
                        {
                            AppInfo.ForceReturnToStep = Enums.ChargeStep.DriverProfileMenu;
                            AppInfo.CurrentStep = Enums.ChargeStep.ConfirmBookingDataEntry;
                            new ChargeCards.Forms.ConfirmDataEntry().Show(ChargeCards.Forms.ConfirmDataEntry.ViewData.Pricing);
                            _CanInitStep = false;
                        }
                        else
                        {
                            AppInfo.ReturnToPreviousStep();
                        }
                        break;

                    case Enums.ChargeStep.LicenseInfo:
                        if (pOkPressed)
                        {
                            AppInfo.CurrentStep = Enums.ChargeStep.LicensePicture;
                        }
                        else
                        {
                            AppInfo.ReturnToPreviousStep();
                        }
                        break;

                    case Enums.ChargeStep.LicenseInfoOnly:
                        // Same flow as PricingInfoOnly, opening the confirmation form on its
                        // license view.
                        if (pOkPressed)
                        {
                            AppInfo.ForceReturnToStep = Enums.ChargeStep.DriverProfileMenu;
                            AppInfo.CurrentStep = Enums.ChargeStep.ConfirmBookingDataEntry;
                            new ChargeCards.Forms.ConfirmDataEntry().Show(ChargeCards.Forms.ConfirmDataEntry.ViewData.LicenseInfo);
                            _CanInitStep = false;
                        }
                        else
                        {
                            AppInfo.ReturnToPreviousStep();
                        }
                        break;

                    case Enums.ChargeStep.LicensePicture:
                    case Enums.ChargeStep.LicensePictureOnly:
                    case Enums.ChargeStep.DriverPhoto:
                    case Enums.ChargeStep.DriverPhotoPreview:
                    case Enums.ChargeStep.DriverProfile:
                    case Enums.ChargeStep.PaymentInfo:
                        // These capture and profile screens handle only back here; OK redraws the
                        // same step.
                        if (!pOkPressed)
                        {
                            AppInfo.ReturnToPreviousStep();
                        }
                        break;

                    case Enums.ChargeStep.LicensePreview:
                        if (pOkPressed)
                        {
                            // The preview image is copied onto the profile's license. When
                            // ForceReturnToStep is LicensePictureOnly, the profile is updated at
                            // once with DriverProfileMenu as the next step and no redraw. When a
                            // profile picture already exists, the photo step is skipped in favor
                            // of ConfirmBookingDataEntry. Otherwise DriverPhoto follows.
                            Application.NewDriverProfile.HackLicense.LicenseImageBase64 = LicensePicturePreview.LicenseImageBase64;
                            if (AppInfo.ForceReturnToStep == Enums.ChargeStep.LicensePictureOnly)
                            {
                                Application.NewDriverProfile.UpdateProfile(Enums.ChargeStep.DriverProfileMenu);
                                _CanInitStep = false;
                            }
                            else if (!StringUtils.IsNullOrEmpty(Application.MyDriverInfo.ProfilePictureURL))
                            {
                                AppInfo.CurrentStep = Enums.ChargeStep.ConfirmBookingDataEntry;
                            }
                            else
                            {
                                AppInfo.CurrentStep = Enums.ChargeStep.DriverPhoto;
                            }
                        }
                        else
                        {
                            AppInfo.ReturnToPreviousStep();
                        }

                        break;

                    case Enums.ChargeStep.ConfirmLicensingInfo:
                        if (pOkPressed)
                        {
                            // OK starts a new profile and marks a dispatch profile update.
                            // ConfirmBookingDataEntry later picks DispatchProfileComplete because
                            // of this mark, unless a forced return or onboarding takes priority.
                            // Back clears the mark.
                            Application.NewDriverProfile = new DriverProfile();   //Reset for process
                            Application.DispatchProfileUpdate = true;
                            AppInfo.CurrentStep = Enums.ChargeStep.PricingInfo;
                        }
                        else
                        {
                            Application.DispatchProfileUpdate = false;
                            AppInfo.ReturnToPreviousStep();
                        }
                        break;

                    case Enums.ChargeStep.BankHolder:
                        string _BankHolder = DataEntryFrm.Value;
                        if (pOkPressed)
                        {
                            // The account holder name must be non-empty; BankDeposit follows once
                            // it is stored.
                            if (!StringUtils.IsNullOrEmpty(_BankHolder))
                            {
                                Application.NewDriverProfile.BankHolder = _BankHolder;
                                AppInfo.CurrentStep = Enums.ChargeStep.BankDeposit;
                            }
                            else
                            {
                                MessageForm _MessageForm = new MessageForm("", "");
                                _MessageForm.Show();
                                return;
                            }
                        }
                        else
                        {
                            AppInfo.ReturnToPreviousStep();
                        }
                        break;


                    case Enums.ChargeStep.BankAcctNo:
                        string _BankAcctNo = KeyPadController.Value;
                        if (pOkPressed)
                        {
                            // Any non-empty account number is accepted and held for
                            // BankAcctNoConfirm to compare against.
                            if (!StringUtils.IsNullOrEmpty(_BankAcctNo))
                            {
                                Application.NewDriverProfile.BankAcctNo = _BankAcctNo;
                                AppInfo.CurrentStep = Enums.ChargeStep.BankAcctNoConfirm;
                            }
                            else
                            {
                                MessageForm _MessageForm = new MessageForm("", "");
                                _MessageForm.Show();
                                return;
                            }
                        }
                        else
                        {
                            AppInfo.ReturnToPreviousStep();
                        }
                        break;

                    case Enums.ChargeStep.BankAcctNoConfirm:
                        string _BankAcctNoConfirm = KeyPadController.Value;
                        if (pOkPressed)
                        {
                            // A matching re-entry moves on to BankHolder. A mismatch makes
                            // BankAcctNo current again and returns without a redraw.
                            if (_BankAcctNoConfirm == Application.NewDriverProfile.BankAcctNo)
                            {
                                AppInfo.CurrentStep = Enums.ChargeStep.BankHolder;
                            }
                            else
                            {
                                AppInfo.CurrentStep = Enums.ChargeStep.BankAcctNo;
                                MessageForm _MessageForm = new MessageForm("", "");
                                _MessageForm.Show();
                                return;
                            }
                        }
                        else
                        {
                            AppInfo.ReturnToPreviousStep();
                        }
                        break;

                    // Bank details are collected in this order: BankRouting, BankRoutingConfirm,
                    // BankAcctNo, BankAcctNoConfirm and BankHolder. The routing number here needs
                    // at least nine characters.
                    case Enums.ChargeStep.BankRouting:
                        string _BankRouting = KeyPadController.Value;
                        if (pOkPressed)
                        {
                            if (_BankRouting.Length >= 9)
                            {
                                Application.NewDriverProfile.BankRouting = _BankRouting;
                                AppInfo.CurrentStep = Enums.ChargeStep.BankRoutingConfirm;
                            }
                            else
                            {
                                MessageForm _MessageForm = new MessageForm("", "");
                                _MessageForm.Show();
                                return;
                            }
                        }
                        else
                        {
                            AppInfo.ReturnToPreviousStep();
                        }
                        break;

                    case Enums.ChargeStep.BankRoutingConfirm:
                        string _BankRoutingConfirm = KeyPadController.Value;
                        if (pOkPressed)
                        {
                            // A matching routing re-entry moves on to BankAcctNo. A mismatch makes
                            // BankRouting current again and returns without a redraw.
                            if (_BankRoutingConfirm == Application.NewDriverProfile.BankRouting)
                            {
                                AppInfo.CurrentStep = Enums.ChargeStep.BankAcctNo;
                            }
                            else
                            {
                                AppInfo.CurrentStep = Enums.ChargeStep.BankRouting;
                                MessageForm _MessageForm = new MessageForm("", "");
                                _MessageForm.Show();
                                return;
                            }
                        }
                        else
                        {
                            AppInfo.ReturnToPreviousStep();
                        }
                        break;


                    case Enums.ChargeStep.ConfirmBase:
                        if (pOkPressed)
                        {
                            // For ride jobs, OK goes straight to charging unless the charge asks
                            // for card details. In that case SetCardEntryStep picks the entry
                            // screen, which is drawn at once before returning. Otherwise a wait
                            // indicator is shown, ChargeCard runs and the redraw is skipped.
                            if (_ChargeInfo.RideJob)
                            {
                                if (_ChargeInfo.AskForCardInfo)
                                {
                                    SetCardEntryStep();
                                    Application.DisplayStep();
                                    return;
                                }
                                Application.ShowPleaseWaitASync();
                                _ChargeInfo.ChargeCard();
                                _CanInitStep = false;
                            }
                            else
                            {
                                // For other jobs, a card screen is needed only when there is
                                // neither a keyed card number nor swipe data. With either one, the
                                // driver moves on to Tip.
                                if (StringUtils.IsNullOrEmpty(_ChargeInfo.CardNo) && StringUtils.IsNullOrEmpty(_ChargeInfo.SwipeData))
                                {
                                    SetCardEntryStep();
                                }
                                else
                                {
                                    AppInfo.CurrentStep = Enums.ChargeStep.Tip;
                                }
                            }
                        }
                        else
                        {
                            // Back returns to whichever fare or fee screen led here.
                            AppInfo.ReturnToPreviousStep();
                        }
                        break;

                    case Enums.ChargeStep.Fare:
                        // Only drivers whose settings report a RenveDex or MilaRex reader count as
                        // swipe devices. This changes the upper fare limit and the driver fee
                        // notice below.
                        bool _IsSwipeDevice = false;
                        if (Application.MyDriverInfo.IsRenveDex())
                        {
                            _IsSwipeDevice = true;
                        }
                        else if (Application.MyDriverInfo.IsMilaRex())
                        {
                            _IsSwipeDevice = true;
                        }

                        if (pOkPressed)
                        {
                            _ChargeInfo.Fare = KeyPadController.GetValue();
                            // The fare is stored on the charge before it is validated. The checks
                            // run in order, and each failure shows a message and returns with Fare
                            // still current: zero, below StartingFare, then above
                            // ChargeMaxSwipeAmount on swipe devices or ChargeMaxAmount on others.
                            // For example, with StartingFare 3 and ChargeMaxSwipeAmount 500 on a
                            // swipe device, 2.50 is refused as too low, 650 as too high, and 45
                            // passes.
                            if (_ChargeInfo.Fare == 0)
                            {
                                MessageForm _MessageForm = new MessageForm("", "");
                                _MessageForm.Show();
                                return;
                            }
                            if (_ChargeInfo.Fare < _AppliedSettings.StartingFare)
                            {
                                MessageForm _MessageForm = new MessageForm("", "" + _AppliedSettings.StartingFare.ToString(""));
                                _MessageForm.Show();
                                return;
                            }
                            if (_IsSwipeDevice && _ChargeInfo.Fare > _AppliedSettings.ChargeMaxSwipeAmount)
                            {
                                MessageForm _MessageForm = new MessageForm("", "" + _AppliedSettings.ChargeMaxSwipeAmount.ToString(""));
                                _MessageForm.Show();
                                return;
                            }
                            if (!_IsSwipeDevice && _ChargeInfo.Fare > _AppliedSettings.ChargeMaxAmount)
                            {
                                MessageForm _MessageForm = new MessageForm("", "" + _AppliedSettings.ChargeMaxAmount.ToString(""));
                                _MessageForm.Show();
                                return;
                            }

                            bool _RideDisplayExtraFees = _ChargeInfo.RideCharge != null && _ChargeInfo.RideCharge.DisplayExtraFees;
                            // A ride job where neither the driver settings nor the ride's charge
                            // show extra fees asks the driver to confirm the fare in a message
                            // box. FareConfirmed or FareNotConfirmed carries on from there, and
                            // the redraw is skipped.
                            if (_ChargeInfo.RideJob && !_AppliedSettings.DisplayExtraFees && !_RideDisplayExtraFees)
                            {
                                DriverProcess.ChargeScope _FareScope = new DriverProcess.ChargeScope();
                                _FareScope.charge = _ChargeInfo;
                                MsgBox.ShowMessage("", "" + _ChargeInfo.Fare.ToString(""), _FareScope.FareConfirmed, FareNotConfirmed);
                                _CanInitStep = false;
                            }
                            else if (_ChargeInfo.RideJob)
                            {
                                ClassSettings _ClassSettings = Application.ChargeInfo.SettingsDict.FirstOrDefault(IsJobIdSetting);
                                // For other ride jobs, the charge's settings are searched with
                                // IsJobIdSetting. When a setting is found and its value passes the
                                // suffix test, no card is charged. Instead a ChargeResult flagged
                                // IsTestCard is built, with a tip of 20% of the fare and a
                                // DriverTotal of fare, tip and the four fees, and ConfirmBase
                                // follows. For example, a fare of 50 with 5 in fees gives a tip of
                                // 10 and a DriverTotal of 65.
                                if (_ClassSettings != null && _ClassSettings.Value.EndsWith("", StringComparison.CurrentCultureIgnoreCase))
                                {
                                    Application.ChargeResult = new ChargeResult();
                                    Application.ChargeResult.Fare = _ChargeInfo.Fare;
                                    Application.ChargeResult.IsTestCard = true;
                                    Application.ChargeResult.Tip = _ChargeInfo.Fare * .2M;
                                    Application.ChargeResult.BookingFee = _ChargeInfo.BookingFee;
                                    Application.ChargeResult.AirportFee = _ChargeInfo.AirportFee;
                                    Application.ChargeResult.DropFee = _ChargeInfo.DropFee;
                                    Application.ChargeResult.MiscFee = _ChargeInfo.MiscFee;
                                    Application.ChargeResult.DriverTotal = Application.ChargeResult.Fare + Application.ChargeResult.Tip + Application.ChargeResult.AirportFee + Application.ChargeResult.DropFee + Application.ChargeResult.BookingFee + Application.ChargeResult.MiscFee;
                                    Application.ChargeResult.VoucherNo = "";
                                    Application.ChargeResult.CardNo = "";
                                    Application.ChargeResult.ChargeDate = DateTime.Now.ToShortDateString();
                                    AppInfo.CurrentStep = Enums.ChargeStep.ConfirmBase;
                                }
                                else if (_ChargeInfo.AskForCardInfo)
                                {
                                    // A ride job that needs card details goes to card entry, drawn
                                    // at once. One that does not goes to ConfirmBase.
                                    SetCardEntryStep();
                                    Application.DisplayStep();
                                    return;
                                }
                                else
                                {
                                    AppInfo.CurrentStep = Enums.ChargeStep.ConfirmBase;
                                }
                            }
                            else
                            {
                                // For other jobs, a keyed card plus a voucher number go to Tolls.
                                // A swipe device with a fare at or above a positive
                                // DisplayDriverFeeMsgAmount gets DriverFeeNotice. Drivers shown
                                // extra fees go to ConfirmBase, and everyone else goes to card
                                // entry. For example, with a threshold of 100 a swiped fare of 120
                                // shows the notice, while a threshold of 0 never does.
                                if (!StringUtils.IsNullOrEmpty(_ChargeInfo.CardNo) && !StringUtils.IsNullOrEmpty(_ChargeInfo.VoucherNo))
                                {
                                    AppInfo.CurrentStep = Enums.ChargeStep.Tolls;
                                }
                                else if (_IsSwipeDevice && _ChargeInfo.Fare >= _AppliedSettings.DisplayDriverFeeMsgAmount && _AppliedSettings.DisplayDriverFeeMsgAmount > 0)
                                {
                                    AppInfo.CurrentStep = Enums.ChargeStep.DriverFeeNotice;
                                }
                                else if (Application.MyDriverInfo.DisplayExtraFees)
                                {
                                    AppInfo.CurrentStep = Enums.ChargeStep.ConfirmBase;
                                }
                                else
                                {
                                    SetCardEntryStep();
                                }
                            }
                        }
                        else
                        {
                            AppInfo.CurrentStep = Enums.ChargeStep.MainMenu;
                        }
                        break;

                    case Enums.ChargeStep.CardExpiry:
                        string _CardExpiry = KeyPadController.Value;
                        if (pOkPressed)
                        {
                            // At least four characters are required. The first two are parsed as
                            // the month and the last two as the year, so 0530 and 05/30 both give
                            // month 5 and year 30. FillCardExpMonth and FillCardExpYear accept or
                            // reject each part and supply ErrorMsg for the message. Non-digits in
                            // either pair make Convert.ToInt32 throw, and the outer handler logs
                            // and rethrows that exception.
                            if (_CardExpiry.Length >= 4)
                            {
                                if (_ChargeInfo.FillCardExpMonth(Convert.ToInt32(StringUtils.Left(_CardExpiry, 2))))
                                {
                                    if (_ChargeInfo.FillCardExpYear(Convert.ToInt32(StringUtils.Right(_CardExpiry, 2))))
                                    {
                                        AppInfo.CurrentStep = Enums.ChargeStep.CardCVV;
                                    }
                                    else
                                    {
                                        MessageForm _MessageForm = new MessageForm("Card expiry year is not valid", _ChargeInfo.ErrorMsg);
                                        _MessageForm.Show();
                                        return;
                                    }

                                }
                                else
                                {
                                    MessageForm _MessageForm = new MessageForm("Card expiry month is not valid", _ChargeInfo.ErrorMsg);
                                    _MessageForm.Show();
                                    return;
                                }

                            }
                            else
                            {
                                // A too-short entry gets a hint built from the year two years
                                // ahead, which passes both the year's last two digits and its full
                                // form.
                                DateTime _ExampleDate = DateTime.Today.AddYears(2);
                                string _ExampleYear = _ExampleDate.Year.ToString();
                                MessageForm _MessageForm = new MessageForm("", string.Format("", StringUtils.Right(_ExampleYear, 2), _ExampleYear));
                                _MessageForm.Show();
                                return;
                            }
                        }
                        else
                        {
                            AppInfo.CurrentStep = Enums.ChargeStep.MainMenu;
                        }
                        break;


                    case Enums.ChargeStep.CardCVV:
                        string _CVVNo = KeyPadController.Value;
                        if (pOkPressed)
                        {
                            // The expected CVV length follows the card number's first digit,
                            // matching the rule in CardNumber: four characters for numbers
                            // starting with 1, three for all others.
                            if (_ChargeInfo.CardNo.StartsWith("1"))
                            {
                                if (_CVVNo.Length != 4)
                                {
                                    MessageForm _MessageForm = new MessageForm("", "");
                                    _MessageForm.Show();
                                    return;
                                }
                            }
                            else if (_CVVNo.Length != 3)
                            {
                                MessageForm _MessageForm = new MessageForm("We did not uderstund the input", "Card number is invalid");
                                _MessageForm.Show();
                                return;
                            }

                            // The CVV is stored only after it passes the length check.
                            _ChargeInfo.CVV = _CVVNo;
                            // When the card reader is present the billing ZIP is never asked,
                            // whatever the total. Without a RenveDex controller (UniMag or no reader) it is not present.
                            if (Application.RenveDexReaderController != null && Application.RenveDexReaderController.IsDevicePresent)
                            {
                                AppInfo.CurrentStep = Enums.ChargeStep.Tip;
                            }
                            else if (_AppliedSettings.PassengerVerificationAmt > 0 && _ChargeInfo.TotalCharge > _AppliedSettings.PassengerVerificationAmt)
                            {
                                // Without the reader, a positive PassengerVerificationAmt sends
                                // charges whose TotalCharge exceeds it to BillingZip, with a
                                // message and no redraw. For example, with a threshold of 75, a
                                // total of 80 asks for the ZIP, while exactly 75 goes on to Tip.
                                AppInfo.CurrentStep = Enums.ChargeStep.BillingZip;
                                MessageForm _MessageForm = new MessageForm("", "");
                                _MessageForm.Show();
                                return;
                            }
                            else
                            {
                                AppInfo.CurrentStep = Enums.ChargeStep.Tip;
                            }
                        }
                        else
                        {
                            AppInfo.CurrentStep = Enums.ChargeStep.MainMenu;
                        }
                        break;


                    case Enums.ChargeStep.BillingZip:
                        string _ZipCode = KeyPadController.Value;
                        if (pOkPressed)
                        {
                            // The billing ZIP must be exactly five characters; it is stored on the
                            // charge and Tip follows.
                            if (_ZipCode.Length == 5)
                            {
                                _ChargeInfo.ZipCode = _ZipCode;
                                AppInfo.CurrentStep = Enums.ChargeStep.Tip;
                            }
                            else
                            {
                                MessageForm _MessageForm = new MessageForm("", "");
                                _MessageForm.Show();
                                return;
                            }
                        }
                        else
                        {
                            AppInfo.CurrentStep = Enums.ChargeStep.MainMenu;
                        }

                        break;


                    case Enums.ChargeStep.Tip:
                    case Enums.ChargeStep.TipFromConfirmTotal:
                        decimal _TipPercent = (decimal)TipSelectForm.Value;
                        // TipOther is the fallback, so a selection of zero or less opens the
                        // custom tip keypad. This case does not consult the button pressed.
                        AppInfo.CurrentStep = Enums.ChargeStep.TipOther;
                        if (_TipPercent > 0)
                        {
                            // For fares above 10, the selection is a percentage, rounded to cents
                            // with midpoints away from zero: 15 on a fare of 23.45 gives 3.5175,
                            // stored as 3.52. For fares of 10 or less, the selection itself is the
                            // gratuity, so 2 on a fare of 8 means 2.00.
                            if (_ChargeInfo.Fare > 10)
                            {
                                _ChargeInfo.Gratuity = Math.Round((_ChargeInfo.Fare * (_TipPercent / 100)), 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                _ChargeInfo.Gratuity = _TipPercent;
                            }

                            // Drivers shown extra fees confirm on ConfirmTotal; all others confirm
                            // on Confirm.
                            if (Application.MyDriverInfo.DisplayExtraFees)
                            {
                                AppInfo.CurrentStep = Enums.ChargeStep.ConfirmTotal;
                            }
                            else
                            {
                                AppInfo.CurrentStep = Enums.ChargeStep.Confirm;
                            }
                        }
                        break;

                    case Enums.ChargeStep.TipOther:
                    case Enums.ChargeStep.TipOtherConfirmTotal:
                        // Tip is set first so that back returns to the tip choices; OK replaces it
                        // below.
                        AppInfo.CurrentStep = Enums.ChargeStep.Tip;
                        if (pOkPressed)
                        {
                            // The custom tip cap is the larger of MaxTip and 30% of the fare,
                            // lowered to the fare itself when the fare is smaller. For example,
                            // MaxTip 20 with a fare of 100 gives a cap of 30, while a fare of 10
                            // gives 20 and then 10. The cap is enforced only when MaxTip is
                            // positive.
                            decimal _MaxTip = _AppliedSettings.MaxTip;
                            decimal _FarePercentTip = _ChargeInfo.Fare * .30M;
                            if (_FarePercentTip > _MaxTip)
                            {
                                _MaxTip = _FarePercentTip;
                            }
                            if (_ChargeInfo.Fare < _MaxTip)
                            {
                                _MaxTip = _ChargeInfo.Fare;
                            }

                            if (_AppliedSettings.MaxTip > 0 && KeyPadController.GetValue() > _MaxTip)
                            {
                                MessageForm _MessageForm = new MessageForm("", "" + _MaxTip.ToString(""));
                                _MessageForm.Show();
                                return;
                            }

                            // An accepted amount replaces any gratuity set from the tip choices.
                            _ChargeInfo.Gratuity = KeyPadController.GetValue();
                            if (Application.MyDriverInfo.DisplayExtraFees)
                            {
                                AppInfo.CurrentStep = Enums.ChargeStep.ConfirmTotal;
                            }
                            else
                            {
                                AppInfo.CurrentStep = Enums.ChargeStep.Confirm;
                            }
                        }
                        break;

                    case Enums.ChargeStep.Swipe:
                        // The swipe step is never redrawn from here.
                        _CanInitStep = false;
                        break;

                    case Enums.ChargeStep.SelectSwipeType:
                        if (pOkPressed)
                        {
                            // No selection defaults to RenveDex. The printer type is stored as the
                            // enum's integer value in text form.
                            if (StringUtils.IsNullOrEmpty(DropDownListForm.Value) || DropDownListForm.Value.Equals(""))
                            {
                                DropDownListForm.Value = Enums.HandHeldPrinterTypes.RenveDex.ToString();
                            }
                            Application.MyDriverInfo.PrinterType = ((int)StringUtils.ToEnum<Enums.HandHeldPrinterTypes>(DropDownListForm.Value)).ToString();
                            // MySwipeType receives the same number after a round trip through
                            // Convert.ToInt32, and InitSwipe then runs with the new type.
                            Application.MyApplication.MySwipeType = Convert.ToInt32(Application.MyDriverInfo.PrinterType).ToString();
                            Application.InitSwipe();
                        }
                        // Both buttons return to the previous step; back just leaves the reader
                        // settings as they were.
                        AppInfo.ReturnToPreviousStep();
                        break;

                    case Enums.ChargeStep.BreakTime:
                        // Back leaves the break screen for MainMenu; OK redraws it.
                        if (!pOkPressed)
                        {
                            AppInfo.CurrentStep = Enums.ChargeStep.MainMenu;
                        }
                        break;

                    case Enums.ChargeStep.NewDriverSignUpCompleteMarker_Unused:
                        // This marker step is redrawn unchanged.
                        break;

                    case Enums.ChargeStep.PushMessage:
                        PushMessageRead _PushMessageRead = new PushMessageRead();
                        _PushMessageRead.DriverID = Application.MyDriverInfo.DriverID;
                        // Each push message entry holds its ID before the first '|', so an entry
                        // '42|text' is acknowledged as ID 42. The first entry is reported as read
                        // and removed. The list must therefore hold at least one entry whose first
                        // field parses as a 64-bit integer; otherwise the outer handler logs and
                        // rethrows. MainMenu follows.
                        _PushMessageRead.PushMessageID = Convert.ToInt64(Application.MyDriverInfo.PushMessages[0].Split(new Char[] { '|' })[0]);
                        _PushMessageRead.SendRequest();
                        Application.MyDriverInfo.PushMessages.RemoveAt(0);
                        AppInfo.CurrentStep = Enums.ChargeStep.MainMenu;
                        break;

                    case Enums.ChargeStep.PushOnBoardMessage:
                        PushMessageRead _PushMessageRead1 = new PushMessageRead();
                        _PushMessageRead1.DriverID = Application.MyDriverInfo.DriverID;
                        // The first onboarding message is acknowledged and removed the same way,
                        // and the driver is then taken to GettingStarted.
                        _PushMessageRead1.PushMessageID = Convert.ToInt64(Application.MyDriverInfo.OnBoardingMessages[0].Split(new Char[] { '|' })[0]);
                        _PushMessageRead1.SendRequest();
                        Application.MyDriverInfo.OnBoardingMessages.RemoveAt(0);
                        AppInfo.CurrentStep = Enums.ChargeStep.GettingStarted;
                        break;

                }

                // The only redraw point for the whole switch. Cases that returned early or cleared
                // the flag skip it.
                if (_CanInitStep)
                {

                    Application.DisplayStep();
                }
            }
            catch (Exception ex)
            {
                // The logged step is AppInfo.CurrentStep at the moment of failure, which a case
                // may already have moved past the step being processed. After logging, the
                // exception is passed on to the caller.
                Application.SendToFlurryError(ex, String.Format("Failed on ChargeStep {0} with exception {1}", AppInfo.CurrentStep, ex.Message));
                throw ex;
            }

        }
    }
}
