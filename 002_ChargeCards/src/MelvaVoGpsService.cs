/*
 * Runs as an Android service that keeps sending GPS pulses for the driver in the background.
 * OnCreate loads driver info and takes a partial wake lock so the CPU keeps running with the
 * screen off. It then registers power broadcasts, starts a one-second timer and starts the
 * location listener. Each timer tick counts seconds toward an interval from GPSUpdateTime, which
 * depends on dispatch mode, foreground or background state, charging, battery level and whether a
 * job is active. When the count reaches that interval, ForceGetAndSendGPSPulse gets a position and
 * ProcessGPSResult sends it and makes sure the timer is running again.
 */
using Android.App;
using Android.Content;

using System;
using System.Threading.Tasks;

using ChargeCards.Utils;

namespace ChargeCards {
    [Service]
    public class MelvaVoGpsService : Service {
        /// <summary>
        /// Started service only; binding is not supported, so a null binder is returned.
        /// </summary>
        public override Android.OS.IBinder OnBind (Android.Content.Intent intent) {
            return null;
        }
        /// <summary>
        /// Interval in seconds that the listener was last configured for; it starts at 0, so the
        /// first tick that gets past the driver checks always takes the "changed" branch and
        /// configures the GPS.
        /// </summary>
        int mLastGPSUpdateTime;
        /// <summary>
        /// Fires every 1000 ms, so mTimerCount counts roughly in seconds.
        /// </summary>
        System.Timers.Timer mAppInBackgroundTimer;
        Xamarin.Geolocation.Geolocator mGeoLocator = null;
        /// <summary>
        /// Time when GPSUpdateTime last saw the app in the foreground; CalcBatterySaver measures
        /// idleness from it, and it starts at DateTime.MinValue, so before any foreground reading
        /// the driver counts as idle.
        /// </summary>
        DateTime mLastUpdate;

        /// <summary>
        /// Last accepted position; OnPositionChanged only replaces it on a move larger than 0.0001
        /// degrees.
        /// </summary>
        public LanvoDex.GPS.Location mLastLocation = new LanvoDex.GPS.Location ();

        /// <summary>
        /// Interval values are in seconds; callers multiply by 1000 wherever milliseconds are
        /// needed.
        /// </summary>
        public static int GPS_Pulse = 5;
        public static int GPS_Pulse_Battery_Saver = 60;
        public static int GPS_Driver_Idle_Pulse_Count = 3;
        public static int GPS_Pulse_Driver_Idle = 300;
        public static int Kill_GPS_On_Battery_Pct = 10;
        /// <summary>
        /// Used both as the locator's DesiredAccuracy and as the minimum distance passed to
        /// StartListening.
        /// </summary>
        public static int GPS_Min_Distance = 50;
        /// <summary>
        /// Listener interval in seconds that ConfigureGPS uses instead of the idle interval, so
        /// fixes keep arriving while pulses are sent only every GPS_Pulse_Driver_Idle seconds.
        /// </summary>
        public static int GPS_Listen_Pulse_When_Idle_Before_Pulse_Is_Sent = 10;


        /// <summary>
        /// Ticks since the last pulse; reset to 0 each time a pulse is forced.
        /// </summary>
        int mTimerCount = 0;
        /// <summary>
        /// Set by GPSUpdateTime while in the background: true at or below Kill_GPS_On_Battery_Pct
        /// when not charging, false above it.
        /// </summary>
        public static bool Kill_GPS = false;
        public static MelvaVoGpsService MyGpsService;
        /// <summary>
        /// Static, so OnDestroy releases the lock acquired by the most recent OnCreate.
        /// </summary>
        static Android.OS.PowerManager.WakeLock mWakeLock;
        /// <summary>
        /// {0} is filled with the day as yyyyMMdd, giving one log file per day.
        /// </summary>
        static string mLogFile = System.IO.Path.Combine (Android.OS.Environment.ExternalStorageDirectory.Path, "MelvaVo/gps_log_{0}.txt");

