/*
 * Tracks the device's charging state and battery level from power and battery broadcasts, and uses
 * them to run a repeating timer that takes GPS fixes and sends the driver's position over a socket
 * connection. OnReceive stores the state in static fields, calls SetGpsTime, then either calls
 * InitRealTimePulsing or stops the timer and drops the geolocator. InitRealTimePulsing picks the
 * timer interval from charging state, current job and battery percentage. On each tick,
 * RealTimePulseTimer_Elapsed starts the geolocator, requests a fix and hands it to UpdatePosition,
 * which sends the pulse on a new thread. Every method catches its own exceptions, so failures
 * never reach the broadcast or timer caller.
 */
using System;
using System.Runtime.CompilerServices;
using System.Timers;
using Android.App;
using Android.OS;
using Android.Content;
using System.Threading.Tasks;
using Xamarin.Geolocation;
using ChargeCards.Utils;
using System.Threading;
using LanvoDex;
using ChargeCards.Enums;
using Android.Support.V4.Content;
using Newtonsoft.Json;


namespace ChargeCards
{
    // This lets us know if the device is being charged or not.  
    // When a power connection is established send out the Real-Time Pulse 
    // to the dispatch site to let them know where the driver is at.
    [IntentFilter(new string[] { Intent.ActionPowerConnected, Intent.ActionPowerDisconnected,Intent.ActionBatteryChanged,Intent.ActionBatteryLow }, Categories = new[] { Intent.CategoryDefault } )]
    [BroadcastReceiver]
    public class PowerConnectionReceiver : BroadcastReceiver
    {
        // GPS Locating
        private static System.Timers.Timer mRealTimePulseTimer;
        // Created lazily on the first timer tick and released in OnReceive when pulsing is not
        // wanted; the next tick then builds a new one.
        public static Geolocator RealTimeGeoLocator;
        // Last pulse built by UpdatePosition, compared against each new fix so an unchanged
        // position is not sent unless forced.
        private static RealTimeGpsPulse mLastPulse = new RealTimeGpsPulse();
        // These four fields are written only by OnReceive and read by InitRealTimePulsing to
        // choose the pulse interval.
        public static bool IsCharging;
        public static bool UsbCharge;
        public static bool AcCharge;
        public static float BatteryPct;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetGpsTime()
        {
            try
            {
                // Creates an application instance first so the GPS calls below have an object to
                // act on.
                if (Application.MyApplication == null)
                {
                    LaunchApp();
                }

                // With the app in the background and no current job, GPS is paused; otherwise the
                // GPS update time is refreshed.
                if (AppInfo.AppInBackground && Application.CurrentJob == null)
                {
                    Application.MyApplication.PauseGPS();
                }
                else
                {
                    Application.MyApplication.SetGPSUpdateTime();
                }
            }
            catch (Exception) { }
        }

