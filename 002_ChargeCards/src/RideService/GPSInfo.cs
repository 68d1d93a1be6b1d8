/*
 * Builds a device location record and posts it to the ride server as a "GPS pulse", then acts on
 * the server's reply. SendGPSPulseASync throttles calls, fills missing data (address, driver IDs,
 * battery level, screen state), serializes the whole object, and reads the response back into a
 * new GPSInfo. If that response carries an alert code, ProcessAlertCode runs it on the UI thread,
 * or relaunches the app through LaunchApp when no application instance exists. If it says nothing
 * while a real job is open, RemoveJobOffer tears the offer down. Static fields hold throttle
 * times, cached driver IDs and the service, and all instances share them.
 */
using Android.Media;
using ChargeCards.Ride.Enums;
using ChargeCards.Utils;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ChargeCards;
using ChargeCards.Enums;
using LanvoDex;
using LanvoDex.GPS;
using Utils = ChargeCards.Utils;

namespace RideService
{
    public class GPSInfo
    {
        /// <summary>
        /// Timestamp key rebuilt on every pulse just before serialization, so each request carries
        /// its own send time.
        /// </summary>
        public string Key;
        long _driverId;
        long _affiliateDriverId;
        long _affiliateId;

        List<string> mSettings;

        /// <summary>
        /// Static, like the other m-prefixed statics below, so its value carries across every
        /// GPSInfo instance; it only feeds the log delta.
        /// </summary>
        static DateTime mLastSent = DateTime.Now;
        static long mSavedDriverID;
        static long mSaveAffiliateDriverID;

        /// <summary>
        /// One-shot flag: once a pulse gets past the address lookup, it is cleared whether or not
        /// an address was found.
        /// </summary>
        public static bool GPSAddressRequired;
        /// <summary>
        /// Drives the four-second throttle at the start of SendGPSPulseASync.
        /// </summary>
        static DateTime mLastPulseSent = DateTime.Now;
        /// <summary>
        /// Context used by LaunchApp; it must be set before an alert arrives while the application
        /// is closed.
        /// </summary>
        public static MelvaVoGpsService MyService;

        public long DriverID
        {
            get { return _driverId; }
            set { _driverId = value; }
        }

        public long AffiliateDriverID
        {
            get { return _affiliateDriverId; }
            set { _affiliateDriverId = value; }
        }

        public long AffiliateID
        {
            get { return _affiliateId; }
            set { _affiliateId = value; }
        }

        public decimal Latitude { get; set; }
        public decimal Longitude { get; set; }
        public string Address { get; set; }

        public string ZipCode { get; set; }

        public float Speed { get; set; }

        public string GpsTime { get; set; }
        public decimal UTCOffset { get; set; }
        public int LatLonAccuracy { get; set; }
        public string MeterStatus { get; set; }
        public string Method { get; set; }
        public string PassengerToken { get; set; }
        public long CustomerDeviceID { get; set; }
        public string Message { get; set; }
        public List<string> Settings
        {
            get { return mSettings; }
            set { mSettings = value; }
        }

        public int ErrorNo { get; set; }
        public string ErrorMsg { get; set; }

        public string DriverStatus { get; set; }
        public bool JobInProgress { get; set; }

        /// <summary>
        /// The "Tier=n" entry lasts only until SendGPSPulseASync replaces Settings with a fresh
        /// list holding just the ScreenOn entry.
        /// </summary>
        public static GPSInfo NewGPSInfo(decimal pLat, decimal pLong, string pGPSTime, int pTier)
        {
            var lGPSInfo = new GPSInfo();

            lGPSInfo.Latitude = pLat;
            lGPSInfo.Longitude = pLong;
            lGPSInfo.GpsTime = pGPSTime;

            lGPSInfo.Settings = new List<string>();
            lGPSInfo.Settings.Add("Tier=" + pTier);

            return lGPSInfo;
        }

        public double LatitudeAsDouble
        {
            get { return Convert.ToDouble(Latitude); }
        }

        public double LongitudeAsDouble
        {
            get { return Convert.ToDouble(Longitude); }
        }