        public override void OnCreate () {
            base.OnCreate ();

            // Driver info may be missing when Android restarts the service without the app, so it
            // is reloaded from the device first.
            if (Application.MyDriverInfo == null) {
                Application.LoadDriverInfoFromDevice ();
                LogIt ("MelvaVoGpsService Started for DriverID " + Application.MyDriverInfo.DriverID);
            }

            // Despite the log text, the service keeps running; only the pulse is slowed to 300 s
            // and the idle pulse to 600 s.
            if (!Application.MyDriverInfo.DispatchJobs) {
                LogIt ("MelvaVoGpsService Not Started Because DispatchJobs = False");
                GPS_Pulse = 300;
                GPS_Pulse_Driver_Idle = 600;
            }
            LogIt ("MelvaVoGpsService acquiring WakeLock");

            // A partial wake lock keeps the CPU, and so the one-second timer, running while the
            // screen is off; OnDestroy releases it.
            var power = (Android.OS.PowerManager)GetSystemService (Android.Content.Context.PowerService);
            mWakeLock = power.NewWakeLock (Android.OS.WakeLockFlags.Partial, "MelvaVo");
            mWakeLock.Acquire ();
            LogIt ("MelvaVoGpsService WakeLock acquired");

            // Writing the system location mode can throw, for example without permission to change
            // settings; the failure is only logged and startup goes on.
            Android.Telephony.ServiceState mServiceState = new Android.Telephony.ServiceState ();
            // If the network is not there, change the location mode
            if (mServiceState.State != Android.Telephony.PhoneState.InService) {
                try {
                    Android.Provider.Settings.System.PutInt (ContentResolver, "location_mode", 2);
                    LogIt ("Android.Locations.LocationMode.HighAccuracy");
                }
                catch (Exception ex) {
                    LogIt ("MelvaVoGpsService ERROR: " + ex.Message);
                }
            }

            // The timer is started before the listener so that pulses are scheduled even if Setup
            // fails.
            StartAppInBackgroundTimer ();
            if (mGeoLocator == null) {
                Setup ();
            }
            // Publishes this instance through static references; OnDestroy clears MyGpsService
            // only if it still points here.
            RideService.GPSInfo.MyService = this;
            MyGpsService = this;
        }

        /// <summary>
        /// Unhooks handlers before stopping, so a tick or position event that is already queued
        /// does not act on a destroyed service.
        /// </summary>
        public override void OnDestroy () {
            base.OnDestroy ();
            LogIt ("MelvaVoGpsService Destroyed");
            if (mAppInBackgroundTimer != null) {
                mAppInBackgroundTimer.Elapsed -= mAppInBackgroundTimer_Elapsed;
                mAppInBackgroundTimer.Stop ();
            }
            if (mGeoLocator != null) {
                mGeoLocator.PositionError -= OnListeningError;
                mGeoLocator.PositionChanged -= OnPositionChanged;
                if (mGeoLocator.IsListening) {
                    mGeoLocator.StopListening ();
                }
            }
            if (MyGpsService == this) {
                MyGpsService = null;
            }
            // The lock is static, so this releases the one taken by the latest OnCreate.
            if (mWakeLock != null) {
                mWakeLock.Release ();
            }
        }