        // Nulling the timer after stopping it makes the next InitRealTimePulsing build a fresh
        // timer with its handler attached.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void StopRealTimePulse()
        {
            try
            {
                if (mRealTimePulseTimer != null)
                {
                    mRealTimePulseTimer.Stop();
                    mRealTimePulseTimer = null;
                }
            }
            catch (Exception)
            { }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InitRealTimePulsing()
        {
            try
            {
                // A driver in the logged-out display state with no affiliate ID gets no pulses, so
                // any running timer is stopped.
                if (Application.MyDriverInfo.DisplayLogout && Application.MyDriverInfo.AffiliateDriverID == 0)
                {
                    if (mRealTimePulseTimer != null && mRealTimePulseTimer.Enabled)
                    {
                        StopRealTimePulse();
                    }
                    return;
                }

                // Example: not charging, no job, battery at 60 gives 30000 ms; on a job with
                // battery at 35 the job branch fails and the result is 60000; at 30 or below with
                // no charge, interval stays 0.
                int interval = 0;
                if (IsCharging)
                {
                    interval = 1000;
                }
                else if (Application.CurrentJob != null && BatteryPct > 40)
                {
                    interval = 1000;
                }
                else if (BatteryPct > 75)
                {
                    interval = 6000;
                }
                else if (BatteryPct > 50)
                {
                    interval = 30000;
                }
                else if (BatteryPct > 30)
                {
                    interval = 60000;
                }

                if (interval > 0)
                {
                    // The timer is built once, with AutoReset so it keeps firing until stopped.
                    if (mRealTimePulseTimer == null)
                    {
                        mRealTimePulseTimer = new System.Timers.Timer(interval);
                        mRealTimePulseTimer.Elapsed += new ElapsedEventHandler(RealTimePulseTimer_Elapsed);
                        mRealTimePulseTimer.AutoReset = true;
                    }
                    // On an interval change the geolocator also stops listening, so the next tick
                    // restarts it at half the new interval.
                    if (mRealTimePulseTimer.Interval != interval)
                    {
                        mRealTimePulseTimer.Stop();
                        mRealTimePulseTimer.Interval = interval;
                        if (RealTimeGeoLocator != null)
                        {
                            RealTimeGeoLocator.StopListening();
                        }
                    }
                    if (!mRealTimePulseTimer.Enabled)
                    {
                        mRealTimePulseTimer.Start();
                    }
                }
                else if (mRealTimePulseTimer != null)
                {
                    // With an interval of 0 the timer is stopped and discarded rather than just
                    // paused.
                    mRealTimePulseTimer.Stop();
                    mRealTimePulseTimer = null;
                }
            }
            catch (Exception)
            { }
        }

        // Resumes the timer that RealTimePulseTimer_Elapsed stopped at the start of its tick.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void RestartTimer()
        {
            try
            {
                if (mRealTimePulseTimer != null)
                {
                    mRealTimePulseTimer.Start();
                }
            }
            catch (Exception)
            { }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RealTimePulseTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                // Stopping first keeps ticks from overlapping while this one runs.
                if (mRealTimePulseTimer != null)
                {
                    mRealTimePulseTimer.Stop();
                }
                // At the login step the affiliate ID is reset, so the check below ends pulsing if
                // the logout display is also set.
                if (AppInfo.CurrentStep == ChargeCards.Enums.ChargeStep.Login)
                {
                    Application.MyDriverInfo.AffiliateDriverID = 0;
                }
                if (Application.MyDriverInfo.DisplayLogout && Application.MyDriverInfo.AffiliateDriverID == 0)
                {
                    StopRealTimePulse();
                    return;
                }
                if (RealTimeGeoLocator == null)
                {
                    RealTimeGeoLocator = new Geolocator(Application.MyApplication);
                }
                if (!RealTimeGeoLocator.IsListening)
                {
                    // The listening period is half the timer interval, e.g. 30000 ms gives 15000.
                    RealTimeGeoLocator.StartListening(Convert.ToInt32((mRealTimePulseTimer.Interval / 2)), 10);
                }
                TaskScheduler mTaskScheduler = null;
                try
                {
                    // This throws when the current thread has no synchronization context, as on a
                    // timer thread, so the default scheduler is used instead.
                    mTaskScheduler = TaskScheduler.FromCurrentSynchronizationContext();
                }
                catch (Exception)
                {
                    mTaskScheduler = TaskScheduler.Default;
                }
                // A completed fix is always sent (forced); any other task status only shows a
                // notification with that status.
                RealTimeGeoLocator.GetPositionAsync(500).ContinueWith(t =>
                {
                    if (t.Status == TaskStatus.RanToCompletion)
                    {
                        UpdatePosition(t.Result, true);
                    }
                    else
                    {
                        AppInfo.DisplayNotificationMsg("Task Status = " + t.Status.ToString());
                    }
                }, mTaskScheduler);
                // The timer restarts as soon as the request is scheduled, without waiting for the
                // continuation to finish.
                RestartTimer();
            }
            catch (Exception e2)
            {
                Application.LogIt(string.Format("Real-Time Pulse Error - {0}", e2.Message));
            }
       }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static RealTimeGpsPulse UpdatePosition(Position pPosition, bool pForceGPS = false)
        {
            RealTimeGpsPulse pulse = null;
            try
            {
                // Distance is fixed here, so every pulse carries -999 / 1.6 = -624.375 with
                // UseDistance false.
                double distance = -999;
                bool useDistance = false;
                pulse = new RealTimeGpsPulse()
                {
                    AffiliateID = Application.MyDriverInfo.AffiliateID,
                    DriverID = Application.MyDriverInfo.DriverID,
                    Latitude = Convert.ToDecimal(pPosition.Latitude),
                    Longitude = Convert.ToDecimal(pPosition.Longitude),
                    Name = Application.MyDriverInfo.DriverName,
                    JobInProgress = Application.CurrentJob == null ? false : true,
                    DriverStatus = Application.MyDriverInfo.DispatchAvailable ? "available" : "logout",
                    GPSTimeAsEpoch = DateUtils.ToEpochTime(DateTime.UtcNow),
                    Distance = ((decimal)(distance / 1.6)),
                    UseDistance = useDistance,
                };
                // The send reconnects first if the socket is not connected, then invokes
                // newTerminalPosition with the pulse serialized to JSON.
                ThreadStart PulseTask = () =>
                {
                    try
                    {
                        if (!AppInfo.MySocketConnection.IsConnected)
                        {
                            AppInfo.MySocketConnection = null;
                            AppInfo.InitXSockets();
                        }

                        AppInfo.MySocketConnection.Controller("TerminalHub").Invoke("newTerminalPosition", new { position = JsonConvert.SerializeObject(pulse) });
                    }
                    catch (Exception e)
                    {
                        Application.LogIt(string.Format("Error sending RT Pulse - {0}", e.Message));
                    }
                };
                // mLastPulse is replaced before any send, whether or not the send then succeeds.
                if ((mLastPulse.Longitude != pulse.Longitude) || mLastPulse.Latitude != pulse.Latitude || pForceGPS)
                {
                    mLastPulse = pulse;
                    // With no connection object at all, nothing is sent and no thread is started.
                    if (AppInfo.MySocketConnection != null)
                    {
                        // The socket work runs on its own thread so the continuation and timer are
                        // not blocked by it.
                        new System.Threading.Thread(PulseTask).Start();
                    }
                }
            }
            catch (Exception e)
            {
                Application.LogIt(string.Format("Error sending RT Pulse - {0}", e.Message));
            }
            // The pulse is returned even when it was not sent; it is null only if building it
            // failed.
            return pulse;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void OnReceive(Context context, Intent intent)
        {
            try
            {
                // Connect and disconnect intents carry no battery extras, so the sticky
                // battery-changed intent is fetched by registering a null receiver, keeping the
                // original intent if that returns null.
                if (!intent.HasExtra(BatteryManager.ExtraStatus))
                {
                    intent = context.ApplicationContext.RegisterReceiver(null, new IntentFilter(Intent.ActionBatteryChanged)) ?? intent;
                }
                BatteryStatus status = (BatteryStatus)intent.GetIntExtra(BatteryManager.ExtraStatus, -1);
                // A full battery counts as charging, so a full, plugged-in device pulses at the
                // 1000 ms rate.
                IsCharging = (status == BatteryStatus.Charging || status == BatteryStatus.Full);
                BatteryPlugged plugged = (BatteryPlugged)intent.GetIntExtra(BatteryManager.ExtraPlugged, -1);
                UsbCharge = plugged == BatteryPlugged.Usb;
                AcCharge = plugged == BatteryPlugged.Ac;
                int level = intent.GetIntExtra(BatteryManager.ExtraLevel, -1);
                int scale = intent.GetIntExtra(BatteryManager.ExtraScale, -1);
                // Example: level 45 on a scale of 100 gives 45.0.
                BatteryPct = level / (float)scale * 100;
                SetGpsTime();
                // These conditions match the first two cases of InitRealTimePulsing; in any other
                // case the timer is only stopped, not discarded, so a later InitRealTimePulsing
                // call can restart it.
                if (IsCharging)
                {
                    InitRealTimePulsing();
                }
                else if(Application.CurrentJob != null && BatteryPct > 40)
                {
                    InitRealTimePulsing();
                }
                else
                {
                    if (mRealTimePulseTimer != null)
                    {
                        mRealTimePulseTimer.Stop();
                    }
                    if (RealTimeGeoLocator != null)
                    {
                        RealTimeGeoLocator.StopListening();
                        RealTimeGeoLocator = null;
                    }
                }
            }
            catch(Exception)
            { }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LaunchApp()
        {
            try
            {
                // Failure to create the application is swallowed, leaving MyApplication null for
                // the caller.
                Application.MyApplication = new Application();
            }
            catch (Exception)
            { }
        }
    }
}
