/*
 * Shows the screen for the app's current step and reroutes the flow when a step cannot be shown as
 * is. Each call to DisplayStep first starts a socket reconnect thread when a connection object
 * exists and restarts real-time pulsing. It then switches on the shared AppInfo.CurrentStep, most
 * often to build and show one form. Some cases set CurrentStep to the step that follows and then
 * show a message; others change the step and call DisplayStep again. ShowMainMenu runs an ordered
 * set of GPS, dispatch, push-message and version checks before it shows a menu, job or tour, and
 * ShowFare builds the fare keypad, prefilled from a ride estimate when one exists.
 */
using System;
using System.Text;
using System.Threading;
using System.Collections.Generic;
using ChargeCards.Enums;

using Android.App;
using Android.Content;
using Android.OS;

namespace ChargeCards.Utils
{
    public static partial class DriverProcess
    {
        /// <summary>
        /// Entry point for showing the current step. Several cases set CurrentStep and call
        /// DisplayStep again, so re-entry is part of normal control flow. Each re-entry repeats the
        /// socket and pulsing start-up below before the new step is shown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public static void DisplayStep()
        {
            // A reconnect runs only when a socket connection object exists. A new Thread is
            // started on every call, including the recursive ones, so several ReconnectSocket runs
            // can be started in a row.
            if (AppInfo.MySocketConnection != null)
            {
                // The delegate is created once and kept in the shared socketThreadStart field, and
                // later calls reuse it for each new thread.
                if (socketThreadStart == null)
                {
                    socketThreadStart = new ThreadStart(ReconnectSocket);
                }
                new Thread(socketThreadStart).Start();
            }
            // This runs on every step change, before any form is shown.
            PowerConnectionReceiver.InitRealTimePulsing();

            // The charge in progress is read once here, and the Swipe, Fare and CardCVV cases use
            // it.
            ChargeInfo charge = Application.ChargeInfo;
            // Steps with no case here fall to the default case, which logs the step and throws.
            switch (AppInfo.CurrentStep)
            {
                case ChargeStep.BankDeposit:
                    // BankDeposit passes ProfileComplete to the form. The form decides what it
                    // does with that step.
                    new Forms.BankDeposit(ChargeStep.ProfileComplete).Show();
                    break;

                case ChargeStep.NewSignUps:
                    new Forms.NewSignUpMenu().Show();
                    break;

                // A hardware swipe is tried only while fewer than three bad swipes are recorded,
                // or when the fare is zero. Example: BadSwipeCount 3 with Fare 10 skips both
                // readers and falls back to keyed entry. With Fare 0, the reader is still started.
                case ChargeStep.Swipe:
                    // Both reader branches use the same count and fare test. The second controller
                    // is therefore used only when the first controller is null.
                    if (Application.RenveDexReaderController != null && (Application.BadSwipeCount < 3 || charge.Fare == 0))
                    {
                        try
                        {
                            Application.RenveDexReaderController.StartReader();
                        }
                        catch (Exception)
                        {
                            // If starting the reader throws, the flow falls back to keyed card
                            // entry. The step is switched and DisplayStep is re-entered, so the
                            // CardNumber keypad is shown. An exception from that re-entry is not
                            // caught here.
                            AppInfo.CurrentStep = ChargeStep.CardNumber;
                            DisplayStep();
                        }
                    }
                    else if (Application.MilaRexReaderController != null && (Application.BadSwipeCount < 3 || charge.Fare == 0))
                    {
                        try
                        {
                            Application.MilaRexReaderController.StartSwipeCard();
                        }
                        catch (Exception)
                        {
                            AppInfo.CurrentStep = ChargeStep.CardNumber;
                            DisplayStep();
                        }
                    }
                    else
                    {
                        // With no usable reader, or with too many bad swipes on a nonzero fare,
                        // the flow takes the same fallback to keyed card number entry.
                        AppInfo.CurrentStep = ChargeStep.CardNumber;
                        DisplayStep();
                    }
                    break;

                case ChargeStep.ChargeVoucher:
                    new Forms.KeyPadController("", KeyPadType.Number, 12, false, "").Show();
                    break;

                case ChargeStep.GetTheSwipeNo:
                    {
                        StringBuilder swipeNoMsg = new StringBuilder("");
                        swipeNoMsg.AppendLine("");
                        string swipeNoText = swipeNoMsg.ToString();
                        new Forms.MessageForm("", swipeNoText, true).Show();
                    }
                    break;

                case ChargeStep.BankHolder:
                    // The entry form is prefilled with the bank holder value already stored on the
                    // new driver profile.
                    new Forms.DataEntryFrm("", "", true, Application.NewDriverProfile.BankHolder, KeyPadType.ProperCase).Show();
                    break;

                case ChargeStep.Tolls:
                    {
                        string tollsTitle = "";
                        if (Application.MyDriverInfo.DisplayExtraFees)
                        {
                            tollsTitle = "";
                        }
                        new Forms.KeyPadController(tollsTitle, KeyPadType.Currency, 5, false, "").Show();
                    }
                    break;

                case ChargeStep.BookingFee:
                    new Forms.KeyPadController("", KeyPadType.Currency, 5, false, "").Show();
                    break;

                case ChargeStep.ConfirmLicensingInfo:
                    new Forms.ConfirmLicensingInfo().Show();
                    break;

                case ChargeStep.MainMenu:
                    ShowMainMenu();
                    break;

                // The next step is chosen before the message is shown. A bank deposit started from
                // the main menu returns to MainMenu, and any other path goes on to GetTheSwipe.
                case ChargeStep.Complete12BizDays:
                    {
                        string depositInfo = "";
                        if (AppInfo.BankDepositFromMainMenu)
                        {
                            depositInfo = "";
                        }
                        StringBuilder completeMsg = new StringBuilder("");
                        completeMsg.AppendLine(string.Format("", depositInfo));
                        string completeText = completeMsg.ToString();
                        // The same flag is read twice, once to pick the message detail and once to
                        // pick the step that follows.
                        if (AppInfo.BankDepositFromMainMenu)
                        {
                            AppInfo.CurrentStep = ChargeStep.MainMenu;
                        }
                        else
                        {
                            AppInfo.CurrentStep = ChargeStep.GetTheSwipe;
                        }
                        new Forms.MessageForm("", completeText, false).Show(true);
                    }
                    break;

                case ChargeStep.DispatchProfileComplete:
                    // The getting-started flag set in the GettingStarted case is used up here. It
                    // is cleared so that a later visit to this step goes to MainMenu instead of
                    // ProfileComplete.
                    if (Application.IsGettingStarted)
                    {
                        AppInfo.CurrentStep = ChargeStep.ProfileComplete;
                        Application.IsGettingStarted = false;
                    }
                    else
                    {
                        AppInfo.CurrentStep = ChargeStep.MainMenu;
                    }
                    new Forms.MessageForm("", "").Show();
                    break;

                case ChargeStep.HelpMenu:
                    new Forms.HelpMenu().Show();
                    break;

                case ChargeStep.BankRoutingConfirm:
                    new Forms.KeyPadController("", KeyPadType.Number, 9, false, "").Show();
                    break;

                case ChargeStep.JobStatus:
                    // The job status form is skipped only when LoginFailed and DisplayLogout are
                    // both true. In that case nothing is shown and the step is left unchanged.
                    if (!Application.MyDriverInfo.LoginFailed || !Application.MyDriverInfo.DisplayLogout)
                    {
                        new Ride.Forms.JobStatus().Show();
                    }
                    break;

                case ChargeStep.AdminMenu:
                    new Forms.AdminMenu().Show();
                    break;

                // Both licence picture steps share one form. The form can tell them apart by
                // reading CurrentStep.
                case ChargeStep.LicensePicture:
                case ChargeStep.LicensePictureOnly:
                    new Forms.LicensePicture().Show();
                    break;

                case ChargeStep.ReceiptSent:
                    new Forms.ReceiptSent().Show();
                    break;

                case ChargeStep.AppStartUp:
                    // Start-up hands control to Application.InitApp instead of showing a form.
                    Application.InitApp();
                    break;

                case ChargeStep.Fare:
                    ShowFare(charge);
                    break;

                case ChargeStep.DriverFeeNotice:
                    // The next step is set first: ConfirmBase when extra fees are displayed,
                    // otherwise Swipe. Depending on the text of DriverFeeMsg, that next step is
                    // then either displayed at once through Application.DisplayStep or follows
                    // after the fee message is shown.
                    if (Application.MyDriverInfo.DisplayExtraFees)
                    {
                        AppInfo.CurrentStep = ChargeStep.ConfirmBase;
                    }
                    else
                    {
                        AppInfo.CurrentStep = ChargeStep.Swipe;
                    }
                    if (Application.MyDriverInfo.DriverFeeMsg.Contains(""))
                    {
                        Application.DisplayStep();
                    }
                    else
                    {
                        new Forms.MessageForm("", Application.MyDriverInfo.DriverFeeMsg).Show(true);
                    }
                    break;

                case ChargeStep.BankAcctNo:
                    // The bank account and routing keypads are prefilled from the new driver
                    // profile. The confirm steps below open empty keypads, so the value is entered
                    // a second time.
                    new Forms.KeyPadController("", KeyPadType.Number, 20, false, Application.NewDriverProfile.BankAcctNo, "").Show();
                    break;

                case ChargeStep.BankRouting:
                    new Forms.KeyPadController("", KeyPadType.Number, 9, false, Application.NewDriverProfile.BankRouting, "").Show();
                    break;

                case ChargeStep.NewDriverTaxiNumber:
                case ChargeStep.SignUpTaxiNumber:
                    new Forms.KeyPadController("", KeyPadType.Number, 5, true, "").Show();
                    break;

                case ChargeStep.Complete1week:
                    {
                        StringBuilder weekMsg = new StringBuilder("");
                        weekMsg.AppendLine("");
                        string weekText = weekMsg.ToString();
                        AppInfo.CurrentStep = ChargeStep.GetTheSwipe;
                        new Forms.MessageForm("", weekText, false).Show(true);
                    }
                    break;

                case ChargeStep.ConfirmTotal:
                    new Forms.ConfirmTotal().Show();
                    break;

                case ChargeStep.ProfileCompleteAskBooking:
                    {
                        StringBuilder askBookingMsg = new StringBuilder("");
                        askBookingMsg.AppendLine("");
                        new Forms.MessageForm("", askBookingMsg.ToString(), true).Show(true);
                    }
                    break;

                case ChargeStep.SelectSwipeType:
                    {
                        // The picker always offers exactly two items, keyed 5 and 6. The driver's
                        // current PrinterType is passed as the selected value.
                        List<DropDownListItem> swipeTypes = new List<DropDownListItem>();
                        DropDownListItem firstType = new DropDownListItem();
                        firstType.Key = 5.ToString();
                        firstType.Value = "";
                        swipeTypes.Add(firstType);
                        swipeTypes.Add(new DropDownListItem() { Key = 6.ToString(), Value = "" });
                        new Forms.DropDownListForm("", "", swipeTypes, Application.MyDriverInfo.PrinterType).Show();
                    }
                    break;

                case ChargeStep.EnterCity:
                    new Forms.DataEntryFrm("", "", true, Application.NewDriverProfile.City, KeyPadType.ProperCase).Show();
                    break;

                case ChargeStep.Overview:
                    new Forms.Overview().Show();
                    break;

                case ChargeStep.NewPassengerSignUp:
                    new Forms.SignUpPassengerOverview().Show();
                    break;

                case ChargeStep.AskPin:
                    {
                        StringBuilder pinMsg = new StringBuilder("");
                        pinMsg.AppendLine("");
                        string pinText = pinMsg.ToString();
                        // Unlike the other message cases, this one moves the step to SetPin only
                        // after Show has been called.
                        new Forms.MessageForm("", pinText, false, true).Show();
                        AppInfo.CurrentStep = ChargeStep.SetPin;
                    }
                    break;

                case ChargeStep.Confirm:
                    new Forms.ConfirmForm().Show();
                    break;

                case ChargeStep.ConfirmDataEntry:
                    new Forms.ConfirmDataEntry().Show(Forms.ConfirmDataEntry.ViewData.DriverProfile);
                    break;

                case ChargeStep.JobDetail:
                    // The new offer screen replaces the shown one, so the old one's countdown stops
                    // rather than ending whatever offer is shown when it runs out.
                    Application.MyApplication.JobOfferForm?.StopTimers();
                    (Application.MyApplication.JobOfferForm = new Ride.Forms.JobOffer()).Show();
                    break;

                case ChargeStep.GPSDisabled:
                    // No form is shown for this step. The step is reset to MainMenu, ForceGPSOn is
                    // cleared and GPS start-up is run again.
                    AppInfo.CurrentStep = ChargeStep.MainMenu;
                    Application.MyApplication.ForceGPSOn = false;
                    Application.MyApplication.InitGPS(true);
                    break;

                case ChargeStep.WaitTime:
                    new Forms.KeyPadController("", KeyPadType.Currency, 5, false, "").Show();
                    break;

                case ChargeStep.PracticeJob:
                    new Ride.Forms.PracticeBooking().Show();
                    break;

                case ChargeStep.AirportFee:
                    new Forms.KeyPadController("", KeyPadType.Currency, 5, false, "").Show();
                    break;

                case ChargeStep.EnterYourVehicle:
                    // The vehicle keypad is prefilled with the vehicle number already stored on
                    // the new driver profile.
                    new Forms.KeyPadController("", KeyPadType.Number, 4, true, Application.NewDriverProfile.VehicleNo, "").Show();
                    break;

                case ChargeStep.SetPinConfirm:
                    new Forms.KeyPadController("", KeyPadType.Number, 4, false, "").Show();
                    break;

                case ChargeStep.DriverProfileMenu:
                    new Forms.DriverProfileMenu().Show();
                    break;

                case ChargeStep.PaymentInfo:
                    new Forms.PaymentInfo().Show();
                    break;

                case ChargeStep.Tip:
                case ChargeStep.TipFromConfirmTotal:
                    new Forms.TipSelectForm().Show();
                    break;

                case ChargeStep.NewDriverCell:
                    new Forms.KeyPadController("", KeyPadType.PhoneNo, 10, false, "").Show();
                    break;

                case ChargeStep.PinLogin:
                    new Forms.KeyPadController("", KeyPadType.Number, 4, true, "").Show();
                    break;

                case ChargeStep.MiscFee:
                    new Forms.KeyPadController("", KeyPadType.Currency, 5, false, "").Show();
                    break;

                case ChargeStep.PaidCharges:
                    new Forms.ListTransMenu().Show();
                    break;

                case ChargeStep.Redemption:
                    new Forms.KeyPadController("", KeyPadType.Number, 9, false, "").Show();
                    break;

                case ChargeStep.GetDriverCell:
                    // The driver cell keypad is prefilled with the device's own phone number.
                    new Forms.KeyPadController("", KeyPadType.PhoneNo, 10, false, LanvoDex.PhoneInfo.DevicePhoneNo, "", false).Show();
                    break;

                case ChargeStep.CardImprint:
                    {
                        StringBuilder imprintMsg = new StringBuilder("");
                        imprintMsg.AppendLine("");
                        new Forms.MessageForm("", imprintMsg.ToString()).Show(true);
                    }
                    break;

                case ChargeStep.ProfileComplete:
                    new Forms.ProfileComplete().Show();
                    break;

                case ChargeStep.GettingStarted:
                    // This flag is later read and cleared by the DispatchProfileComplete case to
                    // choose ProfileComplete over MainMenu.
                    Application.IsGettingStarted = true;
                    if (Application.MyDriverInfo.OnBoardingMessages.Count > 0)
                    {
                        // Only the third '|'-separated field of the first onboarding message is
                        // shown. Example: "a|b|c" shows "c". A message with fewer than two
                        // separators makes the index throw.
                        Forms.MessageForm onBoardingForm = new Forms.MessageForm("", Application.MyDriverInfo.OnBoardingMessages[0].Split(new char[] { '|' })[2]);
                        onBoardingForm.Show(true);
                        AppInfo.CurrentStep = ChargeStep.PushOnBoardMessage;
                    }
                    else
                    {
                        StringBuilder welcomeMsg = new StringBuilder("");
                        string termsHtml = AppInfo.TermsAndConditionsHtml("");
                        welcomeMsg.AppendFormat("", 20, "");
                        string welcomeText = string.Concat(welcomeMsg, termsHtml);
                        // The step stays at GettingStarted, so displaying it again returns to this
                        // same welcome path.
                        AppInfo.CurrentStep = ChargeStep.GettingStarted;
                        new Forms.MessageForm("", welcomeText, false, true).Show(true);
                    }
                    break;

                case ChargeStep.SelectState:
                    {
                        // The state list comes from StatesResult, and the profile's current State
                        // is passed as the selected entry.
                        List<DropDownListItem> states = StatesResult.GetStateNamesForSpinner();
                        new Forms.DropDownListForm("", "", states, Application.NewDriverProfile.State).Show();
                    }
                    break;

                case ChargeStep.SetPin:
                    new Forms.KeyPadController("", KeyPadType.Number, 4, false, "").Show();
                    break;

                case ChargeStep.BillingZip:
                    new Forms.KeyPadController("", KeyPadType.Number, 5, true, "").Show();
                    break;

                case ChargeStep.DriverPhotoPreview:
                    new Ride.Forms.DriverPhotoPreview().Show();
                    break;

                case ChargeStep.CardExpiry:
                    // This keypad uses the overload without the boolean argument. The TipOther
                    // keypad and the CVV keypad also use it.
                    new Forms.KeyPadController("", KeyPadType.Number, 4, "").Show();
                    break;

                case ChargeStep.DriverTotal:
                    new Forms.DriverTotal().Show();
                    break;

                case ChargeStep.CompleteGreatJob:
                    {
                        StringBuilder greatJobMsg = new StringBuilder("");
                        greatJobMsg.AppendLine("");
                        string greatJobText = greatJobMsg.ToString();
                        new Forms.MessageForm("", greatJobText, true).Show();
                    }
                    break;

                case ChargeStep.CardNumber:
                    new Forms.KeyPadController("", KeyPadType.Number, 16, false, "").Show();
                    break;

                case ChargeStep.EnterYourCellPhone:
                    new Forms.KeyPadController("", KeyPadType.PhoneNo, 10, false, Application.NewDriverProfile.PhoneNo, "", false).Show();
                    break;

                case ChargeStep.NewDriverSignUp:
                    new Forms.NewDriverSignUp().Show();
                    break;

                case ChargeStep.ValidateVoucherByCardNo:
                    new Forms.KeyPadController("", KeyPadType.Number, 4, false, "").Show();
                    break;

                case ChargeStep.ReceiptToSMS:
                    new Forms.KeyPadController("", KeyPadType.PhoneNo, 10, false, "").Show();
                    break;

                case ChargeStep.BankAcctNoConfirm:
                    new Forms.KeyPadController("", KeyPadType.Number, 20, false, "").Show();
                    break;

                case ChargeStep.CashOrCredit:
                    new Ride.Forms.CashOrCredit().Show();
                    break;

                case ChargeStep.SignatureCapture:
                    new Forms.SignatureCapture().Show();
                    break;

                case ChargeStep.ReceiptToEMail:
                    new Forms.EMailAddress().Show();
                    break;

                case ChargeStep.LoginNotification:
                    {
                        StringBuilder loginMsg = new StringBuilder("");
                        loginMsg.AppendLine("");
                        loginMsg.AppendLine("");
                        loginMsg.AppendLine("");
                        loginMsg.AppendFormat("", LanvoDex.StringUtils.FormattedPhoneNumber(LanvoDex.PhoneInfo.DevicePhoneNo));
                        string loginText = string.Concat(loginMsg, AppInfo.TermsAndConditionsHtml(""));
                        new Forms.MessageForm("", loginText, false, true).Show(true);
                    }
                    break;

                case ChargeStep.TouchScreen:
                    if (AppInfo.AskToDownloadLatest && Convert.ToDouble(AppInfo.AppVersion) < Application.MyDriverInfo.AndroidAppVersion)
                    {
                        AppInfo.CurrentStep = ChargeStep.DownLoadNewVersion;
                        new Forms.MessageForm("", "", true).Show();
                    }
                    else
                    {
                        new Ride.Forms.RideMenu().Show();
                    }
                    break;

                case ChargeStep.GetSwipe:
                    new Forms.GetSwipe().Show();
                    break;

                case ChargeStep.BankDepositCheckPreview:
                    // The voided check preview is built from the bitmap held in
                    // Application.MyBitmap.
                    new Forms.TakePicture(PictureTypes.VoidedCheck, Application.MyBitmap).Show();
                    break;

                case ChargeStep.AskForCabNo:
                    // The cab number keypad is prefilled from the logged-in driver's info, not
                    // from the new driver profile.
                    new Forms.KeyPadController("", KeyPadType.Number, 5, true, Application.MyDriverInfo.VehicleNo, "").Show();
                    break;

                case ChargeStep.LocalRedeemer:
                    new Forms.LocalRedeemer(false).Show();
                    break;

                case ChargeStep.Login:
                    new Forms.Login().Show();
                    break;

                case ChargeStep.Tour:
                    new Ride.Forms.Tour(true).Show();
                    break;

                case ChargeStep.TipOther:
                case ChargeStep.TipOtherConfirmTotal:
                    new Forms.KeyPadController("", KeyPadType.Currency, 4, "").Show();
                    break;

                case ChargeStep.DriverPhoto:
                    new Ride.Forms.DriverPhoto().Show();
                    break;

                case ChargeStep.LicensePreview:
                    new Forms.LicensePicturePreview().Show();
                    break;

                case ChargeStep.DropFee:
                    new Forms.KeyPadController("", KeyPadType.Currency, 5, false, "").Show();
                    break;

                case ChargeStep.ConfirmBase:
                    new Forms.ConfirmBase().Show();
                    break;

                case ChargeStep.SignUpAffiliateCode:
                    new Forms.KeyPadController("", KeyPadType.Number, 9, false, "").Show();
                    break;

                case ChargeStep.GetTheSwipe:
                    new Forms.GetTheSwipe().Show();
                    break;

                case ChargeStep.ConfirmBookingDataEntry:
                    // This shares the ConfirmDataEntry form with the ConfirmDataEntry step but
                    // requests all data instead of only the driver profile view.
                    new Forms.ConfirmDataEntry().Show(Forms.ConfirmDataEntry.ViewData.All);
                    break;

                case ChargeStep.DriverProfile:
                    new Forms.DriverProfileForm().Show();
                    break;

                case ChargeStep.PricingInfo:
                case ChargeStep.PricingInfoOnly:
                    new Forms.PricingInfo().Show();
                    break;

                case ChargeStep.LearnMore:
                    // The learn-more page opens with the URL held in the driver info.
                    new Forms.WebViewForm(Application.MyDriverInfo.URL_LEARN_MORE).Show(false);
                    break;

                case ChargeStep.BreakTime:
                    new Ride.Forms.BreakTime().Show();
                    break;

                case ChargeStep.ChargeApproved:
                    new Forms.ChargeApproved().Show();
                    break;

                case ChargeStep.CardCVV:
                    {
                        // The CVV length defaults to three digits. A card number that passes the
                        // prefix test gets a four-digit keypad instead.
                        int cvvLength = 3;
                        if (charge.CardNo.StartsWith("", StringComparison.CurrentCultureIgnoreCase))
                        {
                            cvvLength = 4;
                        }
                        new Forms.KeyPadController("", KeyPadType.Number, cvvLength, "").Show();
                    }
                    break;

                case ChargeStep.EnterName:
                    // A stored name that is all digits once trimmed is blanked, so it is not
                    // offered as the default in the name form.
                    if (!LanvoDex.StringUtils.IsNullOrEmpty(Application.NewDriverProfile.DriverName)
                        && LanvoDex.StringUtils.IsNumeric(Application.NewDriverProfile.DriverName.Trim()))
                    {
                        Application.NewDriverProfile.DriverName = "";
                    }
                    // A null name is treated as empty for this comparison, and a match blanks the
                    // stored name before the form is shown.
                    if ((Application.NewDriverProfile.DriverName ?? "").Equals("", StringComparison.CurrentCultureIgnoreCase))
                    {
                        Application.NewDriverProfile.DriverName = "";
                    }
                    new Forms.DataEntryFrm("", "", true, Application.NewDriverProfile.DriverName, KeyPadType.ProperCase).Show();
                    break;

                case ChargeStep.EndApp:
                    Application.EndApp();
                    break;

                case ChargeStep.CashingLocationsMenu:
                    new Forms.CashingLocationsMenu().Show();
                    break;

                case ChargeStep.EnterFleet:
                    new Forms.DataEntryFrm("", "", true, Application.NewDriverProfile.FleetName, KeyPadType.ProperCase).Show();
                    break;

                case ChargeStep.DirectPaymentOptions:
                    new Forms.DirectOptions().Show();
                    break;

                case ChargeStep.LicenseInfo:
                case ChargeStep.LicenseInfoOnly:
                    new Forms.LicenseInfo().Show();
                    break;

                case ChargeStep.DownLoadNewVersion:
                    // Nothing is shown and the step is left unchanged. Handling the value here
                    // keeps it out of the default case, which would throw.
                    break;

                // Every step listed here, and any value not handled above, logs the formatted step
                // and then throws. Callers must set a handled step before calling DisplayStep.
                case ChargeStep.AskIsCellCorrect:
                case ChargeStep.PhoneActivationError:
                case ChargeStep.TripStart:
                case ChargeStep.TripEnd:
                case ChargeStep.CashReceiptAsk:
                case ChargeStep.TotalFareTip:
                case ChargeStep.ReceiptTo:
                case ChargeStep.Dispatch:
                case ChargeStep.NewDriverCarrier:
                case ChargeStep.NewDriverSignUpComplete:
                case ChargeStep.NewSignUpLogin:
                case ChargeStep.PracticeSwipe:
                case ChargeStep.PayDriver:
                case ChargeStep.ItStarts:
                case ChargeStep.GettinStarted2of2:
                case ChargeStep.LocalRedeemerMaps:
                case ChargeStep.LocalRedeemerMenu:
                case ChargeStep.BankDepositTakePicMsg:
                case ChargeStep.BankDepositCheckPic:
                case ChargeStep.PayCardDLMsg:
                case ChargeStep.PayCardDLPic:
                case ChargeStep.PayCardDLPicPreview:
                case ChargeStep.AcctCompDirDeposit:
                case ChargeStep.AcctCompPayCard:
                case ChargeStep.TPBenefits:
                case ChargeStep.GetSwipeMenu:
                case ChargeStep.GetStartComplete:
                case ChargeStep.AccountComplete:
                case ChargeStep.OnBoardingQuestions:
                case ChargeStep.NoAction:
                case ChargeStep.PushMessage:
                case ChargeStep.PushOnBoardMessage:
                default:
                    {
                        string unknownStep = string.Format("", AppInfo.CurrentStep);
                        Application.LogIt(unknownStep);
                        throw new Exception(unknownStep);
                    }
            }
        }