        /// <summary>
        /// Events is used for APP turned off 
        /// </summary>
        void StartAppInBackgroundTimer () {
            // Safe to call more than once: receivers are registered only while AppInfo.MyPowerInfo
            // is null, and the timer is only created once or restarted.
            LogIt ("StartAppInBackgroundTimer STARTED");
            // One receiver handles connect, disconnect and battery-changed broadcasts;
            // GPSUpdateTime reads its static IsCharging and BatteryPct.
            if (AppInfo.MyPowerInfo == null) {
                var context = ApplicationContext;
                try {
                    PowerConnectionReceiver receiver = new PowerConnectionReceiver ();
                    context.RegisterReceiver (receiver, new IntentFilter (Intent.ActionPowerConnected));
                    context.RegisterReceiver (receiver, new IntentFilter (Intent.ActionPowerDisconnected));
                    context.RegisterReceiver (receiver, new IntentFilter (Intent.ActionBatteryChanged));
                }
                catch (Exception q) {
                    Android.Widget.Toast.MakeText (context, q.Message, Android.Widget.ToastLength.Long).Show ();
                }
            }

            // AutoReset makes the timer repeat; the tick handler stops it on its own while a pulse
            // is being fetched.
            if (mAppInBackgroundTimer == null) {
                mAppInBackgroundTimer = new System.Timers.Timer (1000);
                mAppInBackgroundTimer.Elapsed += mAppInBackgroundTimer_Elapsed;
                mAppInBackgroundTimer.AutoReset = true;
                mAppInBackgroundTimer.Start ();
                LogIt ("StartAppInBackgroundTimer Timer created");
            }
            else if (IsApplicationBroughtToBackground && !mAppInBackgroundTimer.Enabled) {
                LogIt ("StartAppInBackgroundTimer Timer restarted");
                mAppInBackgroundTimer.Start ();
            }
        }

