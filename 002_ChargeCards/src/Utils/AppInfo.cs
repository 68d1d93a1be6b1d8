/*
 * Holds the app-wide static state and helpers for the driver app: display metrics, service URL
 * selection, the charge-step back stack, the login flow, periodic driver-info refreshes, a break
 * timer, GPS fixes and a socket link to the ride service. GetDriverInfo builds an encrypted login
 * request and stores the reply in Application.MyDriverInfo; DoLogin then checks that record in a
 * fixed order, picks a ChargeStep and calls Application.DisplayStep. A successful DoLogin also
 * registers analytics, opens the socket and creates the timers. After that, the push-message timer
 * fetches newer driver info, and its handler replaces or merges into MyDriverInfo. CurrentStep,
 * PreviousStepList, the timers, MySocketConnection and MyCurrentGpsInfo are shared by all these
 * paths, and CreateTimers must run before anything that uses the timers.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.IO;
using System.Net;
using System.Threading;
using Android.App;
using Android.Content;
using RideService;
using Newtonsoft.Json;
using MobileTransWebAPI.Models;
using System.Threading.Tasks;
using LanvoDex;
using Android.Widget;
using System.Timers;
using BugSense.Core.Model;
using MobileTransWebAPI.Controllers;
using Xamarin.Geolocation;
using Com.Appboy;
using XSockets.ClientAndroid;
using XSockets.ClientAndroid.Common.Event.Arguments;
using RestSharp;
using Android.Views;
using ChargeCards.Enums;

namespace ChargeCards.Utils
{
    /// <summary>
    /// Every member is static, so all callers share one step stack, one pair of timers, one socket
    /// client and one last GPS fix. Timer, RestSharp and socket callbacks reach these fields from
    /// non-UI threads, so work that changes screens is posted back through RunOnUiThread.
    /// </summary>
    public static class AppInfo
    {
        #region public properties

        /// <summary>
        /// When true, the login and refresh handlers switch to ChargeStep.EndApp before showing a
        /// blocking message, and SignaturePromoHeaderUrl uses the Android header image.
        /// </summary>
        public static bool IsAndroid = true;

        public static string MyGPSFile = Path.Combine(Android.OS.Environment.ExternalStorageDirectory.Path, "gps.txt");

        public static string MyDriverInfoFile = Path.Combine(Android.OS.Environment.ExternalStorageDirectory.Path, "driverinfo.txt");

        /// <summary>
        /// The screen-size helpers below all read this one shared metrics object, so it must hold
        /// the display's real metrics before their results mean anything.
        /// </summary>
        public static Android.Util.DisplayMetrics MyMetrics = new Android.Util.DisplayMetrics();

        /// <summary>
        /// Layout resource id last passed to SetCurrentViewById; it stays -1 until the first call.
        /// </summary>
        private static int mViewId = -1;

        /// <summary>
        /// Carrier name that, matched without regard to case or replaced by an empty carrier, makes
        /// GetWebService and CabPayWebServiceURL rewrite the base URL.
        /// </summary>
        public static string H2O = "H2OVox";

        /// <summary>
        /// The four ride-service templates are chosen by GetRideWebServiceURL from the GPS flag and
        /// test mode, and {0} receives the service name.
        /// </summary>
        public static string REST_RIDE_URL = "http://www.ridesvc-local.example:15611/TaxiRideService.svc/json/{0}";

        public static string REST_RIDE_URL_TEST = "http://www.ridesvc-local.example:15612/TaxiRideService.svc/json/{0}";

        public static string REST_RIDE_GPS_URL = "http://www.ridesvc.example:15011/TaxiRideService.svc/json/{0}";

        public static string REST_RIDE_GPS_URL_TEST = "http://www.ridesvc.example:15012/TaxiRideService.svc/json/{0}";

        /// <summary>
        /// Base URL for GetWebService and CabPayWebServiceURL. The _TEST variant replaces it
        /// whenever Application.RunAsTest() returns true.
        /// </summary>
        public static string REST_URL = "https://www.ridesvc.example:15009/MobileTransService.svc/AndroidMJson/{0}";

        public static string REST_URL_TEST = "http://www.ridesvc.example:15510/MobileTransService.svc/AndroidMJson/{0}{1}";

        public static string URL_ORDER_SWIPE_ONLINE = "http://203.0.113.10/test/sidecar/orderOnline.php";

        public static string PRIVACY_URL = "http://www.cardsite.example/privacy/";

        public static string TERMS_URL = "http://www.cardsite.example/terms/";

        public static string OVERVIEW_URL = "http://www.cardsite.example/overview/";

        public static string NEW_PASSENGER_SIGNUP_OVERVIEW_URL = "http://www.cardsite.example/signuptaxipay/";

        /// <summary>
        /// The {0} in these promotional templates is filled by FormattedPromotionalUrl with "test"
        /// in test mode or with nothing otherwise. A template without a placeholder comes back
        /// unchanged.
        /// </summary>
        private static string mEReceiptPromoHeaderUrl = "http://www.cardsite.example/eroverviewch/belBalC{0}2014813513.png";

        private static string mEReceiptPromoFooterUrl = "http://www.cardsite.example/eroverviewch/TWCEmail_201411383127862.png";

        private static string mSignaturePromoHeaderUrl = "http://www.cardsite.example/eroverviewch/belTopC{0}2014813513.png";

        private static string mSignaturePromoHeaderUrlOther = "http://www.cardsite.example/eroverviewch/belTopC{0}2014813513.png";

        private static string mPracticeBookingUrl = "http://www.ridesvc-local.example:15999/IntegratedRideService.svc/praticetrip/{0}";

        private static string mSampleTaxiLicenseUrl = "http://www.cardsite.example/eroverviewch/PaymentCardExample.jpg";

        public static bool ShowSpashScreen = true;

        public static string AppVersion = "";

        public static int ScreenResetDelay = 30000;

        public static int WebServiceTimeOut = 45000;

        /// <summary>
        /// Back stack for ReturnToPreviousStep. Every assignment through the CurrentStep setter
        /// pushes the step being left, unless that step is NoAction.
        /// </summary>
        public static List<ChargeCards.Enums.ChargeStep> PreviousStepList = new List<Enums.ChargeStep>();

        /// <summary>
        /// Backing field of CurrentStep. ReturnToPreviousStep writes it directly so that going back
        /// does not push onto PreviousStepList.
        /// </summary>
        private static ChargeCards.Enums.ChargeStep mCurrentStep = Enums.ChargeStep.AppStartUp;

        /// <summary>
        /// One-shot override for ReturnToPreviousStep. NoAction means no override, and the field is
        /// reset to NoAction once it has been used.
        /// </summary>
        public static ChargeCards.Enums.ChargeStep ForceReturnToStep = ChargeCards.Enums.ChargeStep.NoAction;

        /// <summary>
        /// Local time of the last assignment through the CurrentStep setter. Direct writes to
        /// mCurrentStep in ReturnToPreviousStep leave it unchanged.
        /// </summary>
        public static DateTime CurrentStepDateTime;

        /// <summary>
        /// Set by service_GetLatestDriverInfoCompleted when a newer minimum version arrives while
        /// the driver is busy, so the download can be offered later instead of interrupting the
        /// current step.
        /// </summary>
        public static bool AskToDownloadLatest = true;

        /// <summary>
        /// Seconds added to UTC now when the refresh request key is stamped, so the key follows the
        /// server clock instead of the device clock.
        /// </summary>
        public static double ServerTimeOffset = 0;

        public static string MasterVoucherNo = "";

        public static bool BankDepositFromMainMenu;

        /// <summary>
        /// Periodic driver-info refresh timer. CreateTimers rebuilds it, EnablePushMessagesTimer
        /// starts it, and service_GetLatestDriverInfoCompleted changes its interval.
        /// </summary>
        private static System.Timers.Timer mTimerCheckPushMessages;

        /// <summary>
        /// One-shot break timer. CreateTimers creates it only once; SetBreakTimer arms it, and when
        /// it fires the driver is marked available again.
        /// </summary>
        private static System.Timers.Timer mTimerBreak;

        public static PowerConnectionReceiver MyPowerInfo;

        public static GPSInfo MyCurrentGpsInfo;

        /// <summary>
        /// Socket client shared by InitXSockets and UpdateGpsInfo. UpdateGpsInfo clears and
        /// rebuilds it when it finds it disconnected.
        /// </summary>
        public static XSocketClient MySocketConnection;

        /// <summary>
        /// Holds the encrypted payload of the most recent login request built by GetDriverInfo.
        /// </summary>
        private static string mLastLoginRequest = "";

        /// <summary>
        /// Starts at DateTime.MinValue, so the first background check in UpdateGpsInfo always
        /// passes the 4-second throttle.
        /// </summary>
        private static DateTime mLastBackgroundPulse;

        public static Android.Content.Res.Resources MyResources { get { return Application.MyApplication.Resources; } }

        /// <summary>
        /// Single shared text lookup; AppTexts.GetText turns a LangKey into a string from the app
        /// resources.
        /// </summary>
        public static readonly AppTexts LANG = new AppTexts();

        public static string ProfilePictureMsg = "We also need to make sure that the driver listed on your payment card matches the photo of the driver seen in your vehicle. Please point your phone's camera toward the driver's identification as shown on the sample below:";
        #endregion 

        #region screen properties
        /// <summary>
        /// User is leaving the app... May be to check on something
        /// </summary>
        public static bool AppInBackground { get { return ((GPSInfo.MyService == null) ? false : GPSInfo.MyService.IsApplicationBroughtToBackground); } }
       
        /// <summary>
        /// Takes the display density minus one and raises anything below 1 to 1. For example,
        /// density 3.0 gives 2.0, while 1.5 gives 0.5, which becomes 1.0; the factor is therefore
        /// never below 1.
        /// </summary>
        public static float ScreenDensity
        {
            get 
            {
                float density = MyMetrics.Density - 1;
                if (density < 1f)
                {
                    density = 1f;
                }
                return density;
            }
        }

        /// <summary>
        /// Multiplies by ScreenDensity and truncates toward zero. For example, 45 at a factor of
        /// 1.5 gives 67.5, which becomes 67.
        /// </summary>
        public static int ScaledHeight(int pHeight)
        {
            var scaledHeight = (int)(pHeight * ScreenDensity);
            return scaledHeight;
        }

        /// <summary>
        /// Uses the raw pixel height, so every screen that counts as tiny (320 or less) also counts
        /// as small.
        /// </summary>
        public static bool IsSmallScreen()
        {
            return (MyMetrics.HeightPixels <= 480);
        }

        public static bool IsTinyScreen()
        {
            return (MyMetrics.HeightPixels <= 320);
        }
        /// <summary>
        /// Heights from 481 to 600 pixels are neither small nor large.
        /// </summary>
        public static bool IsLargeScreen()
        {
            return (MyMetrics.HeightPixels > 600);
        }

        public static int ScreenHeight
        {
            get { return MyMetrics.HeightPixels; }
        }

        public static int ScreenWidth
        {
            get { 
                return MyMetrics.WidthPixels; 
            }
        }

        /// <summary>
        /// Divides the pixel width by the scaled density and rounds to the nearest int; for
        /// example, 1080 pixels at 3.0 gives 360.
        /// </summary>
        public static int ScreenWidthForBrowser
        {
            get { 
                return Convert.ToInt32(MyMetrics.WidthPixels / MyMetrics.ScaledDensity); 
            }
        }

        /// <summary>
        /// For example, a 1920-pixel-tall screen at density 3.0 gives 640; any fraction is
        /// truncated by the int cast.
        /// </summary>
        public static int ConvertPixelsToDp()
        {
            // get the screen height in dp independent of the screen density/resolution
            var dpHeightInPixels = (int)(ScreenHeight / MyMetrics.Density);
            return dpHeightInPixels;
        }
        #endregion

        #region app util functions
        /// <summary>
        /// Registers the logged-in driver with the crash reporter, Flurry and Appboy, then connects
        /// the socket. It returns without doing anything when DriverID is zero or negative, and it
        /// expects Application.MyDriverInfo to be set. DoLogin calls it only after all of its login
        /// checks pass.
        /// </summary>
        private static void SetAnalyticsUserInfo()
        {
            if (Application.MyDriverInfo.DriverID <= 0)
            {
                return;
            }

            long lDriverID = Application.MyDriverInfo.DriverID;
            Com.Flurry.Android.FlurryAgent.SetUserId(lDriverID.ToString());
            ((BugSense.Core.BugSenseHandlerBase)BugSense.Xamarin.BugSenseHandler.Instance).CrashExtraData.Add(new CrashExtraData("driverid", Application.MyDriverInfo.DriverID.ToString()));

            // The Appboy user is switched to the driver id, so the attributes set below are
            // attached to this driver.
            Appboy lAppboy = Appboy.GetInstance(Application.MyApplication);
            lAppboy.ChangeUser(Application.MyDriverInfo.DriverID.ToString());

            // The affiliate driver id is added to the crash data and to Appboy only when it is
            // positive.
            if (Application.MyDriverInfo.AffiliateDriverID > 0)
            {
                ((BugSense.Core.BugSenseHandlerBase)BugSense.Xamarin.BugSenseHandler.Instance).CrashExtraData.Add(new CrashExtraData("affiliatedriverid", Application.MyDriverInfo.AffiliateDriverID.ToString()));
                lAppboy.CurrentUser.SetCustomUserAttribute("AppPass", Application.MyDriverInfo.AffiliateDriverID);
            }

            ((BugSense.Core.BugSenseHandlerBase)BugSense.Xamarin.BugSenseHandler.Instance).UserIdentifier = Application.MyDriverInfo.DriverID.ToString();
            lAppboy.CurrentUser.SetCustomUserAttribute("affiliateid", Application.MyDriverInfo.AffiliateName);
            lAppboy.CurrentUser.SetCustomUserAttribute("Appver", Application.MyDriverInfo.AffiliateID);
            // The email is sent only when it is non-empty, so an existing Appboy email is not
            // replaced with a blank one.
            if (!StringUtils.IsNullOrEmpty(Application.MyDriverInfo.Email))
            {
                lAppboy.CurrentUser.SetEmail(Application.MyDriverInfo.Email);
            }
            lAppboy.CurrentUser.SetPhoneNumber(Application.MyDriverInfo.Cell);
            lAppboy.CurrentUser.SetCustomUserAttribute("AffildriverPhone", Application.MyDriverInfo.Cell);

            // Runs last, after the driver id is known, because InitXSockets sends DriverID to the
            // socket controller.
            InitXSockets();
        }

        /// <summary>
        /// Asks the launcher, once per install, to add a home-screen shortcut to this app. The
        /// stored ShortCutCreated flag is the guard, and it is set only after SendBroadcast
        /// returns. Any exception is swallowed and leaves the flag false, so the next call tries
        /// again.
        /// </summary>
        public static void SetupShortcut()
        {
            if (ShortCutCreated)
            {
                return;
            }

            try
            {
                Intent shortcutIntent = new Intent("com.android.launcher.action.INSTALL_SHORTCUT");
                shortcutIntent.PutExtra(Intent.ExtraShortcutName, "QualeVik");
                // Tells the launcher not to add a second copy when a shortcut with the same name
                // already exists.
                shortcutIntent.PutExtra("duplicate", false);
                var myClassName = Application.MyApplication.LocalClassName;
                var myPackageName = Application.MyApplication.PackageName;
                var component = new ComponentName(myPackageName, myClassName);
                // The shortcut opens a main-action intent aimed at this app's package and the
                // class name taken from Application.MyApplication.
                shortcutIntent.PutExtra(Intent.ExtraShortcutIntent, new Intent(Intent.ActionMain).SetComponent(component));
                var pictureIcon = Intent.ShortcutIconResource.FromContext(Application.MyApplication, Resource.Drawable.Icon);
                shortcutIntent.PutExtra(Intent.ExtraShortcutIconResource, pictureIcon);
                Application.MyApplication.SendBroadcast(shortcutIntent);

                ShortCutCreated = true;
            }
            catch { 
            }
        }

        /// <summary>
        /// Stored in private shared preferences so that it survives restarts. The getter returns
        /// false when reading fails, and the setter ignores write failures.
        /// </summary>
        private static bool ShortCutCreated
        {
            get
            {
                try
                {
                    ISharedPreferences preferences = Application.MyApplication.GetSharedPreferences("QualeVik", FileCreationMode.Private);
                    return preferences.GetBoolean("ShortCutCreated", false);
                }
                catch (Exception e) { }
                return false;
            }
            set
            {
                try
                {
                    ISharedPreferences preferences = Application.MyApplication.GetSharedPreferences("QualeVik", FileCreationMode.Private);
                    ISharedPreferencesEditor preferenceEditor = preferences.Edit();
                    preferenceEditor.PutBoolean("ShortCutCreated", value);
                    preferenceEditor.Commit();
                }
                catch (Exception e) { }
            }
        }

        /// <summary>
        /// Extension method: it sets the activity's layout and records the id so that
        /// GetCurrentViewById can report which layout is showing.
        /// </summary>
        public static void SetCurrentViewById(this Activity pActivity, int id)
        {
            pActivity.SetContentView(id);
            mViewId = id;
        }

        public static int GetCurrentViewById()
        {
            return mViewId;
        }
        #endregion

        #region promotional images
        public static string SignaturePromoHeaderUrl
        {
            get
            {
                if (AppInfo.IsAndroid)
                {
                    return AppInfo.FormattedPromotionalUrl(mSignaturePromoHeaderUrl);
                } else {
                    return AppInfo.FormattedPromotionalUrl(mSignaturePromoHeaderUrlOther);
                }
            }
        }

        public static string SampleTaxiLicenseUrl { get { return AppInfo.FormattedPromotionalUrl(mSampleTaxiLicenseUrl); } }

        public static string EReceiptPromoHeaderUrl { get { return AppInfo.FormattedPromotionalUrl(mEReceiptPromoHeaderUrl); } }

        public static string EReceiptPromoFooterUrl { get { return AppInfo.FormattedPromotionalUrl(mEReceiptPromoFooterUrl); } }
        
        public static string PracticeBookingUrl { get { return AppInfo.FormattedPromotionalUrl(mPracticeBookingUrl); } }

        /// <summary>
        /// Fills {0} with "test" when Application.RunAsTest() is true, otherwise with an empty
        /// string.
        /// </summary>
        private static string FormattedPromotionalUrl(string url)
        {
            return String.Format(url, Application.RunAsTest() ? "test" : "");
        }
        #endregion

        #region charge step
        /// <summary>
        /// Each assignment pushes the step being left onto PreviousStepList and stamps
        /// CurrentStepDateTime. Assigning the same step twice therefore pushes a duplicate, which
        /// ReturnToPreviousStep strips later.
        /// </summary>
        public static ChargeCards.Enums.ChargeStep CurrentStep
        {
            get { return mCurrentStep; }
            set
            {
                // The break makes the loop body run at most once, so this acts as a single
                // conditional push that skips NoAction.
                while (mCurrentStep != ChargeCards.Enums.ChargeStep.NoAction)
                {
                    PreviousStepList.Add(mCurrentStep);
                    break;
                }
                mCurrentStep = value;
                CurrentStepDateTime = System.DateTime.Now;
            }
        }

        /// <summary>
        /// Moves mCurrentStep back without going through the setter, so nothing is pushed. A
        /// pending ForceReturnToStep wins and removes one matching entry from the top of the stack.
        /// Otherwise, copies of the current step on top are dropped and the next entry is popped,
        /// and MainMenu is used when nothing is left. For example, stack [MainMenu, Login, Login]
        /// with current Login strips both Login entries, pops MainMenu, and leaves the stack empty.
        /// </summary>
        internal static void ReturnToPreviousStep()
        {
            if (ForceReturnToStep != ChargeStep.NoAction)
            {
                mCurrentStep = ForceReturnToStep;
                ForceReturnToStep = ChargeStep.NoAction;
                // Removes the forced step from the top of the stack so that a later back step does
                // not return to it again.
                if (PreviousStepList.Count > 0 && PreviousStepList.Last() == mCurrentStep)
                {
                    PreviousStepList.RemoveAt(PreviousStepList.Count - 1);
                }
                return;
            }

            // An empty history always falls back to the main menu.
            if (PreviousStepList.Count <= 0)
            {
                mCurrentStep = ChargeStep.MainMenu;
                return;
            }

            // Eliminate back to back entries of the current step
            while (PreviousStepList.Count > 0 && PreviousStepList.Last() == mCurrentStep)
            {
                PreviousStepList.RemoveAt(PreviousStepList.Count - 1);
            }

            if (PreviousStepList.Count > 0)
            {
                mCurrentStep = PreviousStepList.Last();
                PreviousStepList.RemoveAt(PreviousStepList.Count - 1);
            }
            else
            {
                mCurrentStep = ChargeStep.MainMenu;
            }
        }

        // The app has no passenger pledge screen, so the passenger sign-up ends at the main menu.
        internal static void SetPassengerPledgeStep()
        {
            CurrentStep = ChargeStep.MainMenu;
        }
        #endregion

        #region restsharp service functions

        /// <summary>
        /// Builds a RestSharp client on the production or test base URL. When the carrier is
        /// unknown or equals H2O, the URL is lower-cased and every occurrence of "svc" gets
        /// "/mserv1/" inserted after it, which sends these devices to a different service path.
        /// </summary>
        public static RestClient GetWebService()
        {
            var lUrl = REST_URL;

            if (Application.RunAsTest())
            {
                lUrl = REST_URL_TEST;
            }

            if (StringUtils.IsNullOrEmpty(PhoneInfo.CarrierName) || PhoneInfo.CarrierName.Equals(H2O, StringComparison.CurrentCultureIgnoreCase))
            {
                // string.Replace works on every match in the whole lower-cased URL, not only on
                // the first one.
                lUrl = lUrl.ToLower().Replace("svc", "svc/mserv1/");
            }

            var lClient = new RestClient(lUrl);
            return lClient;
        }

        // The MelvaVo web api's requests, relative to GetWebService's base.
        public static string GetMelvaVoWebApiUri()
        {
            return "api/";
        }
        #endregion

        #region service functions
        /// <summary>
        /// Checks Application.MyDriverInfo in a fixed order: phone number, error message, frozen
        /// device, inactive account, failed login, missing PIN. The first check that fails picks a
        /// step or a blocking message and returns. Only a record that passes every check registers
        /// analytics, saves the ids to the device, creates the timers and reaches the main menu,
        /// login notification or onboarding.
        /// </summary>
        public static void DoLogin()
        {
            // Without a confirmed phone number the driver has to enter it first
            if (PhoneInfo.AskIfPhoneNoIsCorrect || StringUtils.IsNullOrEmpty(PhoneInfo.DevicePhoneNo))
            {
                CurrentStep = ChargeStep.GetDriverCell;
                Application.DisplayStep();
                return;
            }

            // Without driver info there is nothing to check, and the step stays as it is.
            if (Application.MyDriverInfo == null)
            {
                return;
            }

            DriverInfo lInfo = Application.MyDriverInfo;

            // Any server error message stops the login. The rating prompt counters are still taken
            // from this record first.
            if (!StringUtils.IsNullOrEmpty(lInfo.ErrorMsg))
            {
                LanvoDex.Controls.AppRater.EventsUntilPrompt = lInfo.RateAppAfterChargeApprovedCount;
                LanvoDex.Controls.AppRater.RepeatDays = lInfo.RateAppRepeatEveryXDays;

                if (IsAndroid)
                {
                    CurrentStep = ChargeStep.EndApp;
                }

                bool lEndApp = true;
                // Only this exact message text lets the driver re-enter the phone number; every
                // other error ends the app.
                if (Application.MyDriverInfo.ErrorMsg.Equals("Phone number not found"))
                {
                    CurrentStep = ChargeStep.GetDriverCell;
                    lEndApp = false;
                }

                ChargeCards.Forms.MessageForm lMsg = new ChargeCards.Forms.MessageForm("Login Error", Application.MyDriverInfo.ErrorMsg);
                // The flag passed to Show is true unless the error was the unknown phone number.
                lMsg.Show(lEndApp);
                return;
            }

            // A frozen device ends the app, and the message includes the driver id and cell so
            // that support can find the account.
            if (Application.MyDriverInfo.DeviceFrozen)
            {
                if (IsAndroid)
                {
                    CurrentStep = ChargeStep.EndApp;
                }

                StringBuilder lFrozenMsg = new StringBuilder("This device has been frozen. Please contact support.");
                lFrozenMsg.AppendFormat("\nDriver ID: {0}", Application.MyDriverInfo.DriverID);
                lFrozenMsg.AppendFormat("\nCell: {0}", Application.MyDriverInfo.Cell);
                ChargeCards.Forms.MessageForm lMsg = new ChargeCards.Forms.MessageForm("Device Frozen", lFrozenMsg.ToString());
                lMsg.Show(true);
                return;
            }

            // An inactive driver with no affiliate yet is sent to sign-up with a fresh
            // DriverProfile. An inactive driver who has an affiliate ends the app with a message
            // instead.
            if (!Application.MyDriverInfo.Active)
            {
                // Not signed up with an affiliate yet
                if (Application.MyDriverInfo.AffiliateID <= 0)
                {
                    CurrentStep = ChargeStep.GettingStarted;
                    Application.NewDriverProfile = new DriverProfile();
                    Application.DisplayStep();
                    return;
                }

                if (IsAndroid)
                {
                    CurrentStep = ChargeStep.EndApp;
                }

                StringBuilder lInactiveMsg = new StringBuilder("This account is not active. Please contact support.");
                lInactiveMsg.AppendFormat("\nDriver ID: {0}", Application.MyDriverInfo.DriverID);
                lInactiveMsg.AppendFormat("\nCell: {0}", Application.MyDriverInfo.Cell);
                ChargeCards.Forms.MessageForm lMsg = new ChargeCards.Forms.MessageForm("Not Active", lInactiveMsg.ToString());
                lMsg.Show(true);
                return;
            }

            if (lInfo.LoginFailed && lInfo.DisplayLogout)
            {
                CurrentStep = ChargeStep.Login;
                Application.DisplayStep();
                return;
            }

            // A null PIN also sends the driver to sign-up. An empty but non-null PIN passes this
            // check.
            if (Application.MyDriverInfo.DriverPin == null)
            {
                CurrentStep = ChargeStep.GettingStarted;
                Application.NewDriverProfile = new DriverProfile();
                Application.DisplayStep();
                return;
            }

            SetAnalyticsUserInfo();

            // Saves the driver ids and dispatch setting to the device file before the timers are
            // created, so a later start can read them.
            Application.CurrentFileInfo.AffiliateDriverID = Application.MyDriverInfo.AffiliateDriverID;
            Application.CurrentFileInfo.DriverID = Application.MyDriverInfo.DriverID;
            Application.CurrentFileInfo.DispatchJobs = Application.MyDriverInfo.DispatchJobs;
            Application.SaveFileInfoToDevice();

            // Must run before service_GetLatestDriverInfoCompleted or SetBreakTimer, which both
            // use the timers created here.
            CreateTimers();

            // Onboarding takes priority. Next, a driver who shows the logout option, or whose PIN
            // equals the PIN saved on the device, goes straight to the main menu. Anyone else sees
            // the login notification step first.
            if (Application.MyDriverInfo.OnBoardingRequired)
            {
                CurrentStep = ChargeStep.GettingStarted;
                Application.NewDriverProfile = new DriverProfile();
            }
            else if (lInfo.DisplayLogout || Application.MyDriverInfo.DriverPin == Application.CurrentFileInfo.PIN)
            {
                CurrentStep = ChargeStep.MainMenu;
            }
            else
            {
                CurrentStep = ChargeStep.LoginNotification;
            }

            Application.DisplayStep();
            // Real-time pulsing starts only after a complete login.
            PowerConnectionReceiver.InitRealTimePulsing();
        }

        /// <summary>
        /// Handles the periodic refresh response on the UI thread. An empty or failed response is
        /// ignored. A clean record replaces MyDriverInfo as a whole, while a record with an error
        /// message is merged field by field into the current one. A frozen device ends the app
        /// before anything is stored.
        /// </summary>
        public static void service_GetLatestDriverInfoCompleted(IRestResponse pResult)
        {
            if (pResult == null || !StringUtils.IsNullOrEmpty(pResult.ErrorMessage) || StringUtils.IsNullOrEmpty(pResult.Content))
            {
                return;
            }

            // When deserialization fails, the raw content is shown and lInfo stays null, so the
            // null check below ends the handler.
            DriverInfo lInfo = null;
            try
            {
                lInfo = JsonConvert.DeserializeObject<DriverInfo>(pResult.Content);
            }
            catch (Exception e)
            {
                string msg = string.Format("service_GetLatestDriverInfoCompleted {0}", e.Message);
                Application.LogIt(msg);
                Application.MyApplication.ShowAlert("Couldn't understand.", pResult.Content);
            }

            if (lInfo == null)
            {
                return;
            }

            if (lInfo.DeviceFrozen)
            {
                StringBuilder lFrozenMsg = new StringBuilder("This device has been frozen. Please contact support.");
                lFrozenMsg.AppendFormat("\nDriver ID: {0}", lInfo.DriverID);
                lFrozenMsg.AppendFormat("\nCell: {0}", lInfo.Cell);
                if (IsAndroid)
                {
                    CurrentStep = ChargeStep.EndApp;
                }
                ChargeCards.Forms.MessageForm lMsg = new ChargeCards.Forms.MessageForm("Frozen", lFrozenMsg.ToString());
                lMsg.Show(true);
                return;
            }

            // A newer version is required
            if (PhoneInfo.AppVersion < lInfo.MinAppVersion)
            {
                // The download starts right away only in the background or on the main menu. On
                // any other step, AskToDownloadLatest is set so the current screen is not
                // interrupted.
                if (AppInBackground || CurrentStep == ChargeStep.MainMenu)
                {
                    Application.DownloadNewVersion();
                }
                else
                {
                    AskToDownloadLatest = true;
                }
            }

            // Keeps the record as it was before this response. The interval and affiliate
            // comparisons below need the old values even after MyDriverInfo has been replaced.
            DriverInfo lCurrent = Application.MyDriverInfo;
            if (StringUtils.IsNullOrEmpty(lInfo.ErrorMsg))
            {
                Application.MyDriverInfo = lInfo;
            }
            else
            {
                // Even when the server reports an error, a non-empty PIN from it updates both PIN
                // fields, and the push messages are always copied.
                if (!StringUtils.IsNullOrEmpty(lInfo.DriverPin))
                {
                    Application.MyDriverInfo.DriverPin = lInfo.DriverPin;
                    Application.MyDriverInfo.TaxiPayPin = lInfo.DriverPin;
                }
                Application.MyDriverInfo.PushMessages = lInfo.PushMessages;

                // Zero minutes means the 10-minute default, as in CreateTimers.
                if (lInfo.UpdateDriverProfileTimer == 0)
                {
                    lInfo.UpdateDriverProfileTimer = 10;
                }

                // The timer is stopped and restarted only when the interval in minutes changes.
                // For example, 5 minutes gives 5 * 60 * 1000 = 300000 ms. A value that is not
                // positive leaves the old interval but still restarts the timer.
                if (lCurrent.UpdateDriverProfileTimer != lInfo.UpdateDriverProfileTimer)
                {
                    mTimerCheckPushMessages.Stop();
                    if (lInfo.UpdateDriverProfileTimer > 0)
                    {
                        mTimerCheckPushMessages.Interval = lInfo.UpdateDriverProfileTimer * 60 * 1000;
                    }
                    Application.MyDriverInfo.UpdateDriverProfileTimer = lInfo.UpdateDriverProfileTimer;
                    mTimerCheckPushMessages.Start();
                }

                // The affiliate driver id is taken only when the record belongs to the same
                // driver.
                if (lCurrent.AffiliateDriverID != lInfo.AffiliateDriverID && lCurrent.DriverID == lInfo.DriverID)
                {
                    lCurrent.AffiliateDriverID = lInfo.AffiliateDriverID;
                }

                // Dispatch, GPS and settings values are copied onto the existing record, so the
                // driver's other fields keep their current values.
                lCurrent.DispatchAvailable = lInfo.DispatchAvailable;
                lCurrent.DispatchAvailableTime = lInfo.DispatchAvailableTime;
                lCurrent.DispatchCarmel = lInfo.DispatchCarmel;
                lCurrent.DispatchCCSi = lInfo.DispatchCCSi;
                lCurrent.DispatchJobs = lInfo.DispatchJobs;
                lCurrent.GPSUpdateTime = lInfo.GPSUpdateTime;
                lCurrent.GPSWarningMsg = lInfo.GPSWarningMsg;
                lCurrent.GPSWarningRepeatTime = lInfo.GPSWarningRepeatTime;
                lCurrent.GPSWarningTime = lInfo.GPSWarningTime;
                lCurrent.Settings = lInfo.Settings;
            }

            // Only the main menu is redrawn, because it is the screen that shows these refreshed
            // values.
            if (CurrentStep == ChargeStep.MainMenu)
            {
                Application.DisplayStep();
            }
        }

        public static void CheckForJob()
        {
            // Check for a job that has been dispatched
            RideDriver lDriver = new RideDriver();
            lDriver.GetActiveRidesSync();
        }

        /// <summary>
        /// Runs on the UI thread after the asynchronous login request. A non-200 status ends the
        /// app with the transport error. A 200 with a clean record stores it and runs DoLogin and
        /// CheckForJob. A record with an error message ends the app.
        /// </summary>
        private static void service_GetDriverInfoCompleted(IRestResponse pResult)
        {
            // We did not get a status code 200, tell the driver
            if ((int)pResult.StatusCode != 200)
            {
                // RestSharp's ErrorMessage is preferred; when it is empty, the HTTP status
                // description is shown instead.
                string lError = pResult.ErrorMessage;
                if (StringUtils.IsNullOrEmpty(lError))
                {
                    lError = pResult.StatusDescription;
                }

                if (IsAndroid)
                {
                    CurrentStep = ChargeStep.EndApp;
                }

                ChargeCards.Forms.MessageForm lMsg1 = new ChargeCards.Forms.MessageForm("Something went wrong.", lError);
                lMsg1.Show(true);
                return;
            }

            // The catch also covers exceptions thrown inside DoLogin and CheckForJob, and in every
            // case it shows the raw response body.
            try
            {
                DriverInfo lInfo = JsonConvert.DeserializeObject<DriverInfo>(pResult.Content);

                if (StringUtils.IsNullOrEmpty(lInfo.ErrorMsg))
                {
                    Application.MyDriverInfo = lInfo;
                    DoLogin();
                    CheckForJob();
                }
                else
                {
                    if (IsAndroid)
                    {
                        CurrentStep = ChargeStep.EndApp;
                    }

                    Application.LogIt("service_GetDriverInfoCompleted login error");
                    ChargeCards.Forms.MessageForm lMsg1 = new ChargeCards.Forms.MessageForm("Something went wrong.", lInfo.ErrorMsg);
                    lMsg1.Show(true);
                }
            }
            catch (Exception)
            {
                Application.MyApplication.ShowAlert("FleetPay", pResult.Content);
            }
        }
        #endregion

        #region screen methods
        /// <summary>
        /// Builds the how-to-get-paid text. The first sentence comes from the StringBuilder
        /// constructor and the second is added with a trailing newline.
        /// </summary>
        public static string HowToGetPaidMsg()
        {
            StringBuilder lMsg = new StringBuilder("To get the most out of QualeVik, please make sure at least two emails are on file in every app.");
            lMsg.AppendLine("To do so, tap more and than tap edit profile. From there, tap edit profile and add your second email.");
            return lMsg.ToString();
        }

        /// <summary>
        /// Builds a small HTML page linking TERMS_URL and PRIVACY_URL. A non-empty pTextColor is
        /// put into the body's color style.
        /// </summary>
        public static string TermsAndConditionsHtml(string pTextColor)
        {
            string lHtml = "<html><body style=\"color:{COLOR}\">";
            if (!StringUtils.IsNullOrEmpty(pTextColor))
            {
                lHtml = lHtml.Replace("{COLOR}", pTextColor);
            }

            StringBuilder lBuilder = new StringBuilder(lHtml);
            string lLinks = string.Format("By using this app you agree to the <a href=\"{0}\">Terms and Conditions</a> and the <a href=\"{1}\">Privacy Policy</a>.", TERMS_URL, PRIVACY_URL);
            lBuilder.AppendFormat("<p>{0}</p></body></html>", lLinks);
            return lBuilder.ToString();
        }

        public static double AppVersionAsDouble
        {
            get
            {
                List<string> lParts = AppVersion.Split(new char[] { '.' }).ToList();
                while (lParts.Count > 2)
                {
                    lParts.RemoveAt(lParts.Count - 1);
                }
                return Convert.ToDouble(string.Join(".", lParts.ToArray()), CultureInfo.CreateSpecificCulture("en-US"));
            }
        }

        /// <summary>
        /// Intro line followed by one label per line for the license fields the driver must
        /// confirm.
        /// </summary>
        public static string ConfirmLicenseInfoMsg
        {
            get
            {
                StringBuilder lMsg = new StringBuilder();
                lMsg.AppendLine("Please confirm that the information below matches the license shown on your payment card. If anything is incorrect, please contact your company.");
                lMsg.AppendLine("Driver Name");
                lMsg.AppendLine("License No");
                lMsg.AppendLine("Expiration");
                lMsg.AppendLine("Company Name");
                lMsg.AppendLine("Vehicle No");
                return lMsg.ToString();
            }
        }
        #endregion

        #region time functions
        /// <summary>
        /// Synchronous GET with a 10-second timeout. The response body is parsed as a double using
        /// the current culture.
        /// </summary>
        public static double GetServerTime()
        {
            RestClient service = GetWebService();

            RestRequest request = new RestRequest("GetServerTime", Method.GET);
            request.Timeout = 10000;
            var response = service.Execute(request);
            return Convert.ToDouble(response.Content);
        }

        /// <summary>
        /// Returns UTC minus local time in hours, which is positive west of UTC. For example, at
        /// 07:00 local when it is 12:00 UTC, the result is 5.
        /// </summary>
        public static decimal GetUTCOffset()
        {
            return (decimal)DateTime.UtcNow.Subtract(DateTime.Now).TotalHours;
        }
        #endregion

        #region ride service functions
        /// <summary>
        /// Shortcut for the non-GPS ride endpoint.
        /// </summary>
        public static RestClient GetRideWebService(String pService, String pRequestName)
        {
            return GetRideWebService(pService, pRequestName, false);
        }

        /// <summary>
        /// The client's base URL already contains the request name, appended after a slash.
        /// </summary>
        public static RestClient GetRideWebService(String pService, String pRequestName, bool pGps)
        {
            var lUrl = GetRideWebServiceURL(pService, pGps) + "/" + pRequestName;
            var lClient = new RestClient(lUrl);
            return lClient;
        }

        /// <summary>
        /// Chooses one of four templates: the GPS flag picks the GPS host, and test mode picks the
        /// test port. The service name is then formatted into {0}.
        /// </summary>
        public static string GetRideWebServiceURL(String pService, bool pGps)
        {
            var lUrl = REST_RIDE_URL;

            // Load balance requests that might have delayed processing
            if (pGps)
            {
                lUrl = REST_RIDE_GPS_URL;
            }

            if (Application.RunAsTest())
            {
                if (pGps)
                {
                    lUrl = REST_RIDE_GPS_URL_TEST;
                }
                else
                {
                    lUrl = REST_RIDE_URL_TEST;
                }
            }

            return String.Format(lUrl, pService);
        }
        #endregion

        #region driver service functions
        /// <summary>
        /// Collects device details and the saved credentials into the login request. AppVersion
        /// gets "12" in front on Apple devices and "0" on others. For example, AppVersion "3.1"
        /// becomes "03.1" here. A null PIN is encrypted as an empty string.
        /// </summary>
        private static DriverLogin GetLoginInfo()
        {
            DriverLogin lLogin = new DriverLogin();

            lLogin.Phone = PhoneInfo.DevicePhoneNo;
            lLogin.AppVersion = (PhoneInfo.Manufacturer.Equals("Apple", StringComparison.CurrentCultureIgnoreCase) ? "12" : "0") + AppVersion;
            lLogin.SerialNo = PhoneInfo.SerialNo;
            lLogin.Model = PhoneInfo.Model;
            lLogin.Manufacturer = PhoneInfo.Manufacturer;
            lLogin.OSVersion = PhoneInfo.OSVersion;
            lLogin.PushToken = PhoneInfo.PushMessageRegistrationID;
            lLogin.CarrierName = PhoneInfo.CarrierName;
            lLogin.PhoneType = PhoneInfo.PhoneType;

            AffDriverLoginInfo lInfo = Application.GetLoginInfo();
            lLogin.UserID = lInfo.UserID;
            lLogin.UserPwd = StringUtils.Encrypt(lInfo.PIN ?? "");

            return lLogin;
        }
        #endregion

        #region power manager
        #region timer functions
        /// <summary>
        /// Reads the refresh interval in minutes from the driver record, where 0 means 10, and
        /// converts it to milliseconds: 10 * 60 * 1000 = 600000. The refresh timer is rebuilt on
        /// every call. The break timer is created only once, and SetBreakTimer later replaces its
        /// interval. Neither timer is started here.
        /// </summary>
        private static void CreateTimers()
        {
            DriverInfo lDriver = Application.MyDriverInfo;

            if (lDriver.UpdateDriverProfileTimer == 0)
            {
                lDriver.UpdateDriverProfileTimer = 10;
            }

            int lSeconds = 60;
            int lInterval = lDriver.UpdateDriverProfileTimer * lSeconds * 1000;
            mTimerCheckPushMessages = new System.Timers.Timer(lInterval);
            mTimerCheckPushMessages.Elapsed += new ElapsedEventHandler(mTimerCheckPushMessages_Elapsed);

            if (mTimerBreak == null)
            {
                mTimerBreak = new System.Timers.Timer(lInterval);
                mTimerBreak.Elapsed += new ElapsedEventHandler(mTimerBreak_Elapsed);
                mTimerBreak.Enabled = false;
            }
        }


        /// <summary>
        /// Creates the timers first when none exist yet, so it can be called before DoLogin has
        /// run.
        /// </summary>
        public static void EnablePushMessagesTimer()
        {
            if (mTimerCheckPushMessages == null)
            {
                CreateTimers();
            }

            if (mTimerCheckPushMessages.Enabled == false)
            {
                mTimerCheckPushMessages.Enabled = true;
            }
        }

        /// <summary>
        /// Arms the one-shot break timer for the given number of minutes. Any exception while
        /// setting the interval or starting the timer is swallowed, so such a call leaves the timer
        /// as it was.
        /// </summary>
        public static void SetBreakTimer(double pBreakMins)
        {
            if (!mTimerBreak.Enabled)
            {
                mTimerBreak.Enabled = true;
            }

            try
            {
                // The interval in milliseconds must fit in an int32
                if (pBreakMins > 35791)
                {
                    // 35791 minutes is 35791 * 60000 = 2,147,460,000 ms, just below Int32.MaxValue
                    // (2,147,483,647).
                    pBreakMins = 35791;
                }
                mTimerBreak.Interval = pBreakMins * 60.0 * 1000.0;
                // AutoReset off makes the timer fire once, ending the break a single time.
                mTimerBreak.AutoReset = false;
                mTimerBreak.Start();
            }
            catch (Exception e)
            {

            }
        }

        public static void StopBreakTimer()
        {
            if (mTimerBreak.Enabled)
            {
                mTimerBreak.Enabled = false;
            }
        }

        /// <summary>
        /// Also false before CreateTimers has run, when the break timer does not exist yet.
        /// </summary>
        public static bool IsBreakTimeEnabled
        {
            get { return ((mTimerBreak != null) && (mTimerBreak.Enabled)); }
        }
        #endregion

        #region event handlers
        /// <summary>
        /// Runs on a thread-pool thread. It asks the server for the latest driver info, with the
        /// driver's ids and a timestamp key that follows the server clock, serialized, encrypted
        /// and placed in the URL path. The response goes through OnLatestDriverInfoResponse to the
        /// UI thread.
        /// </summary>
        public static void mTimerCheckPushMessages_Elapsed(Object sender, ElapsedEventArgs e)
        {
            DriverProfile lDriver = new DriverProfile { DriverID = Application.MyDriverInfo.DriverID, AffiliateID = Application.MyDriverInfo.AffiliateID, AffiliateDriverID = Application.MyDriverInfo.AffiliateDriverID };

            // Drivers without an affiliate driver id (null or 0) are not refreshed.
            if (lDriver.AffiliateDriverID == null || lDriver.AffiliateDriverID == 0)
            {
                return;
            }

            RestClient service = GetWebService();
            RestRequest request = new RestRequest("DoGetDriverInfo/{StrMsg}", Method.GET);

            // ServerTimeOffset is added as seconds so that the key uses the server's clock rather
            // than the device's.
            DateTime lNow = DateTime.UtcNow.AddSeconds(AppInfo.ServerTimeOffset);
            lDriver.RequestKey = lNow.ToString(LanvoDex.DateUtils.kRideServiceDateTemplate);

            string lEncrypted = StringUtils.Encrypt(JsonConvert.SerializeObject(lDriver));
            request.AddParameter("StrMsg", lEncrypted);
            request.Timeout = 10000;

            service.ExecuteAsync(request, OnLatestDriverInfoResponse);
        }


        /// <summary>
        /// Fires once when the break ends. On the UI thread it marks the driver available in the
        /// local record and sends the same availability to the ride service.
        /// </summary>
        public static void mTimerBreak_Elapsed(Object sender, ElapsedEventArgs e)
        {
            Application application = Application.MyApplication;

            ((Android.App.Activity)application).RunOnUiThread(() =>
            {
                Application.MyDriverInfo.DispatchAvailable = true;
                new RideDriver().SetAvailability(true);
            });
        }
        #endregion
        #endregion
        #region helper functions

        /// <summary>
        /// Sends the login request and moves on to DoLogin. The call is asynchronous through
        /// OnDriverInfoResponse only after at least one init, on the H2OVox carrier and for models
        /// other than the one named. Every other case uses a blocking Execute and handles the
        /// response here. Connection and other errors end the app with a message.
        /// </summary>
        public static async void GetDriverInfo(bool pDisplayPleaseWait)
        {
            var lInfo = GetLoginInfo();
            // The phone type is "1" by default and "2" on Apple, replacing the value GetLoginInfo
            // copied from PhoneInfo.
            lInfo.PhoneType = "1";

            if (PhoneInfo.IsApple)
            {
                lInfo.PhoneType = "2";
            }

            lInfo.CertLocation = Application.MyCertLocation + "";

            try
            {
                String lJson = lInfo.toJSon();
                RestClient service = GetWebService();
                string lEncrypted = StringUtils.Encrypt(lJson);
                mLastLoginRequest = lEncrypted;

                RestRequest request = new RestRequest("DoMobileLoginJ/{StrMsg}", Method.GET);
                request.AddParameter("StrMsg", lEncrypted);
                request.Timeout = 10000;

                // This compares against the literal carrier text, not the H2O field, though both
                // hold the same text.
                if (Application.InitCounter >= 1 && PhoneInfo.CarrierName.Equals("H2OVox", StringComparison.CurrentCultureIgnoreCase) && PhoneInfo.Model != "Coolpas8Q9")
                {
                    service.ExecuteAsync(request, OnDriverInfoResponse);
                }
                else
                {
                    // The blocking path deserializes straight into Application.MyDriverInfo. It
                    // does not look at the record's ErrorMsg here; DoLogin checks that.
                    IRestResponse response = service.Execute(request);
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        try
                        {
                            Application.MyDriverInfo = JsonConvert.DeserializeObject<DriverInfo>(response.Content);
                        }
                        catch (Exception e)
                        {
                            Application.MyApplication.ShowAlert("Something went wrong.", response.Content);
                            return;
                        }

                        // If we are in the back ground, then we need to continue on the UI thread
                        if (Thread.CurrentThread.IsBackground)
                        {
                            Application.MyApplication.RunOnUiThread(() =>
                            {
                                DoLogin();
                                CheckForJob();
                            });
                        }
                        else
                        {
                            DoLogin();
                            CheckForJob();
                        }
                    }
                    else
                    {
                        ChargeCards.Forms.MessageForm lMsg = new ChargeCards.Forms.MessageForm("Sorry, we're having technical difficulties.", string.Format("The server returned error {0} {1}.", response.StatusDescription, response.ErrorMessage));
                        lMsg.Show();
                        // The step is set to EndApp after the message is shown, and this happens
                        // whether or not IsAndroid is true.
                        CurrentStep = ChargeStep.EndApp;
                    }
                }
            }
            catch (WebException e)
            {
                if (IsAndroid)
                {
                    CurrentStep = ChargeStep.EndApp;
                }
                Application.ShowErrorMessage("Web Error", "Unable to Connect");
            }
            catch (Exception e)
            {
                if (IsAndroid)
                {
                    CurrentStep = ChargeStep.EndApp;
                }
                Application.ShowErrorMessage("Login Service Call Error", "Error connecting to service: " + e.Message);
            }
        }

        /// <summary>
        /// Shows the GPS source and the address, or the coordinates when there is no address, as a
        /// short toast at the top centre. It does nothing unless the app's
        /// DisplayGPSAddressNotification flag is set. The message is also logged.
        /// </summary>
        public static void DisplayNotificationMsg(string pFrom, GPSInfo pGps)
        {
            if (!Application.MyApplication.DisplayGPSAddressNotification) return;

            Action lAction = delegate()
            {
                var lMsg = pGps.Address;
                if (StringUtils.IsNullOrEmpty(lMsg))
                {
                    lMsg = string.Format("{0}, {1}", pGps.Latitude, pGps.Longitude);
                }

                // Trim removes the leading space when pFrom is empty. For example, "" and "5 Main
                // St" give "5 Main St".
                lMsg = string.Format("{0} {1}", pFrom, lMsg).Trim();
                Application.LogIt(lMsg);

                Android.Widget.Toast toast = Android.Widget.Toast.MakeText(Application.MyApplication, lMsg, ToastLength.Short);
                toast.SetGravity(GravityFlags.Top | GravityFlags.CenterHorizontal, 0, 0);
                toast.Show();
            };

            Application.MyApplication.RunOnUiThread(lAction);
        }

        /// <summary>
        /// Plain-message version; it also checks that the application instance exists before using
        /// it.
        /// </summary>
        public static void DisplayNotificationMsg(string pMsg)
        {
            if ((Application.MyApplication != null) && (Application.MyApplication.DisplayGPSAddressNotification))
            {
                Application.LogIt(pMsg);

                Action lAction = delegate()
                {
                    Android.Widget.Toast toast = Android.Widget.Toast.MakeText(Application.MyApplication, pMsg, ToastLength.Short);
                    toast.SetGravity(GravityFlags.Top | GravityFlags.CenterHorizontal, 0, 0);
                    toast.Show();
                };

                Application.MyApplication.RunOnUiThread(lAction);
            }
        }

        /// <summary>
        /// Picks the fix to report and stores it. A real position may be swapped for the last saved
        /// pulse when that pulse is more accurate. A missing or (0,0) position falls back to the
        /// saved pulse or to MyCurrentGpsInfo, whichever is newer. A position that exists and is
        /// not (0,0) is also sent to the socket on a separate thread. The result becomes
        /// MyCurrentGpsInfo and is shown as a notification. During a job in the background, it may
        /// request a forced pulse.
        /// </summary>
        public static void UpdateGpsInfo(Position pPosition, String pFromLocation)
        {
            GPSInfo lNewGPS = new GPSInfo();
            // Accuracy limit in metres. The driver record's GPSMinimumAccuracy replaces the
            // 200-metre default whenever driver info is loaded.
            int MIN_LAT_LONG_ACCURACY = 200; // 200 meters

            if (Application.MyDriverInfo != null)
            {
                MIN_LAT_LONG_ACCURACY = Application.MyDriverInfo.GPSMinimumAccuracy;
            }

            // Exactly (0,0) is treated as having no position, the same as null.
            if (pPosition != null && (pPosition.Latitude != 0 || pPosition.Longitude != 0))
            {
                int lAccuracy = (int)pPosition.Accuracy;
                lNewGPS.UTCOffset = GetUTCOffset();
                lNewGPS.Latitude = (decimal)pPosition.Latitude;
                lNewGPS.Longitude = (decimal)pPosition.Longitude;
                // Multiplies by 3600/1000, which turns metres per second into kilometres per hour.
                // For example, 10 becomes 36.
                lNewGPS.Speed = Convert.ToSingle(pPosition.Speed * 60 * 60 / 1000);
                lNewGPS.GpsTime = DateTime.UtcNow.ToString(LanvoDex.DateUtils.kRideServiceDateTemplate);

                // Use the last saved location if it is more recent
                int lAgeInSeconds = Math.Abs((int)DateTime.UtcNow.Subtract(Convert.ToDateTime(lNewGPS.GpsTime)).TotalSeconds);
                if (lAgeInSeconds > 30)
                {
                    GPSInfo lLast = Application.GetLastSavedGPSPulse();
                    if (lLast != null && lAgeInSeconds > Math.Abs((int)DateTime.UtcNow.Subtract(Convert.ToDateTime(lLast.GpsTime)).TotalSeconds))
                    {
                        lNewGPS = lLast;
                        lNewGPS.GpsTime = DateTime.UtcNow.ToString(LanvoDex.DateUtils.kRideServiceDateTemplate);
                    }
                }

                lNewGPS.LatLonAccuracy = lAccuracy;

                // Use the last saved location if it is more accurate
                if (lAccuracy > MIN_LAT_LONG_ACCURACY)
                {
                    // Larger accuracy values are worse. For example, with a limit of 200, a
                    // reading at 350 m gives way to a saved pulse at 40 m, provided that pulse has
                    // non-zero coordinates. The saved pulse's timestamp and offset are then
                    // refreshed.
                    GPSInfo lSavedLocation = Application.GetLastSavedGPSPulse();
                    if (lSavedLocation != null && lSavedLocation.LatLonAccuracy < lAccuracy && lSavedLocation.Latitude != 0 && lSavedLocation.Longitude != 0)
                    {
                        lNewGPS = lSavedLocation;
                        lNewGPS.GpsTime = DateTime.UtcNow.ToString(LanvoDex.DateUtils.kRideServiceDateTemplate);
                        lNewGPS.UTCOffset = GetUTCOffset();
                    }
                }

                lNewGPS.Method = pFromLocation;

                // The socket message uses the chosen fix, which may be the saved pulse, and the
                // driver's current availability and job state.
                RealTimeGpsPulse pulse = new RealTimeGpsPulse()
                {
                    AffiliateID = Application.MyDriverInfo.AffiliateID,
                    DriverID = lNewGPS.DriverID,
                    Latitude = lNewGPS.Latitude,
                    Longitude = lNewGPS.Longitude,
                    Name = Application.MyDriverInfo.DriverName,
                    JobInProgress = Application.CurrentJob == null ? false : true,
                    DriverStatus = Application.MyDriverInfo.DispatchAvailable ? "Available" : "Unavailable",
                    GPSTimeAsEpoch = DateUtils.ToEpochTime(DateTime.UtcNow),
                    UseDistance = false,
                    Distance = 0,
                };

                if (MySocketConnection != null)
                {
                    // Sent on its own thread so that reconnecting and invoking the socket do not
                    // block the caller. Failures are only logged.
                    new Thread(() =>
                    {
                        try
                        {
                            // Reconnect if the connection dropped
                            if (!MySocketConnection.IsConnected)
                            {
                                MySocketConnection = null;
                                InitXSockets();
                            }

                            MySocketConnection.Controller("Driver").Invoke("ToClient", new { message = JsonConvert.SerializeObject(pulse) });
                        }
                        catch (Exception ex)
                        {
                            Application.LogIt(string.Format("XSocketConnection {0}", ex.Message));
                        }
                    }).Start();
                }
            }
            else
            {
                // Without a usable position, the last saved pulse is used unless MyCurrentGpsInfo
                // has a later GpsTime. A date parse failure is logged, and the saved pulse is
                // kept.
                lNewGPS = Application.GetLastSavedGPSPulse();
                try
                {
                    if ((MyCurrentGpsInfo != null) && (Convert.ToDateTime(lNewGPS.GpsTime) < Convert.ToDateTime(MyCurrentGpsInfo.GpsTime)))
                    {
                        lNewGPS = MyCurrentGpsInfo;
                    }
                }
                catch(System.Exception e)
                {
                    Application.LogIt("UpdateGpsInfo:" + e.Message);
                }

                if (lNewGPS != null)
                {
                    lNewGPS.Method = "LatLongAccuracy acceptable";
                    lNewGPS.GpsTime = DateTime.UtcNow.ToString(LanvoDex.DateUtils.kRideServiceDateTemplate);
                    lNewGPS.UTCOffset = GetUTCOffset();
                }
            }

            // Stored when either coordinate is non-zero, while the log check below needs both to
            // be non-zero. A point with one zero coordinate is therefore stored but logged as
            // incomplete.
            if (lNewGPS != null && (lNewGPS.Latitude != 0 || lNewGPS.Longitude != 0))
            {
                Application.PopulateGPSAddressAndStoreLastPulse(lNewGPS);
            }

            if (lNewGPS != null && lNewGPS.Latitude != 0 && lNewGPS.Longitude != 0)
            {
                // Load from storage
                if (Application.MyDriverInfo == null || Application.MyDriverInfo.DriverID == 0)
                {
                    Application.LoadDriverInfoFromDevice();
                }

                Application.LogIt(string.Format("SaveGPSPulse BG {0} DriverId {1}", AppInBackground, Application.MyDriverInfo.DriverID));
            }
            else if (lNewGPS != null)
            {
                Application.LogIt(string.Format("GPS location incomplete {0} {1}", lNewGPS.Latitude, lNewGPS.Longitude));
            }
            else
            {
                Application.LogIt("Could not determine GPS location");
            }

            // Becomes the fallback for the next call whenever it is newer than the saved pulse.
            MyCurrentGpsInfo = lNewGPS;
            DisplayNotificationMsg(pFromLocation, lNewGPS);

            // While in the background during a job, force a pulse at most every 4 seconds
            if (AppInBackground && Application.CurrentJob != null)
            {
                // DateTime.Now is compared with the last forced time, so at most one forced pulse
                // is requested in any 4 seconds, for example at 0 s and then at 4.1 s.
                if (DateTime.Now.Subtract(mLastBackgroundPulse).TotalSeconds > 4)
                {
                    mLastBackgroundPulse = DateTime.Now;
                    Application.LogIt("Forcing GPS pulse from background");
                    Application.MyApplication.ForceSendGpsPulse = true;
                }
            }
        }

        /// <summary>
        /// Connects the shared socket client for the driver's ride controller and subscribes to
        /// availability updates. It does nothing when the driver record has no controller address.
        /// The client is created only when none exists. Opening and controller setup are each
        /// wrapped so that a failure is logged and does not stop the caller.
        /// </summary>
        public static void InitXSockets()
        {
            if (StringUtils.IsNullOrEmpty(Application.MyDriverInfo.GetRideSocketsController)) return;

            if (MySocketConnection == null)
            {
                MySocketConnection = new XSocketClient(Application.MyDriverInfo.GetRideSocketsController, Application.MyDriverInfo.GetRideSocketsControllerOrigin, new String[] { "Driver" });
            }

            MySocketConnection.OnDisconnected += new EventHandler(OnSocketDisconnected);
            MySocketConnection.OnConnected += new EventHandler(OnSocketConnected);
            MySocketConnection.OnError += new EventHandler<OnErrorArgs>(OnSocketError);

            // Only a closed client is opened; an existing open connection is reused.
            if (!MySocketConnection.IsConnected)
            {
                try
                {
                    MySocketConnection.Open();
                }
                catch (Exception e)
                {
                    Application.LogIt(string.Format("Error InitXSockets() {0}", e.Message));
                }
            }

            try
            {
                // Registers this connection as the driver's, then routes each "AvailabilityUpdate"
                // message to UpdateStatus.
                MySocketConnection.Controller("Driver").SetProperty("DriverID", Application.MyDriverInfo.DriverID);
                MySocketConnection.Controller("Driver").On<string>("AvailabilityUpdate", (s =>
                {
                    UpdateStatus(s);
                }));
            }
            catch(Exception e)
            {
                Application.LogIt(string.Format("Error InitXSockets 2() {0}", e.Message));
            }
        }

        /// <summary>
        /// Applies an availability message from the socket. "Available", compared without regard to
        /// case, marks the driver available and clears the time. Any other text marks the driver
        /// unavailable and stores DateTime.MaxValue as text in the current culture.
        /// </summary>
        private static void UpdateStatus(string s)
        {
            if (s.Equals("Available", StringComparison.CurrentCultureIgnoreCase))
            {
                Application.MyDriverInfo.DispatchAvailable = true;
                Application.MyDriverInfo.DispatchAvailableTime = "";
            }
            else
            {
                Application.MyDriverInfo.DispatchAvailable = false;
                Application.MyDriverInfo.DispatchAvailableTime = DateTime.MaxValue.ToString();
            }

            // the main menu is the only place that shows the dispatch status
            if (CurrentStep == ChargeStep.MainMenu)
            {
                Application.MyApplication.RunOnUiThread(() =>
                {
                    Application.DisplayStep();
                });
            }
        }

        #endregion

        #region restsharp handlers

        /// <summary>
        /// RestSharp calls this from a non-UI thread. The handler changes steps and shows forms, so
        /// it is posted to the UI thread.
        /// </summary>
        private static void OnLatestDriverInfoResponse(IRestResponse pResult)
        {
            Application.MyApplication.RunOnUiThread(() => service_GetLatestDriverInfoCompleted(pResult));
        }

        /// <summary>
        /// Posts the login response to the UI thread for the same reason.
        /// </summary>
        private static void OnDriverInfoResponse(IRestResponse pResult)
        {
            Application.MyApplication.RunOnUiThread(() => service_GetDriverInfoCompleted(pResult));
        }

        /// <summary>
        /// POSTs JSON to the ride service URL for the given service, request name and GPS choice.
        /// Any failure is logged and returns an empty string, so an empty result covers both
        /// failure and an empty reply.
        /// </summary>
        public static async Task<string> GetRideWebRequestAsync(string pService, string pRequestName, bool pGPS, string pDataAsJson)
        {
            String lUrl = GetRideWebServiceURL(pService, pRequestName, pGPS);

            String lResult = "";
            try
            {
                using (NoKeepAlivesWebClient lClient = new NoKeepAlivesWebClient())
                {
                    lClient.Headers[HttpRequestHeader.ContentType] = "application/json";
                    lClient.Headers[HttpRequestHeader.Accept] = "application/json";
                    lResult = await lClient.UploadStringTaskAsync(new Uri(lUrl), "POST", pDataAsJson);
                }
            }
            catch (Exception e)
            {
                Application.LogIt("ERROR attempting upload: " + e.Message);
            }

            return lResult;
        }

        /// <summary>
        /// Same POST pattern against CabPayWebServiceURL; it also returns an empty string on
        /// failure.
        /// </summary>
        public static async Task<string> CabPayWebRequestAsync(string pService, string pDataAsJson)
        {
            String lUrl = CabPayWebServiceURL(pService);

            String lResult = "";
            try
            {
                using (NoKeepAlivesWebClient lClient = new NoKeepAlivesWebClient())
                {
                    lClient.Headers[HttpRequestHeader.ContentType] = "application/json";
                    lClient.Headers[HttpRequestHeader.Accept] = "application/json";
                    lResult = await lClient.UploadStringTaskAsync(new Uri(lUrl), "POST", pDataAsJson);
                }
            }
            catch (Exception e)
            {
                Application.LogIt("ERROR attempting upload: " + e.Message);
            }

            return lResult;
        }

        /// <summary>
        /// Adds "/" and the request name to the ride service URL chosen by the two-argument
        /// overload.
        /// </summary>
        public static string GetRideWebServiceURL(String pService, String pRequestName, bool pGPS)
        {
            string url = GetRideWebServiceURL(pService,pGPS);

            url = url + "/" + pRequestName;
            return url;
        }

        /// <summary>
        /// Uses the same base URL and carrier rule as GetWebService, but inserts "/cabpay/" after
        /// every "svc" in the lower-cased URL instead, and appends "/" plus the request name.
        /// </summary>
        public static String CabPayWebServiceURL(String pRequestName)
        {
            var lUrl = REST_URL;

            if (Application.RunAsTest())
            {
                lUrl = REST_URL_TEST;
            }

            if (StringUtils.IsNullOrEmpty(PhoneInfo.CarrierName) || PhoneInfo.CarrierName.Equals(H2O, StringComparison.CurrentCultureIgnoreCase))
            {
                lUrl = lUrl.ToLower().Replace("svc", "svc/cabpay/");
            }

            return lUrl + "/" + pRequestName;
        }
        #endregion

        #region XSockets
        private static void OnSocketConnected(object sender, EventArgs e)
        {
            Android.Widget.Toast.MakeText(Application.MyApplication, "Tapped Socket Connect", ToastLength.Long);
        }

        private static void OnSocketDisconnected(object sender, EventArgs e)
        {
            Android.Widget.Toast.MakeText(Application.MyApplication, "Tapped Socket Disconnect", ToastLength.Long);
        }

        private static void OnSocketError(object sender, OnErrorArgs e)
        {
            Android.Widget.Toast.MakeText(Application.MyApplication, String.Format("Error Socket {0}", e.Exception.Message), ToastLength.Long);
        }
        #endregion
    }

    /// <summary>
    /// The app's texts by LangKey, read from its string resources.
    /// </summary>
    public class AppTexts
    {
        /// <summary>
        /// Each LangKey value is a string resource id, so the cast passes that id to
        /// Application.GetText.
        /// </summary>
        public string GetText(LangKey pKey)
        {
            return Application.GetText((int)pKey);
        }
    }

    /// <summary>
    /// Each member is set to a generated string resource id, which is what lets AppTexts cast a key
    /// straight to an int.
    /// </summary>
    public enum LangKey
    {
        PopTitle_Hint = Resource.String.PopTitle_Hint,
        Msg_UpdateNewSettings = Resource.String.Msg_UpdateNewSettings
    }
}