        /// <summary>
        /// Runs the checks in a fixed order, and most of them can return early without showing the
        /// menu: GPS start-up, dispatch availability, pending push messages, then an update check.
        /// Only when none of them returns is the step set to MainMenu and a job, the ride menu or
        /// the tour shown.
        /// </summary>
        private static void ShowMainMenu()
        {
            // The back-navigation history is reset each time the main menu path runs.
            AppInfo.PreviousStepList = new List<ChargeStep>();

            // GPS work is done only for drivers with a nonzero GPS update time or drivers who take
            // dispatch jobs.
            if (Application.MyDriverInfo.GPSUpdateTime != 0 || Application.MyDriverInfo.DispatchJobs)
            {
                // gpsInitAttempts is a shared counter that is not reset in this method, so only
                // the first inactive-GPS visit tries InitGPS. If that call returns false, the
                // method ends without showing any screen.
                if (!Application.MyApplication.IsGpsActive && gpsInitAttempts < 1)
                {
                    gpsInitAttempts++;
                    if (!Application.MyApplication.InitGPS(true))
                    {
                        return;
                    }
                }
                else
                {
                    // When GPS is already active, or the single attempt has been used, only the
                    // GPS time is recorded.
                    AppInfo.MyPowerInfo.SetGpsTime();
                }
            }

            // This block applies to an unavailable dispatch driver who is not on break. Example:
            // an available time 15 minutes after DateTime.UtcNow sets a 15-minute break timer and
            // continues to the menu. A time already passed, with GPS active, marks the driver
            // available instead.
            if (Application.MyDriverInfo.DispatchJobs && !Application.MyDriverInfo.DispatchAvailable && !AppInfo.IsBreakTimeEnabled)
            {
                DateTime availableTime = Convert.ToDateTime(Application.MyDriverInfo.DispatchAvailableTime);
                TimeSpan untilAvailable = availableTime.Subtract(DateTime.UtcNow);
                double minutes = untilAvailable.TotalMinutes;
                if (minutes > 0d)
                {
                    AppInfo.SetBreakTimer(minutes);
                }
                else if (Application.MyApplication.IsGpsActive)
                {
                    // The progress indicator is shown, the availability change is sent through
                    // RideDriver, and the method returns without showing a menu.
                    Application.ShowWaitProgress();
                    Application.MyDriverInfo.DispatchAvailable = true;
                    RideService.RideDriver rideDriver = new RideService.RideDriver();
                    rideDriver.SetAvailability(Application.MyDriverInfo.DispatchAvailable);
                    return;
                }
            }

            // Pending push messages take priority over the menu. The third '|'-separated field of
            // the first message is shown and the step becomes PushMessage.
            if (Application.MyDriverInfo.PushMessages.Count > 0)
            {
                AppInfo.CurrentStep = ChargeStep.PushMessage;
                Forms.MessageForm pushForm = new Forms.MessageForm("", Application.MyDriverInfo.PushMessages[0].Split(new char[] { '|' })[2]);
                pushForm.Show(true);
                return;
            }

            double appVersion = LanvoDex.PhoneInfo.AppVersion;
            // When an update is offered and the app is older than the latest version, the step
            // becomes DownLoadNewVersion. An app below the minimum version goes to
            // EmvCardInsertHandle, and any other app gets the update message. Both paths return.
            if (AppInfo.AskToDownloadLatest && appVersion < Application.MyDriverInfo.AndroidAppVersion)
            {
                AppInfo.CurrentStep = ChargeStep.DownLoadNewVersion;
                if (appVersion < Application.MyDriverInfo.MinAppVersion)
                {
                    EmvCardInsertHandle();
                }
                else
                {
                    Forms.MessageForm updateForm = new Forms.MessageForm("", "", true);
                    updateForm.Show();
                }
                return;
            }

            // This point is reached when no update is offered or the app is not older than the
            // latest version. An app still below the minimum calls the handler, and the menu path
            // still continues afterwards. Example: AskToDownloadLatest false, version 2.0, minimum
            // 2.5.
            if (LanvoDex.PhoneInfo.AppVersion < Application.MyDriverInfo.MinAppVersion)
            {
                EmvCardInsertHandle();
            }

            // A current job takes priority. Without one, the ride menu is shown once the tour has
            // been displayed, and otherwise the tour is shown.
            AppInfo.EnablePushMessagesTimer();
            AppInfo.CurrentStep = ChargeStep.MainMenu;
            if (Application.CurrentJob != null)
            {
                ProcessJob();
            }
            else if (Application.CurrentFileInfo.TourDisplayed)
            {
                Ride.Forms.RideMenu rideMenu = new Ride.Forms.RideMenu();
                rideMenu.Show();
            }
            else
            {
                Ride.Forms.Tour tour = new Ride.Forms.Tour(false);
                tour.Show();
            }
        }