        /// <summary>
        /// Final interval event to determine when it is time to register the APP in System.  Right now it timer for GPSUpdateTime
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mAppInBackgroundTimer_Elapsed (object sender, System.Timers.ElapsedEventArgs e) {
            // The battery percentage is read only for the diagnostic log line below; if reading it
            // throws, the error text is logged in its place.
            int gpsUpdateTime = GPS_Pulse_Battery_Saver;
            string sTimerCount = "";
            try {
                sTimerCount = PowerConnectionReceiver.BatteryPct.ToString ();
            }
            catch (Exception q) {
                LogIt ("ERROR BatteryPct: {0}", q.Message);

                sTimerCount = q.Message;
            }

            try {
                // If the driver ID is still 0 after the application loader, the service's own
                // preference loader is tried; if it is still 0, this tick is skipped and the timer
                // keeps firing.
                if (Application.MyDriverInfo == null || Application.MyDriverInfo.DriverID == 0) {
                    LogIt ("mAppInBackgroundTimer_Elapsed: Driver info lost.  Reloading");
                    Application.LoadDriverInfoFromDevice ();
                    if (Application.MyDriverInfo.DriverID == 0) {
                        LoadDriverInfoFromDevice ();
                    }
                    if (Application.MyDriverInfo.DriverID == 0) {
                        LogIt ("mAppInBackgroundTimer_Elapsed: STILL 0!  EXITING!");
                        return;
                    }
                }

                // Skips the tick, without counting, while DisplayLogout is set and
                // AffiliateDriverID is 0.
                if (Application.MyDriverInfo.DisplayLogout && Application.MyDriverInfo.AffiliateDriverID == 0) {
                    return;
                }
            }
            catch (Exception q) {
                LogIt ("mAppInBackgroundTimer_Elapsed (DriverInfo) ERROR: {0}", q.Message);
                return;
            }

            try {
                mTimerCount++;
                // Reading GPSUpdateTime also refreshes the static pulse settings and may set
                // Kill_GPS and mLastUpdate as side effects.
                gpsUpdateTime = GPSUpdateTime;
                if (gpsUpdateTime != mLastGPSUpdateTime) {
                    string sLog = string.Format ("GPSUpdateTime changed from {0} -> {1}", gpsUpdateTime, mLastGPSUpdateTime);
                    LogIt ("Count=0 Turned off Timer: {0}", sLog);
                    // When the interval changes, the timer is stopped so ticks do not pile up
                    // while the listener is reconfigured and a pulse is fetched; ProcessGPSResult
                    // or the catch blocks in ForceGetAndSendGPSPulse start it again.
                    mAppInBackgroundTimer.Stop ();
                    ConfigureGPS ();
                    ForceGetAndSendGPSPulse (sLog);
                    // The count restarts from the new interval, and mLastGPSUpdateTime records it
                    // so the next tick does not see a change again.
                    mTimerCount = 0;
                    mLastGPSUpdateTime = gpsUpdateTime;
                    return;
                }
            }
            catch (Exception q) {
                LogIt ("ERROR: mAppInBackgroundTimer_Elapsed (GPSUpdateTime): {0}", q.Message);
                // Do Not Stop.  We want to try again later
                if (!mAppInBackgroundTimer.Enabled) {
                    mAppInBackgroundTimer.Start ();
                }
            }

            // This value goes only into the log line.
            bool visible = IsApplicationBroughtToBackground;
            LogIt ("200 mTimerCount={0}, gpsUpdateTime={1}, sTimerCount={2}, visible={3}, {4}, charging={5}", mTimerCount, gpsUpdateTime, sTimerCount, visible, Application.MyDriverInfo.DriverID, PowerConnectionReceiver.IsCharging);

            if (mGeoLocator == null) {
                Setup ();
            }

            // Opens a listening window 25 ticks before each pulse. With a 60 s interval, ticks 35
            // to 59 keep the listener running, tick 60 sends the pulse, and below 35 the listener
            // is stopped to save power. For intervals under 25, such as 5, the window covers every
            // tick.
            if (mTimerCount >= (gpsUpdateTime - 25)) {
                if (mTimerCount >= gpsUpdateTime) {
                    // Short intervals such as 5 s stop the timer during the fetch, so a pulse that
                    // is still in progress does not overlap with the next one.
                    if (gpsUpdateTime < 10) {
                        mAppInBackgroundTimer.Stop ();
                    }
                    string otherInfo = "mTimerCount-" + mTimerCount;
                    mTimerCount = 0;
                    ForceGetAndSendGPSPulse (otherInfo);
                    if (!mAppInBackgroundTimer.Enabled) {
                        mAppInBackgroundTimer.Start ();
                    }
                }
                else if (!mGeoLocator.IsListening) {
                    LogIt ("mAppInBackgroundTimer_Elapsed: GPS not listening, reconfiguring");
                    ConfigureGPS ();
                }
            }
            else if (mGeoLocator.IsListening) {
                mGeoLocator.StopListening ();
            }

            // Final guard, so that no path through the tick leaves the timer stopped.
            if (!mAppInBackgroundTimer.Enabled) {
                LogIt ("mAppInBackgroundTimer_Elapsed: Timer restarted");
                mAppInBackgroundTimer.Start ();
            }
        }

