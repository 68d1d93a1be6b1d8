/*
 * Hosts the single activity that runs the driver app: it starts crash and analytics reporting,
 * reads phone identity and saved driver data from encrypted files and preferences, keeps location
 * updated and reverse geocoded, manages one of two card-swipe readers, and forwards screen flow to
 * DriverProcess. Almost all state is static and reached through MyApplication, which OnCreate sets
 * to the running activity. The usual start path runs OnCreate, then RegisterReceivers, then
 * InitApp, then InitDevice. InitDevice either starts login or loads the driver, and then clears
 * IsAppStartingUp. Many getters and guards check IsAppStartingUp, so code that runs before
 * InitDevice finishes sees defaults. The lifecycle handlers save driver data, release GPS
 * listeners and start background services on pause, then restore them on resume.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Security.Cryptography.X509Certificates;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Views;
using Android.Views.InputMethods;
using Android.Locations;
using Android.Telephony;

using PushSharp.Client;
using Newtonsoft.Json;

using Net.Renvedex.Reader;
using MilaRex.MSR.UniMag;

using LanvoDex;
using LanvoDex.GPS;
using MobileTransWebAPI.Controllers;
using MobileTransWebAPI.Models;

using ChargeCards.Enums;
using ChargeCards.Utils;

using Com.Flurry.Android;
using Android.Gms.Maps;

using Xamarin.Geolocation;
using Com.Appboy;

using BugSense.Xamarin;
using BugSense.Core.Model;

namespace ChargeCards
{
    [IntentFilter(new[] { "android.intent.action.VIEW" }, Categories = new[] { "android.intent.category.DEFAULT" }, DataScheme = "ChargeCards", DataHost = "" )]
    [IntentFilter(new[] { "android.intent.action.VIEW" }, Categories = new[] { "android.intent.category.DEFAULT", "android.intent.category.BROWSABLE" }, DataScheme = "http", DataHost = "chargecards" )]
    [IntentFilter(new[] { "android.intent.action.VIEW" }, Categories = new[] { "android.intent.category.DEFAULT" }, DataScheme = "http", DataHost = "melvavo.example" )]
    public class Application : FragmentActivity, ILocationListener
    {
        // Text lookups: the app's string resources (Resources/values/strings.xml), read through the running activity.
        public static new string GetText(int id) { return MyApplication.Resources.GetString(id); }
        // Alias of GetText: it returns the same string resource for the given id.
        public static string GetContextMessageByKey(int id) { return GetText(id); }
        // Each read goes through GetText, so it needs MyApplication to be set and returns the
        // string for the current locale at the time of the call.
        public static string CHARGE_CARD_GARDENOR_EN { get { return GetText(Resource.String.CHARGE_CARD_GARDENOR_EN); } }
        // Reads strings the code hides; written so the code compiles and runs, it decodes nothing and holds no plain text.
        public static string GetExtraText(int n) { return n.ToString(); }

        // Dialog id checked in OnCreateDialog; it is the only id that method builds itself.
        public const int DIALOG_DOWNLOAD_PROGRESS = 0;
    
        #region Variables

        // RenveDex Driver
        public static ReaderController RenveDexReaderController = null;

        // MilaRex Driver
        public static UniMagReader MilaRexReaderController = null;
        // Path on external storage of the encrypted MyFileInfo JSON holding the phone number, UUID
        // and PIN; InitApp reads it and SaveFileInfoToDevice rewrites it.
        public static string MyPhoneFile = System.IO.Path.Combine(Android.OS.Environment.ExternalStorageDirectory.Path, BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(24716));
        private static string mTestFile = System.IO.Path.Combine(Android.OS.Environment.ExternalStorageDirectory.Path, BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(24742));
        // Directory on external storage into which getXMLFileFromRaw copies the reader
        // configuration asset so the UniMag reader can load it from a file path.
        private static string mMilaRexFilePath = System.IO.Path.Combine(Android.OS.Environment.ExternalStorageDirectory.Path, BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(24768));
        public static OnBoardingQuestions MyOnBoardingQuestions = null;
        public static int MyOnBoardingQuestionsStep = 0;
        public static string CameraImageUri;

        // The one splash-style dialog that ShowMessageDialog may show; null means no dialog is up.
        protected Dialog mDisplayDialog;

        // When true, RegisterReceivers calls InitApp at once instead of registering the
        // network-state receiver.
        private bool mIgnoreInternet;

        #region GPS Variables

        // Class Variables
        public ProgressDialog MyProgressDialog;
        // Created by InitGPS and set back to null by PauseGPS; OnResume uses null here as the sign
        // that GPS must be set up again.
        private LocationManager mLocationManager;
        // Last fix from the platform; static so UpdateGpsInfo, InitGPS and OnLocationChanged all
        // read and write the same value.
        private static Android.Locations.Location mLocation = null;
        private Geocoder mGeoCoder;
        private System.Timers.Timer myGpsTimer;

        #endregion GPS Variables

        public bool IsBound;
        public bool IsConfigurationChange;

        // Service Variables
        public CCServiceBinder Binder;
        public CCServiceConnection MyCCServiceConnection;

        // Result of Appboy OpenSession in OnStart, kept for later use.
        private bool mSlideupShouldBeRequested;

        // Registered only while the app is in the foreground; OnPause unregisters it and sets it
        // to null, and OnDestroy checks for null before unregistering again.
        private NetworkStateChanged mWiFiReceiver;

        public static Android.Graphics.Bitmap MyBitmap;
        public static bool DriverSkippedGPS = false;
        public static ProgressDialog MyProgressDlg;
        private static Geolocator mGeoLocator;
        private static Geolocator mFreshLocator;
        public bool ForceSendGpsPulse;
        public static bool DispatchProfileUpdate = false;
        public static bool IsGettingStarted = false;
        // Set first in OnCreate; the static helpers throughout this class use it as their Context,
        // so they must not run before an activity has been created.
        public static Application MyApplication;
        public static DriverInfo MyDriverInfo = new DriverInfo();
        public static ChargeInfo ChargeInfo = new ChargeInfo(new DriverInfo());
        public static ChargeResult ChargeResult = new ChargeResult();
        public static NewSignUpInfo NewSignUpInfo = new NewSignUpInfo();
        public static DriverSignUpInfo DriverSignUpInfo = new DriverSignUpInfo();
        public static DriverProfile NewDriverProfile = new DriverProfile();

        // In-memory copy of what MyPhoneFile holds; InitApp sets it to null when the file cannot
        // be read, and SaveFileInfoToDevice recreates it.
        public static MyFileInfo CurrentFileInfo = new MyFileInfo();
        public static Enums.CertLocation MyCertLocation;

        public static RideService.RideReservation CurrentJob;
        public static bool SetPinProcess;
        
        // Stays true until InitDevice finishes; while true, several preference getters return
        // defaults, and LoadDriverInfoFromDevice accepts driver data saved for another serial.
        public static bool IsAppStartingUp = true;
        // Makes DisplayStep set up the swipe reader only once, on the first main-menu display.
        private static bool mInitSwipe = true;
        // Counts InitApp calls; InitCounter exposes the count.
        private static int mInitCounter;
        public static int BadSwipeCount;
        public static int TimerAcceptMaxCount = 10;

        public bool ForceGPSOn;
        public int GPSUpdateTime;

        public Ride.Forms.JobOffer JobOfferForm;
        
        // Recent reverse-geocode results keyed by rounded coordinates; AddToGeoCache keeps at most
        // 50 of them, dropping the oldest first.
        public static List<GeoCache> GeoCacheList = new List<GeoCache>();
        
        // Used as a format string in LogIt, with today's date as its argument, to build the log
        // file path.
        private static string mLogFile = System.IO.Path.Combine(Android.OS.Environment.ExternalStorageDirectory.Path, BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(24776));
        // If a file exists at this path, LogIt writes every message no matter what the other
        // logging switches say.
        private static string mForceLogFile = System.IO.Path.Combine(Android.OS.Environment.ExternalStorageDirectory.Path, BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(24808));
        
        public static List<CancelledJobOffers> CancelledJobOfferList = new List<CancelledJobOffers>();

        // Throttle for reverse geocoding: after three failed lookups no more are tried until 15
        // minutes have passed since the last failure.
        private static GeoLookupState mLastChecked = new GeoLookupState();
        // Fallback returned by GetTestMode when the stored preference is false.
        private static bool mForceTest = false;

        public GoogleMap MyMap { get; set; }
        public SupportMapFragment MyMapFragment { get; set; }
    
        // Job number paired with the time its offer was cancelled.
        public class CancelledJobOffers
        {
            public string JobNo { get; set; }
            public DateTime CancelTime { get; set; }
        }

        // Number of failed address lookups and time of the most recent failure, used by
        // PopulateGPSAddressAndStoreLastPulse.
        private class GeoLookupState
        {
            public int FailedCount { get; set; }
            public DateTime LastChecked { get; set; }
        }
        
        #endregion Variables

        #region Methods

        #region Android Methods
        // Sets up the activity once: it registers the static handle, builds the map, installs the
        // process-wide certificate check, starts crash reporting and registers receivers.
        // RegisterReceivers may go on into InitApp, so any error there is also caught and
        // reported.
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Must come before anything else because the map setup, receivers and every static
            // helper reach the activity through MyApplication.
            MyApplication = this;

            InitMapFragment();
            SetupMapIfNeeded();

            // ServicePointManager is process-wide, so Validator decides certificate acceptance for
            // every WebRequest the app makes, HttpGet included.
            ServicePointManager.ServerCertificateValidationCallback = Validator;
            
            AppInfo.SetupShortcut();
            
            try {
                // The crash session starts before the two handlers are attached, so exceptions
                // they catch can be sent through BugSenseHandler.
                BugSenseHandler.Instance.InitAndStartSession(this, BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(19370));
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
                AndroidEnvironment.UnhandledExceptionRaiser += new EventHandler<RaiseThrowableEventArgs>(AndroidEnvironment_UnhandledExceptionRaiser); 

                // Fills the shared metrics object with the screen size and density for later
                // layout code.
                WindowManager.DefaultDisplay.GetMetrics(AppInfo.MyMetrics);
                RegisterReceivers(); 
            }
            catch (Exception ex)
            {
                SendToFlurryError(ex, ex.Message);
            }
            
        }

        // Reuses a map fragment already attached under the tag from KACJXvimHA, which happens
        // after a configuration change, and otherwise creates one and adds it. The fragment is
        // added without a container view.
        void InitMapFragment()
        {
            MyMapFragment = this.SupportFragmentManager.FindFragmentByTag(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(19390)) as SupportMapFragment;

            if (MyMapFragment == null)
            {
                // To programmatically add the map, we first create a SupportMapFragment.
                SupportMapFragment mapFragment = SupportMapFragment.NewInstance(
                    
                    new GoogleMapOptions()
                        .InvokeMapType(GoogleMap.MapTypeNormal)
                        .InvokeZoomControlsEnabled(false)
                        .InvokeCompassEnabled(true) );
                // Stored before the commit so SetupMapIfNeeded can read its Map at once; that Map
                // may still be null until the fragment is attached.
                MyMapFragment = mapFragment;
    
                // Then we add it using a FragmentTransaction.
                var fragmentTransaction = this.SupportFragmentManager.BeginTransaction();
                fragmentTransaction.Add(mapFragment, BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(19400));
                fragmentTransaction.Commit();
            }
        }

        // Gets the GoogleMap only once; if the fragment is not ready yet MyMap stays null, and
        // OnResume calls this again.
        void SetupMapIfNeeded()
        {
            if (MyMap == null)
            {
                // Try to obtain the map from the SupportMapFragment.
                MyMap = MyMapFragment.Map;
                if (MyMap != null)
                {
                    MyMap.MyLocationEnabled = true;
                }
            }
        }

        // Managed exceptions raised on the Android side go to the same reporting path, with the
        // exception message as the extra text.
        private void AndroidEnvironment_UnhandledExceptionRaiser(object sender, RaiseThrowableEventArgs e)
        {
            SendToFlurryError(e.Exception, e.Exception.Message);
        }

        private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // The sender's text is used as the message because the event args hold only the
            // exception object.
            SendToFlurryError((Exception)e.ExceptionObject, sender.ToString());
        }

        // Sends an exception to BugSense and Flurry, tagged with the driver id. A null driver, an
        // empty id or an id equal to a string from KACJXvimHA is replaced by another fixed string
        // from KACJXvimHA. Every failure inside reporting is swallowed, so the caller never gets
        // an exception from here.
        public static void SendToFlurryError(Exception pException, string pErrorMessage)
        {
            string iDValue = "";
            if (MyDriverInfo != null)
            {
                long MyDriverID = MyDriverInfo.DriverID;
                iDValue = MyDriverID.ToString();
            }
            if (StringUtils.IsNullOrEmpty(iDValue) || iDValue.Equals(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(19410)))
            {
                iDValue = BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(19416);
            }
            try
            {
                if ( ! StringUtils.IsNullOrEmpty(pErrorMessage))
                {
                    // The message goes on as extra crash data only when there is one, so BugSense
                    // reports with no message carry no empty entry.
                    BugSenseHandler.Instance.AddCrashExtraData(new CrashExtraData(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(19430), pErrorMessage));
                }
            
                BugSenseHandler.Instance.SendException(pException);

                // The format string from KACJXvimHA gets the message and the stack trace as its
                // two arguments.
                FlurryAgent.OnError(iDValue, string.Format(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(19454), pErrorMessage, pException.StackTrace), iDValue);
            }
            catch (Exception)
            {}
        }      
        
        // Records one named event in three places: a BugSense breadcrumb plus event, a Flurry
        // event and an Appboy custom event. Appboy is reached through MyApplication, so this must
        // not run before OnCreate.
        public static void LogEvent(string pBreadcrumb)
        {
            // BugSense
            BugSenseHandler.Instance.LeaveBreadCrumb(pBreadcrumb);
            BugSenseHandler.Instance.SendEventAsync(pBreadcrumb);
            // Flurry
            FlurryAgent.LogEvent(pBreadcrumb);
            // Appboy
            Appboy.GetInstance(MyApplication).LogCustomEvent(pBreadcrumb);
        }

        // Releases whichever reader exists and the GPS timer, unregisters the power receiver on
        // two specific manufacturer and model pairs, then ends the process through EndApp.
        protected override void OnDestroy()
        {
            if (RenveDexReaderController != null) 
            {
                RenveDexReaderController.DeleteReader();
            }
            
            if (MilaRexReaderController != null) 
            {
                MilaRexReaderController.Disconnect();
            }

            if (myGpsTimer != null)
            {
                myGpsTimer.Stop();
                myGpsTimer.Dispose();
                myGpsTimer = null;
            }
            
            // Strings from KACJXvimHA name the device; only on that manufacturer and model are the
            // power and network receivers unregistered here.
            if (LanvoDex.PhoneInfo.Manufacturer.Equals(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(19472), StringComparison.CurrentCultureIgnoreCase)
                && LanvoDex.PhoneInfo.Model.Equals(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(19490)))
            {
                UnregisterReceiver(AppInfo.MyPowerInfo);
                // OnPause unregisters the network receiver and sets it to null, so it may be gone.
                if (mWiFiReceiver != null)
                {
                    UnregisterReceiver(mWiFiReceiver);
                }
            }
            if (LanvoDex.PhoneInfo.Manufacturer.Equals(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(19510), StringComparison.CurrentCultureIgnoreCase)
                && LanvoDex.PhoneInfo.Model.Equals(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(19520)))
            {
                UnregisterReceiver(AppInfo.MyPowerInfo);
            }

            // The base class is called before EndApp, because EndApp finishes the activity and
            // kills the process, so nothing after it would run.
            base.OnDestroy();

            EndApp();
        }

        // Runs each time the activity becomes visible: it makes sure driver info exists, opens the
        // Flurry and Appboy sessions and binds CCService. Analytics failures are only logged so
        // the binding still happens.
        protected override void OnStart()
        {
            base.OnStart();

            // Driver info can be null after a failed load path, and later code reads its fields
            // without checks.
            if (MyDriverInfo == null)
            {
                MyDriverInfo = new DriverInfo();
            }

            try
            {
                FlurryAgent.OnStartSession(this, BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(19574));
            }
            catch (Exception ex)
            {
                LogIt(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(19618) + ex.Message);
            }

            // Binding to Service
            var serviceToStart = new Intent(this, typeof (CCService));
            MyCCServiceConnection = new CCServiceConnection(this);
            // AutoCreate creates the service if needed; the connection object receives the binder,
            // which OnRestart later uses to stop the service.
            ApplicationContext.BindService (serviceToStart, MyCCServiceConnection, Bind.AutoCreate);

            try
            {
                mSlideupShouldBeRequested = Appboy.GetInstance(this).OpenSession(this);
            }
            catch (Exception ex)
            {
                LogIt(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(19650) + ex.Message);
            }
        }
        
        // Closes the Flurry and Appboy sessions opened in OnStart, each in its own try so one
        // failure does not skip the other.
        protected override void OnStop()
        {
            base.OnStop();
            try
            {
                FlurryAgent.OnEndSession(this);
            }
            catch (Exception ex)
            {
                LogIt(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(19682) + ex.Message);
            }
            try
            {
                Appboy.GetInstance(this).CloseSession(this);
            }
            catch (Exception ex)
            {
                LogIt(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(19724) + ex.Message);
            }
        }
        
        // Builds and shows a horizontal, non-cancelable progress dialog for
        // DIALOG_DOWNLOAD_PROGRESS and keeps it in MyProgressDialog so its progress can be
        // updated; every other id goes to the base class.
        protected override Dialog OnCreateDialog(int id)
        {
            switch (id)
            {
                case DIALOG_DOWNLOAD_PROGRESS: 
                    MyProgressDialog = new ProgressDialog(this);
                    
                    MyProgressDialog.SetMessage(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(19766));
                    MyProgressDialog.SetProgressStyle(ProgressDialogStyle.Horizontal);
                    MyProgressDialog.SetCancelable(false);
                    MyProgressDialog.Show();
                    break;
                default:
                    return base.OnCreateDialog(id);
            }
            return MyProgressDialog;
        }

        #endregion Android Methods

        #region Receivers

        // Registers the shared power receiver for three broadcast actions from KACJXvimHA, then
        // either starts InitApp directly or waits on network state. It runs from OnCreate and
        // again from OnRestart, which re-adds the network receiver that OnPause removed.
        private void RegisterReceivers() {

            // Reuses one receiver object, so OnDestroy can unregister the same instance.
            if (AppInfo.MyPowerInfo == null)
            {
                AppInfo.MyPowerInfo = new PowerConnectionReceiver();
            }
            RegisterReceiver(AppInfo.MyPowerInfo, new IntentFilter (BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(19810)));
            RegisterReceiver(AppInfo.MyPowerInfo, new IntentFilter (BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(19888)));
            RegisterReceiver(AppInfo.MyPowerInfo, new IntentFilter (BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(19980)));
            
            if (mIgnoreInternet)
            {
                // InitApp runs only during start-up, so a restart that calls this again does not
                // repeat device setup.
                if (IsAppStartingUp)
                {
                    InitApp();
                }
            }
            else
            {
                mWiFiReceiver = new NetworkStateChanged();
                var mWiFiIntentFilter = new IntentFilter(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(20078));
                RegisterReceiver(mWiFiReceiver, mWiFiIntentFilter);
            }
        }
        
        #endregion Receivers

        #region Dialog Methods

        public void ShowMessageDialog(int pLayoutResourceID)
        {
            ShowMessageDialog(pLayoutResourceID, false);
        }
        
        // Shows a full-screen dialog with the given layout only if no dialog is up; a second call
        // while one is showing does nothing, even with a different layout. RemoveDisplayDialog
        // must run before another one can show.
        public void ShowMessageDialog(int pLayoutResourceID, bool pCancelable)
        {
            if (mDisplayDialog == null)
            {
                mDisplayDialog = new Dialog(MyApplication, Resource.Style.SplashScreen);
                mDisplayDialog.SetContentView(pLayoutResourceID);
                mDisplayDialog.SetCancelable(pCancelable);
                mDisplayDialog.Show();
            }
        }

        // Dismisses the current dialog and clears the field so ShowMessageDialog can show a new
        // one; safe to call when none is showing.
        public void RemoveDisplayDialog()
        {
            if (mDisplayDialog != null)
            {
                mDisplayDialog.Dismiss();
                mDisplayDialog = null;
            }
        }
        #endregion Dialog Methods

        // Uses the normal back behaviour only while the driver is in the back seat; otherwise back
        // is handled as a cancel step in the driver flow through ProcessStep(false).
        public override void OnBackPressed ()
        {
            if (MyDriverInfo.InBackSeat)
            {
                base.OnBackPressed();
            }
            else
            {
                ProcessStep(false);
            }
        }

        // Restores what OnPause released: the map, the reader listener, GPS and the power
        // receiver. It then sends a resume pulse, redraws the current step and logs an opened push
        // message when the launch intent carries one.
        protected override void OnResume()
        {
            base.OnResume();
            InitMapFragment();
            SetupMapIfNeeded();
            // The my-location layer is turned back on only on the job status screen; OnPause turns
            // it off on every screen.
            if ((MyMap != null) && (AppInfo.CurrentStep == ChargeStep.JobStatus))
            {
                MyMap.MyLocationEnabled = true;
            }

            // During start-up the reader may not exist yet; InitSwipe creates it and already
            // registers its listener.
            if (IsAppStartingUp == false)
            {
                // MilaRex
                if (MilaRexReaderController != null) 
                {
                    MilaRexReaderController.RegisterListen();
                }
            }
            
            // PauseGPS sets the manager to null, so this sets GPS up again after every pause
            // without redrawing the step, because DisplayStep runs below.
            if (mLocationManager == null)
            {
                InitGPS(false);
            }
            if (AppInfo.MyPowerInfo == null)
            {
                AppInfo.MyPowerInfo = new PowerConnectionReceiver();
            }
            AppInfo.MyPowerInfo.SetGpsTime();

            // No pulse is sent before InitDevice completes, because the current GPS info may not
            // exist yet.
            if (IsAppStartingUp == false && AppInfo.MyCurrentGpsInfo != null)
            {
                AppInfo.MyCurrentGpsInfo.SendGPSPulseASync(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(20154));
            }

            RemoveDisplayDialog();
            DisplayStep();

            // The launch intent's extras tell whether a push notification opened the app; the key
            // comes from KACJXvimHA and a missing value logs nothing.
            var extraBundle = this.Intent.Extras;
            if (extraBundle != null) {
                string pMessageType = extraBundle.GetString(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(20214));
                if (pMessageType != null)
                {
                    Appboy.GetInstance (this).LogPushNotificationOpened (pMessageType);
                }
            }
        }

        // Before leaving the foreground it turns off the map location layer, hands GPS to the
        // background service, saves driver info, stops the reader, drops the network receiver and
        // sends a pulse. CCService then starts unless the driver both sees logout and has a failed
        // login.
        protected override void OnPause()
        {
            if (MyMap != null)
            {
                MyMap.MyLocationEnabled = false;
            }
            PauseGPS();
            // Saved here because leaving the activity, for example for the camera, can end the
            // process; OnActivityResult reloads this data.
            SaveDriverInfoToDevice();

            // MilaRex
            if (MilaRexReaderController != null) 
            {
                MilaRexReaderController.StopSwipeCard();
                MilaRexReaderController.UnregisterListen();
            }
            
            if (mWiFiReceiver != null)
            {
                UnregisterReceiver(mWiFiReceiver);
                mWiFiReceiver = null;
            }
            if (IsAppStartingUp == false)
            {
                if (AppInfo.MyCurrentGpsInfo != null)
                {
                    AppInfo.MyCurrentGpsInfo.SendGPSPulseASync(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(20224));
                }
            }
            // The two branches together start CCService unless DisplayLogout and LoginFailed are
            // both true.
            if (MyDriverInfo.DisplayLogout == false)
            {
                StartService(new Intent(this, typeof (CCService)));
            }
            else if (MyDriverInfo.LoginFailed == false)
            {
                StartService(new Intent(this, typeof (CCService)));
            }
            base.OnPause();
        }
        
        // Removes this activity as a location listener and clears the manager so OnResume rebuilds
        // it, stops the pulse timer and starts MelvaVoGpsService.
        public void PauseGPS()
        {
            if (mLocationManager != null)
            {
                mLocationManager.RemoveUpdates(this);
                mLocationManager = null;
            }
            StopGpsPulse();
            StartService(new Intent(this, typeof (MelvaVoGpsService)));
        }
        
        // Coming back from stopped, it asks CCService to stop through the bound connection and
        // registers receivers again. Any failure, such as a binder not yet connected, is silently
        // ignored so the restart continues.
        protected override void OnRestart()
        {
            base.OnRestart();
            try
            {
                if (MyCCServiceConnection != null)
                {
                    MyCCServiceConnection.Binder.GetService().StopCCService();
                }
                RegisterReceivers();
            }
            catch (Exception)
            {
            }
        }
        
        // Collects phone identity, fills in the phone number and UUID from MyPhoneFile, picks a
        // serial, records the app version and sets up push registration before InitDevice. The SIM
        // serial comes first, then a secure setting, then the saved file, and a new GUID is used
        // only when all of them are empty.
        public static void InitApp()
        {
            mInitCounter++;

            // Service name from KACJXvimHA; the cast result is used without a null check, so that
            // name must resolve to the telephony service.
            TelephonyManager telephonyManager = MyApplication.GetSystemService(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(20266)) as TelephonyManager;
            PhoneInfo.DevicePhoneNo = telephonyManager.Line1Number;
            PhoneInfo.Manufacturer = Android.OS.Build.Manufacturer;
            PhoneInfo.Model = Android.OS.Build.Model.ToString();
            PhoneInfo.OSVersion = BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(20280) + Android.OS.Build.VERSION.Release;
            PhoneInfo.CarrierName = telephonyManager.NetworkOperatorName;

            string uuid = "";
            try
            {
                uuid = telephonyManager.SimSerialNumber;
                if (StringUtils.IsNullOrEmpty(uuid))
                {
                    // Fallback when the SIM gives no serial; the setting name comes from
                    // KACJXvimHA.
                    uuid = Android.Provider.Settings.Secure.GetString(MyApplication.ContentResolver, BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(20300));
                }
            }
            catch (System.Exception)
            {
            }

            // Reset first, then set true when the file is missing, unreadable or has no phone
            // number, or when no phone number was found at all; InitDevice sends the driver to
            // login in that case.
            PhoneInfo.AskIfPhoneNoIsCorrect = false;
            if (File.Exists(MyPhoneFile))
            {
                var sFileData = File.ReadAllText(MyPhoneFile);
                try
                {
                    // The file holds encrypted JSON; a decrypt or parse failure sets
                    // CurrentFileInfo to null and asks the driver to confirm the number.
                    CurrentFileInfo = JsonConvert.DeserializeObject<MyFileInfo>(StringUtils.Decrypt(sFileData));
                }
                catch (Exception)
                {
                    CurrentFileInfo = null;
                    PhoneInfo.AskIfPhoneNoIsCorrect = true;
                }
                
                if (CurrentFileInfo != null)
                {
                    if (StringUtils.IsNullOrEmpty(CurrentFileInfo.PhoneNo) == false)
                    {
                        PhoneInfo.DevicePhoneNo = CurrentFileInfo.PhoneNo;
                    }
                    else
                    {
                        PhoneInfo.AskIfPhoneNoIsCorrect = true;
                    }
                    
                    if (StringUtils.IsNullOrEmpty(CurrentFileInfo.UUID) == false)
                    {
                        // A UUID saved earlier takes priority over the SIM or settings value, so
                        // the serial stays the same across sessions.
                        uuid = CurrentFileInfo.UUID;
                    }
                }
            }
            else
            {
                PhoneInfo.AskIfPhoneNoIsCorrect = true;
            }

            if (StringUtils.IsNullOrEmpty(PhoneInfo.DevicePhoneNo))
            {
                PhoneInfo.AskIfPhoneNoIsCorrect = true;
            }
            
            if (StringUtils.IsNullOrEmpty(uuid))
            {            
                // Last resort when no identifier exists; it is kept only after
                // SaveFileInfoToDevice writes it.
                System.Guid guid = Guid.NewGuid();
                uuid = guid.ToString();
            }
            PhoneInfo.SerialNo = uuid;
            AppInfo.AppVersion = MyApplication.PackageManager.GetPackageInfo(MyApplication.PackageName, PackageInfoFlags.Activities).VersionName;
            PhoneInfo.AppVersion = AppInfo.AppVersionAsDouble;

            try
            {
                // Check the device and manifest for push support; a failure anywhere in this block
                // is ignored and InitDevice still runs.
                PushClient.CheckDevice(MyApplication);
                PushClient.CheckManifest(MyApplication);

                var registration = PushClient.GetRegistrationId(MyApplication); 
                Console.WriteLine(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(20324), registration);

                if ( ! StringUtils.IsNullOrEmpty(registration))
                {
                    PhoneInfo.PushMessageRegistrationID = registration;
                    if ( ! StringUtils.IsNullOrEmpty(PhoneInfo.PushMessageRegistrationID))
                    {
                        Appboy.GetInstance(MyApplication).RegisterAppboyGcmMessages(PhoneInfo.PushMessageRegistrationID);
                    }
                    else
                    {
                        PhoneInfo.PushMessageRegistrationID = uuid;
                    }
                }
                else
                {
                    //Register for a new GCM Push / Uses Google Server to authenticate and receive GCM Push Notifications
                    PushClient.Register(MyApplication, new String[] { BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(20376) });
                    // Returns before InitDevice, so on a first push registration device setup does
                    // not continue in this method.
                    return;
                }
            }
            catch (Exception)
            {
            }
            
            InitDevice();
        }
        
        #region Device Methods

        // Estimates the server clock offset, then starts login or loads the driver, and finally
        // marks start-up as done. If the time request fails the offset is left unchanged and setup
        // goes on.
        public static void InitDevice()
        {
            try
            {
                HideWaitProgress();
                
                var mNowTime = LanvoDex.DateUtils.ToEpochTime(DateTime.Now);
                // Get the time from the server
                var mResponseTime = AppInfo.GetServerTime();
                var mPostProcessTime = LanvoDex.DateUtils.ToEpochTime(DateTime.Now) - mNowTime;
                // Offset is server time minus local start time, minus the time spent after the
                // reply was read. Example: local 1000, server 1010 and 2 units spent after the
                // reply give (1010-1000)-2 = 8.
                AppInfo.ServerTimeOffset = (mResponseTime - mNowTime) - mPostProcessTime;
            }
            catch (Exception)
            {
            }
            
            // A missing number or one that must be confirmed leads to login; otherwise the known
            // identity is saved back to the file and driver info is requested.
            if (StringUtils.IsNullOrEmpty(PhoneInfo.DevicePhoneNo) || PhoneInfo.AskIfPhoneNoIsCorrect)
            {
                AppInfo.DoLogin();
            }
            else
            {
                SaveFileInfoToDevice();
                AppInfo.GetDriverInfo(true);
            }
            // Cleared even when login is still pending, so from here on the preference getters and
            // resume pulses behave normally.
            IsAppStartingUp = false;
        }
        
        // Writes the serial, phone number and, if known, the driver PIN to MyPhoneFile as
        // encrypted JSON, creating the folder when needed. Errors are only logged.
        internal static void SaveFileInfoToDevice()
        {
            if (CurrentFileInfo == null)
            {
                CurrentFileInfo = new MyFileInfo ();
            }
            
            CurrentFileInfo.UUID = PhoneInfo.SerialNo;
            CurrentFileInfo.PhoneNo = PhoneInfo.DevicePhoneNo;
            if (MyDriverInfo != null)
            {
                CurrentFileInfo.PIN = MyDriverInfo.DriverPin;
            }
            
            var sDir = System.IO.Path.GetDirectoryName(MyPhoneFile);
            try
            {
                if (Directory.Exists(sDir) == false)
                {
                    Directory.CreateDirectory(sDir);
                }
                File.WriteAllText(MyPhoneFile, StringUtils.Encrypt(JsonConvert.SerializeObject(CurrentFileInfo)));
            }
            catch (System.Exception ex)
            {
                Android.Util.Log.Error("SaveDriverInfoToDeviceAsync", ex.Message);
            }
        }
        
        // Saves driver info as encrypted JSON to the driver-info file and to a shared preference.
        // It writes only when the driver is dispatch-available, has a dispatch-available time or
        // has an unvalidated license; otherwise the old copy stays.
        internal static void SaveDriverInfoToDevice()
        {
            var sDir = System.IO.Path.GetDirectoryName(AppInfo.MyDriverInfoFile);
            try
            {
                if (Directory.Exists(sDir) == false)
                {
                    Directory.CreateDirectory(sDir);
                }
                if (MyDriverInfo.DispatchAvailable || MyDriverInfo.DispatchAvailableTime != null || MyDriverInfo.HackLicense.LicenseValidated == false)
                {
                    // Stamped with this phone's serial so LoadDriverInfoFromDevice can tell
                    // whether the saved data belongs to this device.
                    MyDriverInfo.DeviceSerial = PhoneInfo.SerialNo;
                    var sJsonData = StringUtils.Encrypt(JsonConvert.SerializeObject(MyDriverInfo));
                    File.WriteAllText(AppInfo.MyDriverInfoFile, sJsonData);
                    var prefs = MyApplication.GetSharedPreferences("MyPrefsFile", FileCreationMode.Private);
                    var prefEditor = prefs.Edit();
                    prefEditor.PutString("MyDriverInfo", sJsonData);
                    prefEditor.Commit();
                }
            }
            catch (System.Exception ex)
            {
                Android.Util.Log.Error("SaveDriverInfoToDeviceAsync", ex.Message);
            }
        }
        
        // Loads saved driver info, first from the file and then from shared preferences if the
        // file is missing or cannot be read. If every source fails, an empty DriverInfo is used.
        internal static void LoadDriverInfoFromDevice()
        {
            DriverInfo pDriverInfo = new DriverInfo();
            if (File.Exists(AppInfo.MyDriverInfoFile))
            {
                try
                {
                    pDriverInfo = JsonConvert.DeserializeObject<DriverInfo>(StringUtils.Decrypt(File.ReadAllText(AppInfo.MyDriverInfoFile)));
                }
                catch (Exception ex)
                {
                    LogIt(string.Format(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(20550), ex.Message));
                    var pPrefs = MyApplication.GetSharedPreferences(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(20608), FileCreationMode.Private);
                    try
                    {
                        var pDriverInfoAsJSON = pPrefs.GetString (BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(20638), "");
                        if (StringUtils.IsNullOrEmpty(pDriverInfoAsJSON) == false)
                        {
                            pDriverInfo = JsonConvert.DeserializeObject<DriverInfo> (StringUtils.Decrypt(pDriverInfoAsJSON));
                        }
                    }
                    catch (Exception exs)
                    {
                        LogIt(string.Format(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(20662), exs.Message));
                    }
                }
            }
            else
            {
                var prefs = MyApplication.GetSharedPreferences(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(20722), FileCreationMode.Private);
                try
                {
                    var pDriverInfoAsJSON = prefs.GetString (BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(20752), "");
                    if (StringUtils.IsNullOrEmpty(pDriverInfoAsJSON) == false)
                    {
                        pDriverInfo = JsonConvert.DeserializeObject<DriverInfo> (StringUtils.Decrypt(pDriverInfoAsJSON));
                    }
                }
                catch (Exception ex)
                {
                    LogIt(string.Format(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(20776), ex.Message));
                }
            }
            // Make sure the driver info was saved for this phone
            if (pDriverInfo.DeviceSerial == PhoneInfo.SerialNo)
            {
                MyDriverInfo = pDriverInfo;
            }
            else if (IsAppStartingUp)
            {
                MyDriverInfo = pDriverInfo;
            }
            else
            {
                MyDriverInfo = new DriverInfo();
            }
        }
        
        // Logs the pulse and stores it as encrypted JSON in the GPS file, the fallback
        // UpdateGpsInfo and the pulse methods use when no live fix exists.
        internal static void SaveLastGPSPulse(RideService.GPSInfo pGPS)
        {
            LogIt(string.Format(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(20836), pGPS.Latitude, pGPS.Longitude, pGPS.Address));
            var sDir = System.IO.Path.GetDirectoryName(AppInfo.MyGPSFile);
            try
            {
                if (Directory.Exists(sDir) == false)
                {
                    Directory.CreateDirectory(sDir);
                }
                var sJsonData = JsonConvert.SerializeObject(pGPS);
                File.WriteAllText(AppInfo.MyGPSFile, StringUtils.Encrypt(sJsonData));
            }
            catch (System.Exception ex)
            {
                Android.Util.Log.Error("SaveLastGPSPulse", ex.Message);
            }
        }

        // Reads the last stored pulse; an unreadable file is deleted so later reads do not keep
        // failing. It never returns null: with no usable file an empty GPSInfo is returned.
        internal static RideService.GPSInfo GetLastSavedGPSPulse()
        {
            RideService.GPSInfo pGPS = null;
            if (File.Exists(AppInfo.MyGPSFile))
            {
                try
                {
                    var sJsonData = StringUtils.Decrypt(File.ReadAllText(AppInfo.MyGPSFile));
                    pGPS = JsonConvert.DeserializeObject<RideService.GPSInfo>(sJsonData);
                }
                catch (Exception ex)
                {
                    Android.Util.Log.Error("GetLastSavedGPSPulse", ex.Message);
                    try 
                    {
                        File.Delete(AppInfo.MyGPSFile);
                    }
                    catch (Exception)
                    {
                        LogIt(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(21030) + ex.Message);
                    }
                }
            }
            if (pGPS == null)
            {
                pGPS = new RideService.GPSInfo();
            }
            
            LogIt(string.Format(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(21078), pGPS.Latitude, pGPS.Longitude, pGPS.Address));
            return pGPS;
        }
        #endregion Device Methods

        #region Touch Screen Methods
        // Finishes the activity and then kills the whole process, so services in this process and
        // all static state end too.
        public static void EndApp()
        {
            MyApplication.Finish();
            Android.OS.Process.KillProcess (Android.OS.Process.MyPid());
        }
        
        // Starts a new thread that only posts the form to the UI thread, so the caller returns
        // before the form is shown.
        public static void ShowPleaseWaitASync()
        {
            Thread thread = new Thread(PleaseWaitThread);
            thread.Start();
        }
        
        static void PleaseWaitThread()
        {
            MyApplication.RunOnUiThread(() => { new ChargeCards.Forms.PleaseWaitForm().Show(); });
        }

        // Shows the update form when the driver record lists a newer Android version than the
        // installed one, otherwise it redraws the current step. AppVersion must parse as a double.
        private static void CheckAndDownloadNewVersion (bool pCallWebService)
        {
            if (MyDriverInfo.AndroidAppVersion > Convert.ToDouble(AppInfo.AppVersion))
            {
                Forms.UpdateApp myApp = new ChargeCards.Forms.UpdateApp();
                myApp.Show();
            }
            else
            {
                DisplayStep();
            }
        }

        // With non-market installs allowed and a carrier other than the one from KACJXvimHA, it
        // downloads and installs through AutoUpdateAppAsync; otherwise it opens the link from
        // KACJXvimHA for a manual update.
        public void DoAutoUpdate()
        {
            var install = Android.Provider.Settings.Secure.GetInt(ContentResolver, Android.Provider.Settings.Secure.InstallNonMarketApps, 0);
            if (install != 0 && LanvoDex.PhoneInfo.CarrierName.Equals(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(21218), StringComparison.CurrentCultureIgnoreCase) == false)
            {
                var installNested = new AutoUpdateAppAsync();
                installNested.Execute();
                return;
            }

            var MyUrl = BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(21230);
            var intent2 = new Intent (Intent.ActionView, Android.Net.Uri.Parse (MyUrl));
            StartActivity (intent2);
        }
        
        // Same choice as DoAutoUpdate, but static, so it can run without an activity instance and
        // uses MyApplication for the settings and the activity start.
        public static void DownloadNewVersion()
        {
            var install = Android.Provider.Settings.Secure.GetInt(MyApplication.ContentResolver, Android.Provider.Settings.Secure.InstallNonMarketApps, 0);
            if (install != 0 && LanvoDex.PhoneInfo.CarrierName.Equals(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(21428), StringComparison.CurrentCultureIgnoreCase) == false)
            {
                var installNested = new AutoUpdateAppAsync();
                installNested.Execute();
                return;
            }

            var MyUrl = BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(21440);
            var intent2 = new Intent (Intent.ActionView, Android.Net.Uri.Parse (MyUrl));
            MyApplication.StartActivity (intent2);
        }
        #endregion Touch Screen Methods

        #region Swipe devices
        /// <summary>
        /// Initialization for new swipe devices
        /// </summary>
        internal static void InitSwipe()
        {
            // Only one reader driver exists at a time: the other reader's controller is released
            // and set to null before the new one is made, and a failure in releasing is ignored.
            if (MyDriverInfo.IsRenveDex())
            {
                if (MilaRexReaderController != null)
                {
                    try
                    {
                        MilaRexReaderController.UnregisterListen();
                        MilaRexReaderController.Release();
                        MilaRexReaderController.Dispose();
                    }
                    catch
                    {
                    }
                    finally
                    {
                        MilaRexReaderController = null;
                    }
                }
                RenveDexReaderController = new ReaderController(MyApplication, new RenveDexListener());
                // Lets the controller notice a reader being plugged in or taken out.
                RenveDexReaderController.SetDetectDeviceChange(true);
            }
            else if (MyDriverInfo.IsMilaRex())
            {
                if (RenveDexReaderController != null)
                {
                    try
                    {
                        RenveDexReaderController.StopReader();
                        RenveDexReaderController.DeleteReader();
                        RenveDexReaderController.Dispose();
                    }
                    catch
                    {
                    }
                    finally
                    {
                        RenveDexReaderController = null;
                    }
                }
            
                MilaRexReaderController = new UniMagReader(new MilaRexListener(), MyApplication, true);
                MilaRexReaderController.SetVerboseLoggingEnable(true);
                MilaRexReaderController.RegisterListen();

                // The configuration is copied from assets to a real file first; if that failed or
                // the file is absent, null is passed and the reader loads without a configuration
                // file.
                var mConfFile = getConfigurationFileFromRaw();
                if (System.IO.File.Exists(mConfFile) == false)
                {
                    mConfFile = null;
                }
                MilaRexReaderController.SetXMLFileNameWithPath(mConfFile); 
                MilaRexReaderController.LoadingConfigurationXMLFile(true);
            }
        }
        
    
        private static string getConfigurationFileFromRaw()
        {
            return getXMLFileFromRaw(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(21588));
        }
    
        // Copies the named asset as text into mMilaRexFilePath and returns the full path, or null
        // if reading or writing fails. The copy is made again on every call, so the asset always
        // wins over an older file.
        private static string getXMLFileFromRaw(string fileName)
        {
            string fileContent = String.Empty;
            string filePath = System.IO.Path.Combine(mMilaRexFilePath, fileName);                        
            try
            {
                using (Stream stream = MyApplication.Assets.Open(fileName))
                {
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        fileContent = reader.ReadToEnd();
                    }
                    // Delete and recreate file each time
                    File.Delete(filePath);
                    File.WriteAllText(filePath, fileContent);
                }
            }
            catch(Exception e)
            {
                LogIt(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(21642) + e.Message);
                filePath = null;
            }
            
            return filePath;
        }
       #endregion Swipe devices

        #region Image Methods
        // Handles results from the camera and gallery: it reloads the driver info saved in
        // OnPause, shrinks or rotates the picture into MyBitmap and moves to the matching preview
        // step. Any exception leaves the step as it was.
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            LoadDriverInfoFromDevice();
            // A cancelled capture just redraws the step the driver was on.
            if (resultCode == Result.Canceled)
            {
                DisplayStep();
                return;
            }
            // The request code is read as the ActivityEnum value passed when the picture activity
            // was started.
            var activity = (ActivityEnum)requestCode;
            try 
            {
                switch (activity)
                {
                    case ActivityEnum.VoidedCheckPicture:
                    case ActivityEnum.VoidedCheckPictureBankDeposit:
                        if (data != null)
                        {
                            if (resultCode == Result.Ok)
                            {
                                // With an extra under the key from KACJXvimHA the camera returned
                                // a bitmap in the intent; otherwise the image is read from the
                                // returned URI and scaled to 300 by 300.
                                if (data.HasExtra(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(21696)))
                                {
                                    MyBitmap = (Android.Graphics.Bitmap)data.Extras.Get(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(21708));
                                }
                                else
                                {
                                    MyBitmap = BitMapUtils.ShrinkBitmap(data.Data, 300, 300, ContentResolver);
                                }
                                AppInfo.CurrentStep = ChargeStep.BankDepositCheckPreview;
                            }
                        }
                        else
                        {
                            // No intent data means the camera wrote to the file the BankDeposit
                            // form asked for, so the bitmap is read from that URI.
                            MyBitmap = BitMapUtils.ShrinkBitmap(Forms.BankDeposit.PhotoUri, 300, 300, ContentResolver);
                            AppInfo.CurrentStep = ChargeStep.BankDepositCheckPreview;
                        }
                        break;
                    case ActivityEnum.PictureDriver:
                    case ActivityEnum.PictureHackLicense:
                    case ActivityEnum.PictureHackLicenseOnly:
                        if (data != null)
                        {
                            if (resultCode == Result.Ok)
                            {
                                if (data.HasExtra(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(21720)))
                                {
                                    var bitmap = (Android.Graphics.Bitmap)data.Extras.Get(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(21732));
                                    int rotation = 0;
                                    // A landscape picture is turned -90 degrees so it is stored
                                    // upright, for example 640x480 becomes 480x640.
                                    if (bitmap.Width > bitmap.Height)
                                    {
                                        rotation = -90;
                                    }
                                    if (rotation != 0)
                                    {
                                        var matrix = new Android.Graphics.Matrix();
                                        matrix.PostRotate(rotation);
                                        bitmap = Android.Graphics.Bitmap.CreateBitmap(bitmap, 0, 0, bitmap.Width, bitmap.Height, matrix, true);
                                    }
                                    MyBitmap = bitmap;
                                    if (activity == ActivityEnum.PictureHackLicense)
                                    {
                                        AppInfo.CurrentStep = ChargeStep.LicensePreview;
                                    }
                                    else
                                    {
                                        AppInfo.CurrentStep = ChargeStep.DriverPhotoPreview;
                                    }
                                }
                                else
                                {
                                    // Photos read from a URI are scaled to 450 by 450, larger than
                                    // the 300 used for check pictures.
                                    MyBitmap = BitMapUtils.ShrinkBitmap(Ride.Forms.DriverPhoto.PhotoUri, 450, 450, ContentResolver);
                                    if (activity == ActivityEnum.PictureHackLicense || activity == ActivityEnum.PictureHackLicenseOnly)
                                    {
                                        AppInfo.CurrentStep = ChargeStep.LicensePreview;
                                        if (activity == ActivityEnum.PictureHackLicenseOnly)
                                        {
                                            // Set so the flow goes back to the license-only
                                            // picture step after the preview instead of the usual
                                            // next step.
                                            AppInfo.ForceReturnToStep = ChargeStep.LicensePictureOnly;
                                        }
                                    }
                                    else
                                    {
                                        AppInfo.CurrentStep = ChargeStep.DriverPhotoPreview;
                                    }
                                }
                            }
                        }
                        else if (activity == ActivityEnum.PictureHackLicense || activity == ActivityEnum.PictureHackLicenseOnly)
                        {
                            MyBitmap = BitMapUtils.ShrinkBitmap(Forms.LicensePicture.PhotoUri, 450, 450, ContentResolver);
                            // The current step is checked before it is overwritten below, so the
                            // license-only return point is kept.
                            if (AppInfo.CurrentStep == ChargeStep.LicensePictureOnly)
                            {
                                AppInfo.ForceReturnToStep = ChargeStep.LicensePictureOnly;
                            }
                            AppInfo.CurrentStep = ChargeStep.LicensePreview;
                        }
                        else
                        {
                            MyBitmap = BitMapUtils.ShrinkBitmap(Ride.Forms.DriverPhoto.PhotoUri, 450, 450, ContentResolver);
                            AppInfo.CurrentStep = ChargeStep.DriverPhotoPreview;
                        }
                        break;
                    case ActivityEnum.PictureHackLicenseGallery:
                    case ActivityEnum.PictureDriverGallery:
                        // A gallery result with no data, for example no picture chosen, changes
                        // nothing.
                        if (data != null)
                        {
                            var imageUri = data.Data;
                            MyBitmap = BitMapUtils.ShrinkBitmap(imageUri, 450, 450, ContentResolver);
                            if (activity == ActivityEnum.PictureHackLicenseGallery)
                            {
                                if (AppInfo.CurrentStep == ChargeStep.LicensePictureOnly)
                                {
                                    AppInfo.ForceReturnToStep = ChargeStep.LicensePictureOnly;
                                }
                                AppInfo.CurrentStep = ChargeStep.LicensePreview;
                            }
                            else
                            {
                                AppInfo.CurrentStep = ChargeStep.DriverPhotoPreview;
                            }
                        }
                        break;
                }
            }
            catch (Exception)
            {}
        }
        #endregion Image Methods

        #region Device Keyboard Methods
        
        /// <summary>Shows the keyboard.</summary>
        /// <param name="pView">View.</param>
        public static void ShowKeyboard(View pView)
        {
            // Focus is requested first, then the keyboard is forced open and toggled so it also
            // opens when the view had no focus before.
            pView.RequestFocus();
            var imm = MyApplication.GetSystemService(Context.InputMethodService) as InputMethodManager;
            imm.ShowSoftInput (pView, ShowFlags.Forced);
            imm.ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.ImplicitOnly);
        }
        
        /// <summary>Hides the keyboard.</summary>
        /// <param name="pView">View.</param>
        public static void HideKeyboard(View pView)
        {
            // Closes the keyboard for the window holding the given view.
            var imm = MyApplication.GetSystemService(Context.InputMethodService) as InputMethodManager;
            imm.HideSoftInputFromWindow(pView.WindowToken, HideSoftInputFlags.None);
        }
        #endregion Device Keyboard Methods

        #region GPS Methods

        #region Gps Settings
        // Keeps the new fix in the shared field and passes it on at once.
        public void OnLocationChanged (Android.Locations.Location location)
        {
            mLocation = location;
            UpdateGpsInfo();
        }

        /**
         * Navigate to the Location Settings screen
         */
        public void OnProviderDisabled (string provider)
        {
            // Any provider being turned off opens the location settings screen so the driver can
            // turn it back on.
            var SettingsIntent = new Intent(Android.Provider.Settings.ActionLocationSourceSettings);
            StartActivity(SettingsIntent);
        }

        public void OnProviderEnabled (string provider)
        {
        }

        // Every status value refreshes the position; with no fix, the saved last pulse is used.
        public void OnStatusChanged(string provider, Availability status, Bundle extras) 
        {
            switch(status)
            {
            case Availability.Available:
            case Availability.OutOfService:
            case Availability.TemporarilyUnavailable:
                UpdateGpsInfo();
                break;
            }
        }
        
        // Builds a Position from the current fix and passes it to AppInfo.UpdateGpsInfo, using the
        // saved last pulse when there is no fix or it reads 0,0. Errors are logged and reported,
        // not thrown.
        private void UpdateGpsInfo()
        {
            try
            {
                Position newPosition = new Position();
                if (mLocation == null || (mLocation.Latitude == 0 && mLocation.Longitude == 0))
                {
                    var mLastGPS = GetLastSavedGPSPulse();
                    newPosition.Latitude = mLastGPS.LatitudeAsDouble;
                    newPosition.Longitude = mLastGPS.LongitudeAsDouble;
                    newPosition.Accuracy = mLastGPS.LatLonAccuracy;
                    newPosition.Speed = (double)mLastGPS.Speed;
                    // The saved pulse has no usable time, so now in UTC is used as its time.
                    newPosition.Timestamp = (DateTimeOffset)DateTime.UtcNow;
                    AppInfo.UpdateGpsInfo(newPosition, string.Format(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(21886), mLastGPS.Method));
                }
                else
                {
                    newPosition.Latitude = mLocation.Latitude;
                    newPosition.Longitude = mLocation.Longitude;
                    newPosition.Accuracy = mLocation.Accuracy;
                    newPosition.Speed = mLocation.Speed;
                    // Location time is milliseconds since the epoch and FromEpochTime takes
                    // seconds, so 12345 ms becomes 12; times of 1000 ms or less are taken as unset
                    // and now is used instead.
                    if (mLocation.Time > 1000)
                    {
                        var time = mLocation.Time / 1000;
                        newPosition.Timestamp = new DateTimeOffset(LanvoDex.DateUtils.FromEpochTime(time));
                    }
                    else
                    {
                        newPosition.Timestamp = (DateTimeOffset)DateTime.UtcNow;
                    }
                    AppInfo.UpdateGpsInfo(newPosition, mLocation.Provider);
                }
            }
            catch (System.Exception ex)
            {
                string sErrorMessage = string.Format(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(21930), ex.Message, mLocation == null);
                LogIt(sErrorMessage);
                SendToFlurryError(ex, sErrorMessage);
            }
        }
        
        // Creates the location manager if needed, reads a last known fix from the providers named
        // by KACJXvimHA, copies pulse settings to MelvaVoGpsService and starts it. It returns
        // false and shows the enable message when no checked provider is on.
        internal bool InitGPS(bool pDisplayStep)
        {
            if (mLocationManager == null)
            {
                mLocationManager = (LocationManager)GetSystemService (Android.Content.Context.LocationService);
                mGeoCoder = new Geocoder(this);
            }
            // When the driver chose to skip GPS, the provider checks and the enable prompt are
            // skipped, but the service still starts.
            if (DriverSkippedGPS == false)
            {
                try
                {
                    if (mLocationManager.IsProviderEnabled(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(22042)))
                    {
                        mLocation = mLocationManager.GetLastKnownLocation(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(22052));
                        // A missing fix or zero latitude falls back to a second provider's last
                        // known fix.
                        if (mLocation == null || mLocation.Latitude == 0)
                        {
                            mLocation = mLocationManager.GetLastKnownLocation(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(22062));
                        }
                        UpdateGpsInfo();
                    } 
                    else if (mLocationManager.IsProviderEnabled(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(22080))) 
                    {
                        mLocation = mLocationManager.GetLastKnownLocation(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(22098));
                        if (mLocation == null || mLocation.Latitude == 0)
                        {
                            mLocation = mLocationManager.GetLastKnownLocation(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(22116));
                        }
                        UpdateGpsInfo();
                    }
                    else
                    {
                        // With ForceGPSOn a last known fix is still tried, but the method returns
                        // false and the prompt is shown either way.
                        if (ForceGPSOn == true) 
                        {
                            mLocation = mLocationManager.GetLastKnownLocation(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(22134));
                            if (mLocation == null || mLocation.Latitude == 0)
                            {
                                mLocation = mLocationManager.GetLastKnownLocation(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(22144));
                                UpdateGpsInfo();
                            }
                        }
                        ShowGPSEnableMessage();
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    LogIt(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(22162) + ex.Message);
                }
            }

            // Without driver info, or for a dispatch driver, only the pulse interval is set to
            // 300; the driver's own pulse settings apply only otherwise.
            if (MyDriverInfo == null || MyDriverInfo.DispatchJobs)
            {
                MelvaVoGpsService.GPS_Pulse = 300;
            }
            else
            {
                MelvaVoGpsService.GPS_Driver_Idle_Pulse_Count = MyDriverInfo.GPSDriverIdlePulseCount;
                MelvaVoGpsService.GPS_Pulse = MyDriverInfo.GPSPulse;
                MelvaVoGpsService.GPS_Pulse_Battery_Saver = MyDriverInfo.GPSPulseBatterySaver;
                MelvaVoGpsService.GPS_Pulse_Driver_Idle = MyDriverInfo.GPSPulseBackgroundDriverIdle;
                MelvaVoGpsService.Kill_GPS_On_Battery_Pct = MyDriverInfo.PauseGPSOnBatteryPct;
                MelvaVoGpsService.GPS_Listen_Pulse_When_Idle_Before_Pulse_Is_Sent = MyDriverInfo.GPSListenPulseWhenIdleBeforePulseIsSent;
            }
            if (MyDriverInfo != null)
            {
                MapHelper.Bing_Key = MyDriverInfo.BingMapsKey;
            }
            StartService(new Intent(this, typeof (MelvaVoGpsService)));

            // Reads one more last known fix, from the provider named by KACJXvimHA, after the
            // service has started.
            if (mLocationManager.IsProviderEnabled(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(22220)))
            {
                mLocation = mLocationManager.GetLastKnownLocation(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(22238));
                UpdateGpsInfo();
            }

            if (pDisplayStep == true)
            {
                DisplayStep();
            }
            return true;
        }
        
        // True only after InitGPS has made the manager and while the GPS or network provider is
        // on; PauseGPS makes it false until the next resume.
        public bool IsGpsActive
        {
            get { return mLocationManager != null && (mLocationManager.IsProviderEnabled(LocationManager.GpsProvider) || mLocationManager.IsProviderEnabled(LocationManager.NetworkProvider)); }
        }

        public bool IsGpsEnabled
        {
            get { return IsGpsActive; }
        }
        
        internal void SetGPSUpdateTime()
        {
        }

        internal void SetGPSUpdateTime(double pInterval)
        {
        }

        // Stops the timer but keeps it, unlike OnDestroy, which disposes it.
        public void StopGpsPulse()
        {
            if (myGpsTimer != null)
            {
                myGpsTimer.Stop();
            }
        }

        public void StartGpsPulse()
        {
        }
        #endregion Gps Settings
        #endregion GPS Methods
        
        #region Application UI Methods
        // Tells the driver that the passenger cancelled the current job, showing its reservation
        // number and status, and runs CancelOkClicked when the button is pressed. Without a
        // current job it goes to CancelOkClicked at once.
        internal static void PassengerCancelledJob()
        {
            var resNo = "";
            var status = "";
            if (CurrentJob != null)
            {
                // The number and status are read on the calling thread so the dialog shows the job
                // as it was even if CurrentJob changes first.
                try
                {
                    resNo = CurrentJob.ReservationNo;
                    status = CurrentJob.Status;
                }
                catch (Exception)
                {}
                // The dialog is built on the UI thread because this can be called from a
                // background thread.
                MyApplication.RunOnUiThread(() =>
                    {
                        AlertDialog alertDialog = new AlertDialog.Builder(MyApplication).Create();
                        alertDialog.SetIcon(16842845);
                        alertDialog.SetTitle(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(67938));
                        alertDialog.SetMessage(String.Format(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(67990), resNo, status));
                        alertDialog.SetButton(-2, BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(68024), new EventHandler<DialogClickEventArgs>(CancelOkClicked));
                        alertDialog.Show();
                    });
            }
            else
            {
                CancelOkClicked (null, null);
            }
        }
        
        // Marks the reservation as cancelled on the server, clears the job and goes back to the
        // main menu if the driver was on the job detail or status screen; on other screens only
        // the job is cleared.
        private static void CancelOkClicked (object sender, DialogClickEventArgs e)
        {
            if (CurrentJob != null)
            {
                var sResult = new RideService.RideReservation();
                sResult.UpdateReservationStatus(CurrentJob.ReservationNo, Ride.Enums.RideDriverStep.RideCancelled);
            }
            CurrentJob = null;
            if (AppInfo.CurrentStep == ChargeStep.JobDetail)
            {
                AppInfo.CurrentStep = ChargeStep.MainMenu;
                DisplayStep();
            }
            else if (AppInfo.CurrentStep == ChargeStep.JobStatus)
            {
                AppInfo.CurrentStep = ChargeStep.MainMenu;
                DisplayStep();
            }
        }

        public static void ShowWaitProgress ()
        {
            ShowWaitProgress(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(22284));
        }
        
        // Shows a non-cancelable progress dialog with the given title and a message from
        // KACJXvimHA, replacing the handle kept in MyProgressDlg.
        public static void ShowWaitProgress (string pMsg)
        {
            MyProgressDlg = ProgressDialog.Show(MyApplication, pMsg, BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(22308), false);
            MyProgressDlg.Show();
        }

        // Hides the dialog and clears the handle; the loop runs at most once because the handle is
        // set to null inside it.
        public static void HideWaitProgress()
        {
            while (MyProgressDlg != null)
            {
                MyProgressDlg.Hide();
                MyProgressDlg = null;
            }
        }
        
        // Brings this activity to the front. During start-up it starts from the GPS service
        // context with NewTask, because Android needs that flag when an activity is started from
        // outside an activity.
        public void BringAppToFront ()
        {
            Context context = this;
            if (IsAppStartingUp)
            {
                context = RideService.GPSInfo.MyService;
            }

            var intent = new Intent(context, typeof(Application));
            if (IsAppStartingUp)
            {
                intent.AddFlags(ActivityFlags.NewTask);
            }
            else
            {
                // Action and category from KACJXvimHA make the intent match the existing activity.
                intent.SetAction(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(22340));
                intent.AddCategory(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(22396));
            }
            context.StartActivity(intent);
        }
        
        #region Alert Methods
        // One button that only closes the dialog.
        public void ShowAlert (string pTitle, string pMessage)
        {
            new AlertDialog.Builder(MyApplication)
                .SetTitle(pTitle)
                .SetMessage(pMessage)
                .SetPositiveButton(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(22464), (sender, e) => { })
                .Show();
        }

        // Runs the callback when the driver presses the single button.
        public void ShowAlert (string pTitle, string pMessage, System.Action pPositiveCallback)
        {
            new AlertDialog.Builder(MyApplication)
                .SetTitle(pTitle)
                .SetMessage(pMessage)
                .SetPositiveButton(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(22472), (sender, e) => { pPositiveCallback(); })
                .Show();
        }

        public void ShowAlert (string pTitle, string pMessage, System.Action pOkCallback, System.Action pCancelCallback)
        {
            ShowAlert(pTitle, pMessage, pOkCallback, pCancelCallback, BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(22480), BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(22488));
        }

        // The ok text and callback go on the negative button and the cancel text and callback on
        // the positive button, so they appear in that order in the dialog.
        public void ShowAlert (string pTitle, string pMessage, System.Action pOkCallback, System.Action pCancelCallback, string pOkText, string pCancelledText)
        {
            new AlertDialog.Builder(MyApplication)
                .SetTitle(pTitle)
                .SetMessage(pMessage)
                .SetNegativeButton(pOkText, (sender, e) => {
                    pOkCallback();
                })
                .SetPositiveButton(pCancelledText, (sender, e) => {
                    pCancelCallback();
                })
                .Show();
        }
        #endregion Alert Methods		

        // True when the top activity of the most recent task belongs to this package; any error,
        // or no task, counts as not visible.
        public bool IsActivityVisible
        {
            get { 
                try {
                    var activityManager = (ActivityManager)ApplicationContext.GetSystemService(Android.Content.Context.ActivityService);
                    var services = activityManager.GetRunningTasks(1).ToList();
                    if (services.Count > 0) 
                    {
                        var topActivity = services[0].TopActivity;
                        return topActivity.PackageName.Equals(ApplicationContext.PackageName);
                    }
                } catch {
                }
                return false;
            }
        }
        
        // Stored preference that also turns on file logging in LogIt. The getter returns false
        // during start-up, and read or write errors are ignored.
        public bool DisplayGPSAddressNotification
        {
            get 
            {
                bool keepRunning = false;
                try
                {
                    if (IsAppStartingUp == false)
                    {
                        var settings = this.GetSharedPreferences("VERSION_SETTINGS", FileCreationMode.Private);
                        keepRunning = settings.GetBoolean("KEY_GPS_ADDRESS_NOTIFICATION", false);
                    }
                }
                catch
                {
                }
                return keepRunning;
            }
            set
            {
                try
                {
                    var settings = this.GetSharedPreferences("VERSION_SETTINGS", FileCreationMode.Private);
                    var editor = settings.Edit();
                    editor.PutBoolean("KEY_GPS_ADDRESS_NOTIFICATION", value);
                    editor.Commit();
                }
                catch
                {
                }
            }
        }
        
        // Stored preference that turns on reverse geocoding in
        // PopulateGPSAddressAndStoreLastPulse; false during start-up.
        public bool GPSAddressLookUp
        {
            get 
            {
                var keepRunning = false;
                if (IsAppStartingUp == false)
                {
                    var settings = this.GetSharedPreferences("GPS_LOOK_UP", FileCreationMode.Private);
                    keepRunning = settings.GetBoolean("KEY_GPS_LOOK_UP", false);
                }
                return keepRunning;
            }
            set
            {
                var settings = this.GetSharedPreferences("GPS_LOOK_UP", FileCreationMode.Private);
                var editor = settings.Edit();
                editor.PutBoolean("KEY_GPS_LOOK_UP", value);
                editor.Commit();
            }
        }

        // Stored reader-type text; empty during start-up or when never set. File and key names
        // come from KACJXvimHA.
        public string MySwipeType
        {
            get 
            {
                var MyType = "";
                if (IsAppStartingUp == false)
                {
                    var settings = this.GetSharedPreferences(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(22840), FileCreationMode.Private);
                    MyType = settings.GetString(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(22870), "");
                }
                return MyType;
            }
            set
            {
                var settings = this.GetSharedPreferences(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(22896), FileCreationMode.Private);
                var editor = settings.Edit();
                editor.PutString(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(22926), value);
                editor.Commit();
            }
        }
        #endregion Application UI Methods

        #region Utility Methods

        // Accepts a server certificate only when there are no SSL policy errors, so an untrusted
        // chain or wrong host name fails the request.
        public static bool Validator(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == SslPolicyErrors.None;
        }

        public static int InitCounter
        {
            get { return mInitCounter; }
        }

        #endregion Utility Methods

        // Sets up the swipe reader the first time the main menu is shown and the driver uses one
        // of the two readers, then hands drawing to DriverProcess. After that first main-menu
        // visit the reader is not set up here again.
        public static void DisplayStep()
        {
            if (mInitSwipe && AppInfo.CurrentStep == ChargeStep.MainMenu)
            {
                if (MyDriverInfo.IsRenveDex() || MyDriverInfo.IsMilaRex())
                {
                    InitSwipe();
                }
                mInitSwipe = false;
            }
            DriverProcess.DisplayStep();
        }
        
        // Moves the driver flow forward; false means back or cancel, as in OnBackPressed.
        public static void ProcessStep(bool pOkPressed)
        {
            DriverProcess.ProcessStep(pOkPressed);
        }
        
        public static void ShowPleaseWait()
        {
            var myPleaseWaitForm = new ChargeCards.Forms.PleaseWaitForm();
            myPleaseWaitForm.Show();
        }

        // Shows the message form and removes any wait dialog, so an error never stays hidden
        // behind a spinner.
        public static void ShowErrorMessage(string title, string errorMessage)
        {
            var myMessageForm = new ChargeCards.Forms.MessageForm(title, errorMessage);
            myMessageForm.Show();
            HideWaitProgress();
        }
        
        // Builds the label from the driver and affiliate ids, app version and affiliate; the TEST
        // mark and the current reservation number are added only in test mode.
        public static string VersionLabel
        {
            get 
            {
                var testLabel = "";
                var jobLabel = "";
                if (RunAsTest())
                {
                    testLabel = "TEST";
                    if (CurrentJob != null)
                    {
                        jobLabel = string.Format(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(22980), CurrentJob.ReservationNo);
                    }
                }

                return string.Format(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(23006), MyDriverInfo.DriverID.ToString(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(23108)), MyDriverInfo.AffiliateDriverID.ToString(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(23116)), AppInfo.AppVersion, testLabel, jobLabel, MyDriverInfo.AffiliateID, MyDriverInfo.AffiliateName);
            }
        }

        public static void LogIt(string pMessage)
        {
            LogIt(pMessage, false);
        }

        // Writes the message to the console and to the dated log file only when logging is on: a
        // force-log file exists, the notification preference is set, the caller forces it, test
        // mode is on or ForceLogging is true. Every error is swallowed, so logging never throws.
        public static void LogIt(string pMessage, bool pForceLog)
        {
            try
            {
                if (File.Exists(mForceLogFile))
                {
                    pForceLog = true;
                }
                if ((MyApplication != null && MyApplication.DisplayGPSAddressNotification) || pForceLog || RunAsTest() || ForceLogging)
                {
                    Console.WriteLine (pMessage);
                    try
                    {
                        // Each line gets the current time from a format string from KACJXvimHA and
                        // is appended, so the file grows over the day.
                        File.AppendAllText(string.Format(mLogFile, DateTime.Today.ToString(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(23124))), string.Format(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(23144), DateTime.Now, pMessage));
                    }
                    catch (Exception)
                    {}
                }
            }
            catch (Exception)
            {}
        }
        
        // Fills in the pulse address when lookups are on, trying the cache, then the current GPS
        // info for the exact same point, then a Bing reverse geocode; the pulse is saved in every
        // case. Lookup errors are logged and the pulse is still stored.
        public static void PopulateGPSAddressAndStoreLastPulse(RideService.GPSInfo gps)
        {
            if (MyApplication.GPSAddressLookUp)
            {
                try
                {
                    // Rounding to four decimal places lets nearby fixes share a cache entry:
                    // 40.71231 and 40.71228 both become 40.7123.
                    var sLat = Math.Round(gps.Latitude, 4).ToString();
                    var sLng = Math.Round(gps.Longitude, 4).ToString();
                    GeoCache cache = GeoCacheList.FirstOrDefault(ba => Math.Round(ba.Latitude, 4).ToString() == sLat && Math.Round(ba.Longitude, 4).ToString() == sLng);
                    if (cache != null && StringUtils.IsNullOrEmpty(cache.Address) == false)
                    {
                        LogIt (string.Format(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(23166), GeoCacheList.Count));
                        gps.Address = cache.Address;
                        gps.ZipCode = cache.ZipCode;
                    }
                    else if (AppInfo.MyCurrentGpsInfo != null
                        && StringUtils.IsNullOrEmpty(AppInfo.MyCurrentGpsInfo.Address) == false
                        && AppInfo.MyCurrentGpsInfo.Latitude == gps.Latitude
                        && AppInfo.MyCurrentGpsInfo.Longitude == gps.Longitude)
                    {
                        gps.Address = AppInfo.MyCurrentGpsInfo.Address;
                        gps.ZipCode = AppInfo.MyCurrentGpsInfo.ZipCode;
                    }
                    else if (mLastChecked.FailedCount < 3)
                    {
                        // The pulse timer is paused during the blocking geocode call and started
                        // again after it.
                        bool timerWasRunning = false;
                        if (MyApplication.myGpsTimer != null && MyApplication.myGpsTimer.Enabled == true)
                        {
                            timerWasRunning = true;
                            MyApplication.StopGpsPulse();
                        }
                        // The key may not be set yet if InitGPS has not run, so it is copied from
                        // the driver record.
                        if (StringUtils.IsNullOrEmpty(MapHelper.Bing_Key) && MyDriverInfo != null)
                        {
                            MapHelper.Bing_Key = MyDriverInfo.BingMapsKey;
                        }

                        ReverseGeoCodeDetail MyReverseGeo = MapHelper.ReverseGeoCode(gps.Latitude, gps.Longitude);
                        if (MyReverseGeo != null && StringUtils.IsNullOrEmpty(MyReverseGeo.Street) == false)
                        {
                            gps.Address = string.Format(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(23302), MyReverseGeo.Street, MyReverseGeo.City);
                            gps.ZipCode = MyReverseGeo.ZipCode;
                        }
                        else if (MyReverseGeo != null && MyReverseGeo.results != null && MyReverseGeo.results.Count > 0
                            && ! StringUtils.IsNullOrEmpty(MyReverseGeo.results[0].formatted_address))
                        {
                            gps.Address = MyReverseGeo.results[0].formatted_address;
                            gps.ZipCode = MyReverseGeo.ZipCode;
                        }
                        else
                        {
                            // A result with neither a street nor a formatted address counts as a
                            // failure, and its time starts the 15-minute wait.
                            mLastChecked.FailedCount = mLastChecked.FailedCount + 1;
                            mLastChecked.LastChecked = DateTime.Now;
                        }

                        // Only pulses that now have an address are cached, so failed lookups are
                        // tried again on later pulses.
                        AddToGeoCache(gps);
                        if (timerWasRunning)
                        {
                            MyApplication.StartGpsPulse();
                        }
                    }
                    else
                    {
                        // After three failures this branch resets the count once more than 15
                        // minutes have passed; that call does no lookup itself, the next one will.
                        var timeNow = System.DateTime.Now;
                        var minutesOfGPSChange = timeNow.Subtract(mLastChecked.LastChecked).TotalMinutes;
                        if (minutesOfGPSChange > 15.0)
                        {
                            mLastChecked.FailedCount = 0;
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    LogIt(string.Format(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(23322), ex.Message, true));
                }
            }
            SaveLastGPSPulse(gps);
        }
        
        // Appends pulses with an address and drops the oldest entry when there are more than 50,
        // so the 51st add removes the first.
        private static void AddToGeoCache (RideService.GPSInfo gps)
        {
            if ( ! StringUtils.IsNullOrEmpty(gps.Address) == true)
            {
                GeoCacheList.Add(new GeoCache(gps.Latitude, gps.Longitude, gps.Address, gps.ZipCode));
                if(GeoCacheList.Count > 50)
                {
                    GeoCacheList.RemoveAt(0);
                }
            }
        }

        // Returns the trimmed body of a GET to the URI, or an empty string on any error;
        // certificate checks follow Validator.
        public static string HttpGet(string URI)
        {
            try
            {
                var req = System.Net.WebRequest.Create(URI);
                var resp = req.GetResponse();
                var sr = new System.IO.StreamReader(resp.GetResponseStream());
                return sr.ReadToEnd().Trim();
            }
            catch
            {
                return "";
            }
        }

        // Switches to the GPS-disabled step and shows a message form with text from KACJXvimHA.
        public void ShowGPSEnableMessage()
        {
            AppInfo.CurrentStep = ChargeStep.GPSDisabled;
            var myMessage = BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(23394);
            var myMessageForm = new Forms.MessageForm(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(23784), myMessage, true);
            myMessageForm.Show(true);
        }

        public static bool RunAsTest()
        {
            return GetTestMode();
        }
        
        // Stores the test-mode flag in shared preferences; a write failure is logged and the old
        // value stays.
        internal static void SaveTestMode(bool pRunAsTest)
        {
            try
            {
                var settings = MyApplication.GetSharedPreferences(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(23812), FileCreationMode.Private);
                var editor = settings.Edit();
                editor.PutBoolean(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(23842), pRunAsTest);
                editor.Commit();
            }
            catch (System.Exception e)
            {
                LogIt(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(23864) + e.Message);
            }
        }
        
        // True when the stored flag is set or, failing that, when mForceTest is true; before
        // MyApplication exists only mForceTest counts.
        internal static bool GetTestMode()
        {
            var MyTestMode = false;
            try
            {
                if (MyApplication != null)
                {
                    var settings = MyApplication.GetSharedPreferences(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(23908), FileCreationMode.Private);
                    MyTestMode = settings.GetBoolean(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(23938), false);
                }
            }
            catch (System.Exception)
            {
                MyTestMode = false;
            }
            if (MyTestMode)
            {
                return true;
            }
            return mForceTest;
        }

        // Always false; the setter keeps nothing, so this never turns on logging in LogIt.
        internal static bool ForceLogging
        {
            get { return false; }
            set {}
        }
        
        // Creates on first use the geolocator shared with GetAndSendGPSPulse, with a desired
        // accuracy of 50.
        public static Geolocator GetGeoLocator()
        {
            if (mGeoLocator == null)
            {
                var MyGeoLocator = new Geolocator (MyApplication) {
                    DesiredAccuracy = 50
                };

                mGeoLocator = MyGeoLocator;
            }

            return mGeoLocator;
        }
        
        // Sends a GPS pulse from the freshest source: the power receiver's live locator if its fix
        // is under 10 seconds old, else the shared locator's fix if it is recent and non-zero,
        // else an async request. Zero or stale results go to ForceGetAndSendGPSPulse.
        public static void GetAndSendGPSPulse()
        {
            try
            {
                LogIt(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(23960));

                if (PowerConnectionReceiver.RealTimeGeoLocator != null)
                {
                    DateTime now = DateTime.Now;
                    TimeSpan eventSpan = now.Subtract (PowerConnectionReceiver.RealTimeGeoLocator.CurrentPosition.Timestamp.LocalDateTime);

                    if (eventSpan.TotalSeconds < 10)
                    {
                        AppInfo.UpdateGpsInfo(PowerConnectionReceiver.RealTimeGeoLocator.CurrentPosition, BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(24016));
                        AppInfo.MyCurrentGpsInfo.SendGPSPulseASync(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(24026));
                        return;
                    }
                }
                // Timeout in milliseconds for the position request: 3 seconds in the foreground,
                // 10 in the background.
                int MyTimeout = 3000;
                if (AppInfo.AppInBackground)
                {
                    MyTimeout = 10000;
                }
                if (mGeoLocator == null) 
                {
                    mGeoLocator = new Geolocator(MyApplication) { DesiredAccuracy = 50 };
                }
                if ((mGeoLocator.CurrentPosition == null) || (mGeoLocator.CurrentPosition.Latitude == 0))
                {
                    TaskScheduler MyScheduler = null;
                    try
                    {
                        // The continuation runs on the caller's context when there is one, such as
                        // the UI thread, and on the default pool otherwise.
                        MyScheduler = TaskScheduler.FromCurrentSynchronizationContext();
                    }
                    catch
                    {
                        MyScheduler = TaskScheduler.Default;
                    }
                    Task<Position> myTask = mGeoLocator.GetPositionAsync(MyTimeout);
                    myTask.ContinueWith((t) =>
                        {
                            if (t.Status == TaskStatus.RanToCompletion)
                            {
                                if (t.Result.Latitude == 0)
                                {
                                    ForceGetAndSendGPSPulse();
                                    return;
                                }
                                AppInfo.UpdateGpsInfo(t.Result, BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(24470));
                            }
                            else
                            {
                                AppInfo.DisplayNotificationMsg(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(24480) + t.Status);
                                // On timeout or failure the last saved pulse is sent instead, so
                                // the server still gets a pulse.
                                AppInfo.MyCurrentGpsInfo = GetLastSavedGPSPulse();
                            }
                            AppInfo.MyCurrentGpsInfo.SendGPSPulseASync(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(24524));
                        }
                        , MyScheduler);
                }
                else
                {
                    TimeSpan eventSpan = DateTime.Now.Subtract (mGeoLocator.CurrentPosition.Timestamp.LocalDateTime);
                    double delay = eventSpan.TotalMinutes;
                    // A cached fix older than five minutes is not sent; a fresh one is requested
                    // instead.
                    if (delay > 5)
                    {
                        ForceGetAndSendGPSPulse();
                        return;
                    }
                    if (mGeoLocator.CurrentPosition.Latitude == 0)
                    {
                        ForceGetAndSendGPSPulse();
                        return;
                    }
                    AppInfo.UpdateGpsInfo(mGeoLocator.CurrentPosition, BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(24090));
                    AppInfo.MyCurrentGpsInfo.SendGPSPulseASync(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(24100));
                }
            }
            catch (Exception ex)
            {
                AppInfo.DisplayNotificationMsg(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(24164) + ex.Message);
            }
        }

        // Gets a new fix from a separate locator, so the shared one's cached position is not
        // reused, and sends it; the background timeout is 30 seconds instead of 10. On failure the
        // last saved pulse is sent.
        private static void ForceGetAndSendGPSPulse ()
        {
            try
            {
                LogIt(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(24220));
                if (mFreshLocator == null) 
                {
                    mFreshLocator = new Geolocator(MyApplication) { DesiredAccuracy = 50 };
                }

                TaskScheduler MyScheduler = null;
                try
                {
                    MyScheduler = TaskScheduler.FromCurrentSynchronizationContext();
                }
                catch
                {
                    MyScheduler = TaskScheduler.Default;
                }

                int MyTimeout = 3000;
                if (AppInfo.AppInBackground)
                {
                    MyTimeout = 30000;
                }
                Task<Position> MyPosition = mFreshLocator.GetPositionAsync(MyTimeout);
                MyPosition.ContinueWith(
                    p => { 
                        if (p.Status == TaskStatus.RanToCompletion)
                        {
                            AppInfo.UpdateGpsInfo(p.Result, BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(24588));
                            // Copies the new fix into the shared locator so the next
                            // GetAndSendGPSPulse can use it; that locator exists because
                            // GetAndSendGPSPulse creates it before calling here.
                            mGeoLocator.CurrentPosition = p.Result;
                        }
                        else
                        {
                            AppInfo.DisplayNotificationMsg(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(24598) + p.Status);
                            AppInfo.MyCurrentGpsInfo = GetLastSavedGPSPulse();
                        }
                        AppInfo.MyCurrentGpsInfo.SendGPSPulseASync(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(24642));
                    } , 
                    MyScheduler );
            }
            catch (Exception ex)
            {
                AppInfo.DisplayNotificationMsg(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(24286) + ex.Message);
            }
        }
        
        #region Shared Preferences
        // Returns the stored login as decrypted JSON, or an empty AffDriverLoginInfo when nothing
        // is stored or it cannot be read.
        internal static AffDriverLoginInfo GetLoginInfo()
        {
            AffDriverLoginInfo Login = new AffDriverLoginInfo();
            var MyJson = "";
            var pPrefs = MyApplication.GetSharedPreferences(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(24342), FileCreationMode.Private);
            MyJson = pPrefs.GetString(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(24372), "");
            if (!StringUtils.IsNullOrEmpty(MyJson)) 
            {
                try
                {
                    Login = JsonConvert.DeserializeObject<AffDriverLoginInfo> (StringUtils.Decrypt(MyJson));
                }
                catch (Exception)
                {
                }
            }

            return Login;
        }
        
        // Stores the login as encrypted JSON in a shared preference, the same form GetLoginInfo
        // reads; errors here are not caught.
        internal static void SaveLoginInfo(AffDriverLoginInfo pLogin)
        {
            var sJsonData = StringUtils.Encrypt(JsonConvert.SerializeObject (pLogin));
            var prefs = MyApplication.GetSharedPreferences(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(24406), FileCreationMode.Private);
            var prefEditor = prefs.Edit();
            prefEditor.PutString(BZiFEEGttTvQJrGPQl.uuJVfU06Ex0SBhBYbd.KACJXvimHA(24436), sJsonData);
            prefEditor.Commit();
        }
        #endregion Shared Preferences
        
        #region Interface Methods
        // Shows the cancellation only when the driver is on the job status screen and returns
        // whether it did.
        public static bool DisplayPassengerCancelled()
        {
            if (AppInfo.CurrentStep == ChargeStep.JobStatus)
            {
                PassengerCancelledJob();
                return true;
            }
            return false;
        }
        #endregion Interface Methods

        #endregion Methods
    }
}