        /// <summary>
        /// Builds the fare keypad. By default it is an editable, empty keypad for a manually
        /// entered fare. For a ride job the keypad is locked and prefilled from the estimate,
        /// unless extra fees are displayed.
        /// </summary>
        private static void ShowFare(ChargeInfo charge)
        {
            string title = "";
            string footer = "";
            bool allowEdit = true;
            string amount = "";
            string subTitle = "";

            if (charge.RideJob)
            {
                title = "";
                allowEdit = false;
                if (charge.RideCharge != null && charge.RideCharge.EstCharge > 0)
                {
                    // The keypad amount is in cents. Example: an EstCharge of 12.50 becomes 1250
                    // before formatting.
                    decimal cents = charge.RideCharge.EstCharge * 100;
                    amount = cents.ToString("");
                    subTitle = string.Format("",
                        charge.RideCharge.Mileage,
                        charge.RideCharge.Duration,
                        charge.RideCharge.Duration == 1 ? "" : "",
                        charge.RideCharge.EstCharge.ToString(""));
                    // When extra fees are displayed, the prefilled ride fare becomes editable
                    // again under a different title.
                    if (Application.MyDriverInfo.DisplayExtraFees)
                    {
                        title = "";
                        allowEdit = true;
                    }
                }
            }

            Forms.KeyPadController keyPad = new Forms.KeyPadController(title, KeyPadType.Currency, 6, allowEdit, amount, footer);
            // Ride jobs that do not ask for card info cannot cancel out of the fare keypad.
            if (charge.RideJob && !charge.AskForCardInfo)
            {
                keyPad.DisableCancel = true;
            }
            keyPad.SubTitle = subTitle;
            keyPad.Show();

            // This test does not check RideJob. Any positive estimate that the driver may not
            // change makes the flow advance at once through Application.ProcessStep(true), right
            // after the keypad is shown.
            if (charge.RideCharge != null && charge.RideCharge.EstCharge > 0 && !charge.RideCharge.DriverChangeFare)
            {
                Application.ProcessStep(true);
            }
        }
    }
}