        /// <summary>
        /// returns what updat time to use based on various scenarios
        /// </summary>
        /// <returns></returns>
        public int GPSUpdateTime {
            // In dispatch mode the pulse and idle intervals follow the driver info; otherwise they
            // are fixed at 300 and 600. Then one interval is picked: the foreground uses
            // GPS_Pulse, and the background uses the battery-saver rules below. An active job
            // overrides everything with 5 seconds.
            get {
                if (Application.MyDriverInfo.DispatchJobs) {
                    if (GPS_Pulse != Application.MyDriverInfo.GPSPulse) {
                        GPS_Pulse = Application.MyDriverInfo.GPSPulse;
                        GPS_Pulse_Driver_Idle = Application.MyDriverInfo.GPSPulseBackgroundDriverIdle;
                        LogIt ("200 gpsUpdateTime changed to {0}", GPS_Pulse);
                    }
                }
                else if (GPS_Pulse != 300) {
                    // Not Dispatched 
                    LogIt ("GPSUpdateTime reset because DispatchJobs = False");
                    GPS_Pulse = 300;
                    GPS_Pulse_Driver_Idle = 600;
                }

                int gpsUpdateTime = GPS_Pulse;
                // In the background while charging, a validated license gives a flat 60 s;
                // otherwise CalcBatterySaver decides.
                if (AppInfo.AppInBackground) {
                    if (PowerConnectionReceiver.IsCharging) {
                        if (Application.MyDriverInfo == null) {
                            Application.LoadDriverInfoFromDevice ();
                        }
                        if (Application.MyDriverInfo.HackLicense.LicenseValidated) {
                            gpsUpdateTime = GPS_Pulse_Battery_Saver;
                        }
                        else {
                            gpsUpdateTime = CalcBatterySaver ();
                        }
                    }
                    else if (PowerConnectionReceiver.BatteryPct <= Kill_GPS_On_Battery_Pct) {
                        Kill_GPS = true;
                        gpsUpdateTime = GPS_Pulse_Driver_Idle;
                    }
                    else {
                        Kill_GPS = false;
                        gpsUpdateTime = CalcBatterySaver ();
                    }
                }
                else {
                    // Only a foreground reading moves mLastUpdate, so background time counts
                    // toward idleness in CalcBatterySaver.
                    mLastUpdate = DateTime.Now;
                }

                // Applies after all the battery rules, so during a job the pulse is 5 s even on
                // low battery.
                if (Application.CurrentJob != null) {
                    // Speed Up To Complete Shift!!
                    gpsUpdateTime = 5;
                }

                return gpsUpdateTime;
            }
        }
        /// <summary>
        /// With the defaults, 3 × 60 = 180 s: if more than 180 s have passed since the app was last
        /// seen in the foreground, this returns the idle interval (300); otherwise it returns 60.
        /// </summary>
        private int CalcBatterySaver () {
            int gpsUpdateTime = GPS_Pulse_Battery_Saver;
            var t = DateTime.Now.Subtract (mLastUpdate);
            double secondsSinceLastUpdate = t.TotalSeconds;
            if (secondsSinceLastUpdate >= (GPS_Driver_Idle_Pulse_Count * GPS_Pulse_Battery_Saver)) {
                gpsUpdateTime = GPS_Pulse_Driver_Idle;
            }

            return gpsUpdateTime;
        }



        /// <summary>
        /// Starts geo location listener.   THIS IS THE MAIN SETUP
        /// </summary>
        private void Setup () {
            try {
                // A new locator is built when there is none, or when the current one is not
                // listening but geolocation is on; an existing locator that is listening is only
                // reconfigured.
                if (mGeoLocator == null || (!mGeoLocator.IsListening && mGeoLocator.IsGeolocationEnabled)) {
                    LogIt ("StartLocationListener MyGpsService");
                    mGeoLocator = new Xamarin.Geolocation.Geolocator (this) { DesiredAccuracy = GPS_Min_Distance };
                    mGeoLocator.PositionError += OnListeningError;
                    mGeoLocator.PositionChanged += OnPositionChanged;
                    // Starts at the current interval in milliseconds, e.g. 5 s gives 5000 ms, with
                    // GPS_Min_Distance as the movement threshold.
                    mGeoLocator.StartListening (GPSUpdateTime * 1000, GPS_Min_Distance);

                    LogIt (string.Format ("StartLocationListener Called -{0}", GPSUpdateTime));
                }
                else if (mGeoLocator.IsGeolocationEnabled) {
                    ConfigureGPS ();
                }
            }
            catch (Exception q) {
                LogIt ("private void Setup() ERROR: " + q.Message);
            }

        }