        public async Task SendGPSPulseASync(string pFrom)
        {
            // Pulses less than 4 seconds apart are dropped; for example, a call 2.5 s after the
            // last one returns here. If the clock is behind mLastPulseSent, the check is skipped
            // and the pulse proceeds.
            if (DateTime.Now > mLastPulseSent)
            {
                var delta = DateTime.Now.Subtract(mLastPulseSent);
                if (delta.TotalSeconds < 4)
                {
                    Application.LogIt(string.Format("SendGPSPulse... {0} seconds since last pulse", mLastPulseSent));
                    return;
                }
            }

            // A zero latitude means no fix was captured, so a fresh position is requested
            // separately; this instance still continues with its own values.
            if (Latitude == 0 && Application.GetGeoLocator().IsGeolocationEnabled)
            {
                Application.LogIt("Had to retrieve GPS location manually");
                Application.GetAndSendGPSPulse();
            }

            // The throttle time is stamped before any validation below, so a pulse that is later
            // rejected still blocks retries for 4 seconds.
            mLastPulseSent = DateTime.Now;

            if (Application.MyDriverInfo == null)
            {
                Application.LoadDriverInfoFromDevice();
            }

            // Outside startup, a pulse is sent only while the loaded driver's PIN matches the
            // current file's PIN.
            if (!Application.IsAppStartingUp)
            {
                if (Application.MyDriverInfo.DriverPin != Application.CurrentFileInfo.PIN) return;
            }

            Application.LogIt(string.Format("SGP: {0}, Delta: {1}, Background:{2}, Charging:{3}, UTCTime:{4}, From:{5}", DateTime.Now, DateTime.Now.Subtract(mLastSent).TotalSeconds, 
                Utils.AppInfo.AppInBackground, PowerConnectionReceiver.IsCharging, DateTime.UtcNow.ToString("h:mm:ss tt"), pFrom), true);

            // In the background, a GpsTime older than the driver's idle limit in seconds restarts
            // GPS. A null GpsTime converts to DateTime.MinValue and always triggers it; an
            // unparsable one throws out of the method, since this block is outside the try.
            if (Utils.AppInfo.AppInBackground)
            {
                if (DateTime.UtcNow.Subtract(Convert.ToDateTime(GpsTime)).TotalSeconds > Application.MyDriverInfo.GPSPulseBackgroundDriverIdle)
                {
                    Application.LogIt("Android: Reset GPS. Main thread not responding");
                    Application.MyApplication.InitGPS(false);
                }
            }

            try
            {
                mLastSent = DateTime.Now;

                // clean up the cancelled job offer list
                if (Application.CancelledJobOfferList != null && Application.CancelledJobOfferList.Count >0)
                {
                    // Keeps only entries cancelled in the last 5 minutes; older entries are
                    // dropped from the list on each pulse.
                    Application.CancelledJobOfferList = Application.CancelledJobOfferList.Where(p => DateTime.Now.Subtract(p.CancelTime).TotalMinutes <= 5).ToList();
                }

                // The key is UTC shifted by the server offset; with an offset of 30 it reads 30
                // seconds later than device UTC, at millisecond precision.
                var utcTime = DateTime.UtcNow;
                DateTime cancelTime = utcTime.AddSeconds(Utils.AppInfo.ServerTimeOffset);
                Key = cancelTime.ToString("yyMMddHHmmssfff");

                // Reverse geocoding runs only when no address was supplied and either the one-shot
                // flag or the app-wide lookup setting asks for it.
                if (StringUtils.IsNullOrEmpty(Address) && (GPSAddressRequired || Application.MyApplication.GPSAddressLookUp))
                {
                    var geoCode = MapHelper.ReverseGeoCode(Latitude, Longitude);

                    if (geoCode != null)
                    {
                        try
                        {
                            Address = string.Format("{0}, {1}", geoCode.Street, geoCode.City);
                            ZipCode = geoCode.ZipCode;
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

                GPSAddressRequired = false;

                // Method must be set before calling; a null Method throws here and lands in the
                // outer catch, so no request is sent.
                if (Method.Equals("gps", StringComparison.CurrentCultureIgnoreCase))
                {
                    Method = "GPS";
                }

                MeterStatus = PowerConnectionReceiver.BatteryPct.ToString();

                // When the caller gave no driver, IDs come from the encrypted phone file. They are
                // cached in statics, so the file is read only until a positive ID is loaded;
                // decrypt or parse failures leave 0 and retry on the next pulse.
                if (DriverID <= 0)
                {
                    if (mSavedDriverID <= 0)
                    {
                        var phoneFile = Application.MyPhoneFile;

                        if (System.IO.File.Exists(phoneFile))
                        {
                            var readText = System.IO.File.ReadAllText(phoneFile);

                            try
                            {
                                var myInfo = JsonConvert.DeserializeObject<MyFileInfo>(StringUtils.Decrypt(readText));
                                mSavedDriverID = myInfo.DriverID;
                                mSaveAffiliateDriverID = myInfo.AffiliateDriverID;
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    DriverID = mSavedDriverID;
                    AffiliateDriverID = mSaveAffiliateDriverID;
                }

                //Android
                Settings = new List<string>();

                // ScreenOn starts as the background state, and on Android in the background it
                // becomes "not charging". Background and charging gives false, background on
                // battery gives true, and foreground gives false.
                var isScreenOn = AppInfo.AppInBackground;
                if (Utils.AppInfo.IsAndroid && isScreenOn)
                {
                    isScreenOn = !PowerConnectionReceiver.IsCharging;
                }

                Settings.Add(String.Format("ScreenOn={0}", isScreenOn));

                Application.LogIt(string.Format("IsScreenOn={0}", isScreenOn));

                Utils.AppInfo.DisplayNotificationMsg("SGP: ", this);

                //Android

                try
                {
                    // UTCOffset is refreshed before serialization, so the request carries
                    // the current offset.
                    UTCOffset = Utils.AppInfo.GetUTCOffset();

                    // Newtonsoft writes the public properties and public fields, including Key and
                    // Settings; the private ID backing fields appear only through their
                    // properties.
                    var json = JsonConvert.SerializeObject(this);

                    var result = await AppInfo.GetRideWebRequestAsync("gps", "SendGPSPulse", true, json);

                    if (StringUtils.IsNullOrEmpty(result))
                    {
                        Application.LogIt(string.Format("SendGPSPulse response is NULL."));
                        Utils.AppInfo.DisplayNotificationMsg("SGP: Response NULL!");
                        return;
                    }

                    // The reply is read into a separate instance, so this object's outgoing values
                    // stay unchanged.
                    var lGpsInfo = JsonConvert.DeserializeObject<GPSInfo>(result);

                    if (StringUtils.IsNullOrEmpty(lGpsInfo.ErrorMsg))
                    {
                        Application.LogIt(string.Format("SendGPSPulse... Result={0}", result));
                        Utils.AppInfo.DisplayNotificationMsg("SGP: Returned OK");

                        if (!StringUtils.IsNullOrEmpty(lGpsInfo.Message))
                        {
                            Application.LogIt(string.Format("SendGPSPulse... Message={0}, Tier = {1}", lGpsInfo.Message, Utils.AppInfo.CurrentStep), true);

                            // Expects "ALERTCODE=n"; for example, "ALERTCODE=7" splits on '=' to
                            // give 7. A non-numeric part throws and is caught by the inner catch
                            // below.
                            if (lGpsInfo.Message.ToUpper().Contains("ALERTCODE"))
                            {
                                var code = Convert.ToInt32(lGpsInfo.Message.Split('=')[1]);

                                if (code > 0)
                                {
                                    if (Utils.AppInfo.AppInBackground)
                                    {
                                        Application.MyApplication.SetGPSUpdateTime();
                                    }

                                    var pushCode = (PushMessageCodes)code;

                                    Application.LogIt(string.Format("Alert Received: {0}", pushCode));
                                    Utils.AppInfo.DisplayNotificationMsg("Alert Received: " + pushCode);

                                    if (Application.CurrentJob == null)
                                    {
                                        lGpsInfo.ProcessAlertCode(pushCode);
                                    }
                                    else
                                    {
                                        // While a job is open, each alert code is processed once:
                                        // a second pulse returning the same code 7 is ignored
                                        // until a different code arrives.
                                        if (Application.CurrentJob.PushAlertCode != code)
                                        {
                                            Application.CurrentJob.PushAlertCode = code;
                                            lGpsInfo.ProcessAlertCode(pushCode);
                                        }
                                    }
                                }
                                else
                                {
                                    RemoveJobOffer();
                                }
                            }
                        }
                        else
                        {
                            // A reply with no message means no pending alert, so a real job in
                            // progress is cleared; practice jobs are kept.
                            if (Application.CurrentJob != null && !Application.CurrentJob.IsPracticeJob)
                            {
                                RemoveJobOffer();
                            }
                        }
                    }
                    else
                    {
                        Application.LogIt(string.Format("SendGPSPulse... Result={0}", lGpsInfo.ErrorMsg));
                    }
                }
            catch (System.OperationCanceledException e)
                {
                    var err = e.Message;
                    Utils.AppInfo.DisplayNotificationMsg("SGP: Request Canceled. " + err);
                    Application.LogIt(string.Format("SendGPSPulse... Request Canceled. {0}", err));
                }
                catch (Exception e)
                {
                    var err = e.Message;
                    Utils.AppInfo.DisplayNotificationMsg("SGP: *Unknown error. " + err);
                    Application.LogIt(string.Format("SendGPSPulse... {0}", err));
                }
            }
            catch (Exception e)
            {
                Utils.AppInfo.DisplayNotificationMsg("SGP: **ExceptionError: " + e.Message);
                Application.LogIt(string.Format("SendGPSPulse... Error:{0}, GPS:{1}", e, Message));
            }
        }

        /// <summary>
        /// Steps run in a fixed order. If the passenger-cancelled display was shown, only the job
        /// is cleared. Otherwise any offer form has its timers stopped and is released, and the job
        /// is cleared with a return to the main menu unless there is no job or the driver is at the
        /// total step.
        /// </summary>
        static void RemoveJobOffer()
        {
            if (Application.DisplayPassengerCancelled())
            {
                Application.CurrentJob = null;
                return;
            }

            // With no offer form open, the current job and step are left untouched.
            if (Application.MyApplication.JobOfferForm == null)
            {
                return;
            }

            Application.MyApplication.JobOfferForm.StopTimers();
            Application.MyApplication.JobOfferForm = null;

            if (Application.CurrentJob == null || Utils.AppInfo.CurrentStep == ChargeStep.DriverTotal)
            {
                return;
            }

            Application.CurrentJob = null;
            Utils.AppInfo.CurrentStep = ChargeStep.MainMenu;
            Application.DisplayStep();
        }

        /// <summary>
        /// Runs on the deserialized reply instance and hands the alert to a PushMessageController
        /// on the UI thread.
        /// </summary>
        void ProcessAlertCode(PushMessageCodes code)
        {
            var pmc = new PushMessageController { AlertCode = code };

            // When no application instance exists, the app is relaunched and this alert is not
            // processed.
            if ((Application.MyApplication == null))
            {
                //The application has been closed
                LaunchApp();
                return;
            }

            Action act = null;

            if (act == null) act = () => pmc.ProcessAlert();
            Application.MyApplication.RunOnUiThread(act);
        }

        /// <summary>
        /// Fills Address and ZipCode from the coordinates. Any failure, including a null geocode
        /// result, is swallowed and the address stays as it was.
        /// </summary>
        public void PopulateAddress()
        {
            // An existing address is kept unless it is blank or the all-zero coordinate text,
            // which is treated as missing.
            if (! StringUtils.IsNullOrEmpty(Address) && !Address.Trim().Equals("0.000000,0.000000")) return;

            try
            {
                var geoCode = MapHelper.ReverseGeoCode(Latitude, Longitude);

                Address = geoCode.ToString();
                ZipCode = geoCode.ZipCode;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Starts the Application activity from MyService with the main/launcher intent, as a
        /// home-screen launch would.
        /// </summary>
        public void LaunchApp()
        {
            // The loop body runs once; the break always ends it after the activity is started.
            while (true)
            {
                var launchIntent = new Android.Content.Intent(MyService, typeof (Application));

                launchIntent.SetAction(Android.Content.Intent.ActionMain);

                launchIntent.AddCategory(Android.Content.Intent.CategoryLauncher);

                MyService.StartActivity(launchIntent);

                break;
            }
        }
    }
}
