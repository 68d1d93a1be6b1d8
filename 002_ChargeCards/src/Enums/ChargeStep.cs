/*
 * Gives each step a fixed integer by position alone. Only AppStartUp is set explicitly, to 0, and
 * every later member is one more than the one before it, so the trailing comments are checkpoints
 * for counting. Reordering, inserting or deleting a member shifts every value after it: inserting
 * one before MainMenu, for instance, would make MainMenu 6. Anything that holds these steps as
 * integers would then read a different step.
 */
namespace ChargeCards.Enums
{
    public enum ChargeStep
    {
        /// <summary>
        /// Being 0, AppStartUp is also what an unassigned ChargeStep field holds.
        /// </summary>
        AppStartUp = 0,
        AskIsCellCorrect,
        AskForCabNo,
        GetDriverCell,
        PhoneActivationError,
        MainMenu, //5
        Login,
        TouchScreen,
        TripStart,
        TripEnd,
        Swipe, //10
        CardNumber,
        CardExpiry,
        CardCVV,
        Fare,
        Tip, //15
        TipOther,
        Confirm,
        ChargeApproved,
        CashReceiptAsk,
        TotalFareTip, //20
        ReceiptTo,
        ReceiptToSMS,
        ReceiptToEMail,
        ReceiptSent,
        CardImprint, //25
        SignatureCapture,
        Dispatch,
        NewDriverCell,
        NewDriverCarrier,
        NewDriverTaxiNumber, //30
        NewDriverSignUpComplete,
        DriverFeeNotice,
        DriverTotal,
        SignUpTaxiNumber,
        SignUpAffiliateCode, //35
        NewSignUpLogin,
        DownLoadNewVersion,
        PracticeSwipe,
        Redemption,
        PayDriver, //40
        JobDetail,
        EndApp,
        PaidCharges,
        ItStarts,
        GettingStarted, //45
        EnterYourCellPhone,
        SelectState,
        EnterCity,
        EnterFleet,
        EnterYourVehicle, //50
        EnterName,
        ConfirmDataEntry,
        SetPin,
        SetPinConfirm,
        ProfileComplete, //55
        /// <summary>
        /// The name stands as written; coming right after ProfileComplete at 55, it is 56.
        /// </summary>
        GettinStarted2of2, 
        LocalRedeemerMaps,
        LocalRedeemerMenu,
        DirectPaymentOptions,
        BankDeposit, //60
        BankDepositTakePicMsg,
        BankRouting,
        BankRoutingConfirm,
        BankAcctNo,
        BankAcctNoConfirm, //65 
        BankHolder,
        BankDepositCheckPic,
        BankDepositCheckPreview,
        PayCardDLMsg,
        PayCardDLPic, //70
        PayCardDLPicPreview,
        AcctCompDirDeposit,
        AcctCompPayCard,
        GetSwipe,
        GetTheSwipe, //75 
        GetTheSwipeNo,
        TPBenefits,
        GetSwipeMenu,
        GetStartComplete,
        CompleteGreatJob, //80
        Complete12BizDays,
        Complete1week,
        AccountComplete,
        HelpMenu,
        AskPin,//85
        DriverProfile,
        OnBoardingQuestions,
        LoginNotification,
        PinLogin,
        CashingLocationsMenu, //90
        PaymentInfo,
        BillingZip,
        NoAction,
        PushMessage,
        PushOnBoardMessage, //95
        ChargeVoucher,
        ValidateVoucherByCardNo,
        Tolls,
        /// <summary>
        /// From here the checkpoints no longer fall on multiples of five, so count from the nearest
        /// one: GPSDisabled, next, is 100, and JobStatus is 101.
        /// </summary>
        BreakTime, //99
        GPSDisabled,
        JobStatus,
        NewDriverSignUp,
        DriverPhoto, //103
        DriverPhotoPreview,
        Tour,
        PracticeJob,
        CashOrCredit, //107 
        ConfirmBase,
        WaitTime,
        ConfirmTotal, //110
        TipFromConfirmTotal,
        TipOtherConfirmTotal,
        ConfirmLicensingInfo,//113 
        DriverProfileMenu,
        PricingInfo,
        PricingInfoOnly,
        LicenseInfo, 
        LicensePicture,//118
        LicenseInfoOnly,
        LicensePictureOnly,
        LicensePreview,
        ProfileCompleteAskBooking,
        ConfirmBookingDataEntry, //123
        DispatchProfileComplete,
        Overview,
        NewPassengerSignUp,
        NewSignUps, //127
        LearnMore, 
        LocalRedeemer,
        AdminMenu, 
        SelectSwipeType,//131
        AirportFee,
        DropFee,
        BookingFee,
        MiscFee, //135
        /// <summary>
        /// Logout is at 136, so a new step added after it takes 137.
        /// </summary>
        Logout, // 136
        /// <summary>
        /// This member takes 137, the value right after Logout, so a member appended below it would
        /// be 138.
        /// </summary>
        NewDriverSignUpCompleteMarker_Unused // 137
    }
}