        /// <summary>
        /// Controls pulses sent and GEO location measuremnts take based on above properties
        /// </summary>
        private void ConfigureGPS () {
            // Assumes mGeoLocator is already set; Setup or OnCreate creates it before the timer
            // can call this.
            int millis = GPSUpdateTime * 1000;
            LogIt ("ConfigureGPS Called");

            // A changed interval stops the listener, so that it is restarted below with the new
            // timing.
            if (millis / 1000 != mLastGPSUpdateTime) {
                LogIt (string.Format ("ConfigureGPS current={0}, Last={1}", millis, mLastGPSUpdateTime));
                mLastGPSUpdateTime = millis / 1000;
                if (mGeoLocator.IsListening) {
                    mGeoLocator.StopListening ();
                }
            }
            if (!mGeoLocator.IsListening) {
                // The idle interval is swapped for the 10 s listen interval. For example, an idle
                // value of 300 gives 300000 ms, which becomes 10000 ms, so the position stays
                // fresh between pulses.
                if (millis == GPS_Pulse_Driver_Idle * 1000) {
                    millis = GPS_Listen_Pulse_When_Idle_Before_Pulse_Is_Sent * 1000;
                }
                mGeoLocator.StartListening (millis, GPS_Min_Distance);
            }
        }


        void OnListeningError (object sender, Xamarin.Geolocation.PositionErrorEventArgs e) {
        }

        void OnPositionChanged (object sender, Xamarin.Geolocation.PositionEventArgs e) {
            // Example: going from a latitude of 40.00000 to 40.00005 leaves mLastLocation
            // unchanged, while 40.00020 replaces both coordinates. Every event is still logged and
            // passed to AppInfo.
            if (Math.Abs (mLastLocation.lat - (decimal)e.Position.Latitude) > 0.0001m || Math.Abs (mLastLocation.lng - (decimal)e.Position.Longitude) > 0.0001m) {
                mLastLocation.lat = (decimal)e.Position.Latitude;
                mLastLocation.lng = (decimal)e.Position.Longitude;
            }
            LogIt (string.Format("OnPositionChanged Timestamp-{0}, Latitude-{1}, Longitude-{2}, Accuracy-{3}, Speed-{4}", e.Position.Timestamp.DateTime, e.Position.Latitude, e.Position.Longitude, e.Position.Accuracy, e.Position.Speed));
            AppInfo.UpdateGpsInfo (e.Position, "positionChanged");
        }


        /// <summary>
        /// Compares the package of the top running task with this app's package. It returns true
        /// only when another app is on top; an empty task list or any exception returns false.
        /// </summary>
        public bool IsApplicationBroughtToBackground {
            get {
                try {
                    var am = (Android.App.ActivityManager)this.ApplicationContext.GetSystemService (Android.Content.Context.ActivityService);
                    var tasks = System.Linq.Enumerable.ToList ((System.Collections.Generic.IEnumerable<Android.App.ActivityManager.RunningTaskInfo>)am.GetRunningTasks (1));
                    if (tasks.Count > 0) {
                        var top = tasks [0].TopActivity;
                        if (!top.PackageName.Equals (this.ApplicationContext.PackageName)) {
                            return true;
                        }
                    }
                }
                catch (Exception) {
                }
                return false;
            }
        }

        /// <summary>
        /// Logs only when the DisplayGPSAddressNotification or TestingGPS preference is on; output
        /// goes to the console and a daily file under the MelvaVo folder, and every failure is
        /// swallowed so logging never stops the service.
        /// </summary>
        public void LogIt (string pMessage) {
            try {
                if (DisplayGPSAddressNotification || RunAsTest) {
                    Console.WriteLine (pMessage);
                    try {
                        System.IO.File.AppendAllText (string.Format (mLogFile, DateTime.Today.ToString ("yyyyMMdd")), string.Format ("{0} {1}" + System.Environment.NewLine, DateTime.Now, pMessage));
                    }
                    catch (Exception) {
                        // nothing to do
                    }
                }
            }
            catch (Exception) {
                // nothing to do
            }
        }



        /// <summary>
        /// Same gate and output as the single-argument overload, but the message is first formatted
        /// with pArgs; if formatting throws, the whole message is dropped.
        /// </summary>
        public void LogIt (string pMessage, params object [] pArgs) {
            try {
                if (DisplayGPSAddressNotification || RunAsTest) {
                    string muddled = string.Format (pMessage, pArgs);
                    Console.WriteLine (muddled);
                    try {
                        System.IO.File.AppendAllText (string.Format (mLogFile, DateTime.Today.ToString ("yyyyMMdd")), string.Format ("{0} {1}" + System.Environment.NewLine, DateTime.Now, muddled));
                    }
                    catch (Exception) {
                        // nothing to do
                    }
                }
            }
            catch (Exception) {
                // nothing to do
            }
        }

        /// <summary>
        /// Read from the app's private shared preferences named after the package; if reading
        /// fails, logging stays off.
        /// </summary>
        bool DisplayGPSAddressNotification {
            get {
                bool show = false;
                try {
                    var prefs = GetSharedPreferences (Android.App.Application.Context.PackageName, Android.Content.FileCreationMode.Private);
                    show = prefs.GetBoolean ("DisplayGPSAddressNotification", false);
                }
                catch (Exception) {
                    // OK to not display
                }
                return show;
            }
        }
        /// <summary>
        /// The TestingGPS preference; together with DisplayGPSAddressNotification it turns on
        /// logging in both LogIt overloads.
        /// </summary>
        bool RunAsTest {
            get {
                bool ret = false;
                try {
                    var prefs = GetSharedPreferences (Android.App.Application.Context.PackageName, Android.Content.FileCreationMode.Private);
                    ret = prefs.GetBoolean ("TestingGPS", false);
                }
                catch (Exception) {
                    ret = false;
                }
                return ret;
            }
        }

        /// <summary>
        /// Gets one position and sends it, either asynchronously through the locator or at once
        /// from the real-time locator. Both paths end in ProcessGPSResult, which restarts the timer
        /// that the tick handler may have stopped.
        /// </summary>
        void ForceGetAndSendGPSPulse (string pOtherInfo) {
            try {
                TaskScheduler uiScheduler;
                // Timer ticks run without a synchronization context, so
                // FromCurrentSynchronizationContext throws there and the default scheduler is
                // used.
                try {
                    uiScheduler = TaskScheduler.FromCurrentSynchronizationContext ();
                }
                catch (Exception) {
                    uiScheduler = TaskScheduler.Default;
                }

                int timeOutmills = 3000;
                if (mGeoLocator == null) {
                    mGeoLocator = new Xamarin.Geolocation.Geolocator (this) { DesiredAccuracy = 50 };
                }
                // With no real-time locator, a single fix is requested with a 3000 ms timeout.
                if (PowerConnectionReceiver.RealTimeGeoLocator == null) {
                    mGeoLocator.GetPositionAsync (timeOutmills).ContinueWith (t => {
                        LogIt ("GetPositionAsync Status=" + t.Status);
                        if (t.Status == TaskStatus.RanToCompletion) {
                            AppInfo.UpdateGpsInfo (t.Result, "GetPositionAsync");
                            // Caches the fix on the locator so later reads of CurrentPosition see
                            // it.
                            mGeoLocator.CurrentPosition = t.Result;
                        }
                        else {
                            AppInfo.DisplayNotificationMsg ("ForceGetANDSendGPSPulseAsync conntinue with Status=" + t.Status);
                            // On timeout, fault or cancellation, the last saved pulse is reused,
                            // so a pulse is still sent.
                            AppInfo.MyCurrentGpsInfo = Application.GetLastSavedGPSPulse ();
                        }
                        // Runs in the continuation, so for this path the timer is restarted only
                        // after the position request has finished.
                        ProcessGPSResult (pOtherInfo);
                    }
                    , uiScheduler);
                }
                else {
                    // Use Realtime (faster)
                    AppInfo.UpdateGpsInfo (PowerConnectionReceiver.RealTimeGeoLocator.CurrentPosition, "GetPositionAsync");
                    // Capture the Realtime result
                    mGeoLocator.CurrentPosition = PowerConnectionReceiver.RealTimeGeoLocator.CurrentPosition;
                    // The real-time path finishes synchronously, before this method returns.
                    ProcessGPSResult (pOtherInfo);
                }
            }
            catch (OperationCanceledException ocEx) {
                // These handlers restart the timer because ProcessGPSResult, which normally does
                // it, was not reached.
                AppInfo.DisplayNotificationMsg ("ForceGetANDSendGPSPulseAsync: cancelled error: " + ocEx.Message);
                if (mAppInBackgroundTimer != null && !mAppInBackgroundTimer.Enabled) {
                    mAppInBackgroundTimer.Start ();
                }
            }
            catch (Exception q) {
                AppInfo.DisplayNotificationMsg ("ForceGetANDSendGPSPulseAsync not cancel error: " + q.Message);
                if (mAppInBackgroundTimer != null && !mAppInBackgroundTimer.Enabled) {
                    mAppInBackgroundTimer.Start ();
                }
            }


        }

        /// <summary>
        /// Forces pulse despite GPS location being null
        /// </summary>
        void ProcessGPSResult (string pOtherInfo) {
            // Uses whatever AppInfo.MyCurrentGpsInfo holds, which may be the fallback from the
            // last saved pulse.
            LogIt (string.Format ("Pulse lat {0}, Long {1}, Address {2} At {3}", AppInfo.MyCurrentGpsInfo.Latitude, AppInfo.MyCurrentGpsInfo.Longitude, AppInfo.MyCurrentGpsInfo.Address, DateTime.Now));
            try {
                AppInfo.MyCurrentGpsInfo.SendGPSPulseASync ("ProcessGPSResult-" + pOtherInfo);
            }
            catch (Exception o) {
                LogIt ("ProcessGPSResult: MyCurrentGpsInfo.SendGPSPulseASync ERROR: " + o.Message);
            }
            finally {
                // The finally block runs even when sending fails, so the timer that was stopped
                // before the pulse is always started again, or created if it is null.
                if (mAppInBackgroundTimer == null) {
                    LogIt ("ProcessGPSResult Restrated Timer because NULL was found");
                    StartAppInBackgroundTimer ();
                }
                else if (!mAppInBackgroundTimer.Enabled) {
                    LogIt ("ProcessGPSResult Restarted Timer because mAppInBackgroundTimer.Enabled = false");
                    mAppInBackgroundTimer.Start ();
                }
            }

        }

        /// <summary>
        /// Reads driver info from the "MyPrefsFile" preferences, stored under "MyDriverInfo" as an
        /// encrypted JSON string.
        /// </summary>
        internal void LoadDriverInfoFromDevice () {
            MobileTransWebAPI.Controllers.DriverInfo d = new MobileTransWebAPI.Controllers.DriverInfo ();
            try {
                var prefs = GetSharedPreferences ("MyPrefsFile", Android.Content.FileCreationMode.Private);
                string json = prefs.GetString ("MyDriverInfo", "");
                if (!LanvoDex.StringUtils.IsNullOrEmpty (json)) {
                    // The stored string is decrypted before it is deserialized.
                    d = Newtonsoft.Json.JsonConvert.DeserializeObject<MobileTransWebAPI.Controllers.DriverInfo> (LanvoDex.StringUtils.Decrypt (json));
                }
                else {
                    LogIt ("MelvaVoGpsService: LoadDriverInfoFromDevice: json from device was empty or had error");
                }
            }
            catch (Exception ex) {
                LogIt (string.Format ("MelvaVoGpsService: LoadDriverInfoFromDevice ERROR = {0}", ex.Message));
            }
            LogIt("LastDriverID=" + d.DriverID);
            // On empty or failed input, the default-constructed DriverInfo created above is
            // assigned, replacing whatever was there before.
            Application.MyDriverInfo = d;
        }
    }

}
