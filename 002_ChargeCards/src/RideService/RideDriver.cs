/*
 * RideDriver is the JSON payload sent to the ride web service and also the shape of each reply.
 * Before most requests, Key is stamped with server-adjusted UTC time, and then the object
 * serializes itself as the request body. Replies are handled on the UI thread, where they change
 * AppInfo.CurrentStep and the shared application state (CurrentJob, MyDriverInfo) and then call
 * DisplayStep. Both active-ride polls, the awaited GetActiveRides and the thread-based
 * GetActiveRidesSync, hand their reply to ProcessActiveRideResponse. That method picks one
 * reservation and decides whether to store it as the current job and whether to switch to the job
 * screen.
 */
using Android.App;
using Android.Media;
using Android.OS;
using Android.Views;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Threading;
using System.Threading.Tasks;
using LanvoDex;
using ChargeCards.Enums;
using System.Collections.Generic;

using System.Linq;
using ChargeCards.Utils;
using ChargeCards.Forms;

namespace RideService
{
    /// <summary>
    /// The same type serves as request body and response: the client fills driver fields and Key,
    /// and the server answers with the same shape, filling ErrorNo, ErrorMsg, Message and
    /// ReservationList as needed.
    /// </summary>
    public class RideDriver
    {
        public long DriverID { get; set; }
        public string Fleet { get; set; }
        public string ServiceType { get; set; }
        public string DriverName { get; set; }
        public string DriverCell { get; set; }
        public int MaxPassengers { get; set; }
        public decimal BaseRate { get; set; }
        public decimal MileageRate { get; set; }
        public bool IsFleet { get; set; }
        public GPSInfo GPS { get; set; }
        public int Distance { get; set; }
        public int DriverCount { get; set; }
        public string VehicleNo { get; set; }
        public string VehicleColor { get; set; }
        public bool Referred { get; set; }
        public bool Favorite { get; set; }
        public int Rating { get; set; }
        public bool Available { get; set; }
        public decimal LikePercent { get; set; }
        public int LikesCount { get; set; }
        public decimal ReplyPercent { get; set; }
        public int ReplyCount { get; set; }
        public long CustomerDeviceID { get; set; }
        /// <summary>
        /// This is a public field rather than a property; Newtonsoft serializes and fills it either
        /// way. It can come back null, so ProcessActiveRideResponse replaces null with an empty
        /// list before reading it.
        /// </summary>
        public List<RideReservation> ReservationList;
        /// <summary>
        /// Built as DateTime.UtcNow plus AppInfo.ServerTimeOffset seconds, formatted with
        /// Constants.DATETIME_FORMAT. It is reassigned just before each body that carries it is
        /// serialized, so every request sends a fresh value.
        /// </summary>
        public string Key { get; set; }   //datetime key to prevent replay attempt
        public RideImage Thumbnail { get; set; }
        public RideImage Picture { get; set; }
        public int ErrorNo { get; set; }
        public string ErrorMsg { get; set; }
        /// <summary>
        /// After SetAvailability answers with Available false, this text is parsed as the time the
        /// break ends.
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// Available is assigned before AddBody, so the serialized body carries the new value. The
        /// call returns at once, and the reply is handled later on the UI thread by
        /// Service_SetAvailabilityCompleted.
        /// </summary>
        public void SetAvailability(bool pAvailable)
        {
            Available = pAvailable;
            RestRequest request = new RestRequest();

            RestClient Service = ChargeCards.Utils.AppInfo.GetRideWebService(Constants.RIDE_API_BaseUrl, Constants.RIDE_API_SetAvailability);
            request.Method = Method.POST;
            request.Timeout = 10000; //10 seconds
            request.RequestFormat = DataFormat.Json;
            DateTime dt = DateTime.UtcNow;
            // The offset is in seconds: with an offset of 30, a UTC time of 12:00:00 becomes
            // 12:00:30.
            dt = dt.AddSeconds(ChargeCards.Utils.AppInfo.ServerTimeOffset);
            Key = dt.ToString(Constants.DATETIME_FORMAT);  //record the time when we are sending this request to server, it is part of the confirm message, in order to prevent confirm replay attack
            // The whole object is serialized here, so Available and Key must already be set;
            // moving these assignments below this line would send stale values.
            request.AddBody(this);
            Service.ExecuteAsync(request, response => { ChargeCards.Application.MyApplication.RunOnUiThread(() => Service_SetAvailabilityCompleted(response)); });
        }


        /// <summary>
        /// The wait indicator is hidden first, so it disappears whatever the outcome.
        /// </summary>
        void Service_SetAvailabilityCompleted(IRestResponse pResponse)
        {
            ChargeCards.Application.HideWaitProgress();
            if (pResponse.StatusCode == System.Net.HttpStatusCode.OK)
            {
                RideDriver myinfo = JsonConvert.DeserializeObject<RideDriver>(pResponse.Content);

                if (StringUtils.IsNullOrEmpty(myinfo.ErrorMsg))  //successful login
                {
                    if (!myinfo.Available)
                    {
                        // The break length is the parsed Message time minus the current UTC time,
                        // in minutes. For example, a Message 30 minutes ahead passes 30.0 to
                        // SetBreakTimer.
                        DateTime loctime = Convert.ToDateTime(myinfo.Message);
                        TimeSpan ts = loctime.Subtract(DateTime.UtcNow);
                        double diffsec = ts.TotalMinutes;
                        ChargeCards.Utils.AppInfo.SetBreakTimer(diffsec);
                    }

                    // On this path the device drops its stored credentials. LoginFailed is set,
                    // AffiliateDriverID is cleared and saved, PIN and phone are blanked in the
                    // saved login info, and the Login screen is shown.
                    if (AppInfo.CurrentStep == ChargeCards.Enums.ChargeStep.Logout)//Forced to Logout from SetDriverInfo
                    {
                        ChargeCards.Application.MyDriverInfo.LoginFailed = true;
                        ChargeCards.Application.MyDriverInfo.AffiliateDriverID = 0;
                        ChargeCards.Application.SaveDriverInfoToDevice();
                        var loginInfo = ChargeCards.Application.GetLoginInfo();
                        loginInfo.PIN = "";
                        loginInfo.Phone = "";
                        ChargeCards.Application.SaveLoginInfo(loginInfo);
                        AppInfo.CurrentStep = ChargeCards.Enums.ChargeStep.Login;
                        ChargeCards.Application.DisplayStep();
                        // Errors from stopping or unbinding the background service are swallowed,
                        // so the logout steps above still stand even if the service was not
                        // running or bound.
                        try
                        {
                            ChargeCards.Application.MyApplication.StopService(new Android.Content.Intent(Android.App.Application.Context, typeof(ChargeCards.CCService)));
                            if (ChargeCards.Application.MyApplication.MyCCServiceConnection != null)
                            {
                                //if service was still running while closing, after closing, 
                                //user might open it again, and service might still be binded out of life cycle of activity
                                ChargeCards.Application.MyApplication.UnbindService(ChargeCards.Application.MyApplication.MyCCServiceConnection);
                            }
                        }
                        catch (Exception)
                        { }

                        // 8 * 60 * 60 gives 28800.
                        ChargeCards.MelvaVoGpsService.GPS_Pulse = 8 * 60 * 60;  //reset to default for next session
                    }
                    else
                    {
                        // Outside a forced logout, the screen is redrawn only when the main menu
                        // is showing, so other screens are left alone.
                        if (AppInfo.CurrentStep == ChargeCards.Enums.ChargeStep.MainMenu)
                            ChargeCards.Application.DisplayStep();
                    }

                    return;
                }
                else
                {
                    // The server rejected the request. The step is reset to MainMenu, but
                    // DisplayStep is not called, so only the message form appears.
                    MessageForm fm = new ChargeCards.Forms.MessageForm("Failed login", string.Format("Login Error! Reason: {0}", myinfo.ErrorMsg));
                    fm.Show();
                    AppInfo.CurrentStep = ChargeCards.Enums.ChargeStep.MainMenu;
                }
            }
            else   //May be network problem.
            {
                // The client's ErrorMessage is preferred; StatusDescription is used only when it
                // is null or empty.
                string txtDesc = pResponse.ErrorMessage;
                if (StringUtils.IsNullOrEmpty(txtDesc))
                    txtDesc = pResponse.StatusDescription;
                MessageForm fm = new ChargeCards.Forms.MessageForm("Login unavailable", string.Format("Please check your signal strength and internet connection and try again later. {0}", txtDesc));
                fm.Show();

                AppInfo.CurrentStep = ChargeCards.Enums.ChargeStep.MainMenu;
            }
        }

        /// <summary>
        /// Serializes the object with the fresh Key and awaits the raw response string; a null or
        /// empty reply is ignored. Every exception, including cancellation, is only logged, so
        /// callers awaiting this never see a failure.
        /// </summary>
        public async Task GetActiveRides()
        {
            //Block jobs from coming in when the client is booked and awaiting pickup, the driver cannot start the ride from the Driver APP.
            if (AppInfo.CurrentStep == ChargeCards.Enums.ChargeStep.ConfirmBase)
                return;

            Key = DateTime.UtcNow.AddSeconds(ChargeCards.Utils.AppInfo.ServerTimeOffset).ToString(Constants.DATETIME_FORMAT);
            try
            {
                string data = JsonConvert.SerializeObject(this);
                string strout = await AppInfo.GetRideWebRequestAsync(Constants.RIDE_API_BaseUrl, Constants.RIDE_API_ActiveRides + Constants.RIDE_API_GetActiveRides, false, data);
                if (!StringUtils.IsNullOrEmpty(strout))
                {
                    RideDriver result = JsonConvert.DeserializeObject<RideDriver>(strout);
                    if (result != null)
                    {
                        ProcessActiveRideResponse(result);
                    }
                }
            }
            catch (OperationCanceledException e)
            {
                ChargeCards.Application.LogIt("RideDriver.GetActiveRidesAsync CANCELED: " + e.Message);
            }
            catch (Exception e)
            {
                ChargeCards.Application.LogIt("RideDriver.GetActiveRidesAsync EXCEPTION: " + e.Message);
            }
        }

        /// <summary>
        /// Despite its name, this starts a new thread and returns at once. That thread blocks on
        /// the request for up to 30 seconds and then hands the result to the UI thread.
        /// </summary>
        public void GetActiveRidesSync()
        {
            if (AppInfo.CurrentStep == ChargeCards.Enums.ChargeStep.ConfirmBase)
                return;

            new Thread(() =>
            {
                // Key is set on the worker thread right before AddBody, so the body carries this
                // request's timestamp.
                Key = DateTime.UtcNow.AddSeconds(ChargeCards.Utils.AppInfo.ServerTimeOffset).ToString(Constants.DATETIME_FORMAT);
                RestClient svc = AppInfo.GetRideWebService(Constants.RIDE_API_BaseUrl, Constants.RIDE_API_ActiveRides + Constants.RIDE_API_GetActiveRides);
                RestRequest request = new RestRequest();
                request.Method = Method.POST;
                request.Timeout = 30000; //30 seconds;
                request.RequestFormat = DataFormat.Json;
                request.AddBody(this);
                IRestResponse response = svc.Execute(request);
                ChargeCards.Application.MyApplication.RunOnUiThread(() =>
                {
                    // A non-OK status shows a toast with the ResponseStatus and logs the status
                    // description; the current job is left unchanged.
                    if (response.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        ProcessActiveRideResponse(JsonConvert.DeserializeObject<RideDriver>(response.Content));
                    }
                    else
                    {
                        Android.Widget.Toast.MakeText(ChargeCards.Application.MyApplication, "Unable to get active rides: " + response.ResponseStatus, Android.Widget.ToastLength.Long).Show();
                        ChargeCards.Application.LogIt(response.StatusDescription);
                    }
                });
            }).Start();
        }

        /// <summary>
        /// Both active-ride paths share this. It ends in exactly one outcome: it clears CurrentJob;
        /// or it stores a job and leaves the screen alone; or it stores a job and switches to
        /// JobDetail, immediately or only after the current charge screen has run too long.
        /// </summary>
        static void ProcessActiveRideResponse(RideDriver result)
        {
            if (result != null)
            {
                // An empty list is put in place of null so the Count check below is safe.
                if (result.ReservationList == null)
                    result.ReservationList = new List<RideReservation>();

                // A top-level error is only logged; any reservations in the list are still
                // processed.
                if (!StringUtils.IsNullOrEmpty(result.ErrorMsg))
                {
                    ChargeCards.Application.LogIt("RideDriver.GetActiveRidesSync ErrorMsg: " + result.ErrorMsg);
                }

                RideReservation latest = null;
                if (result.ReservationList.Count > 0)
                {
                    //Earliest reservation that is due within the next hour
                    latest = result.ReservationList.OrderBy(p => StringUtils.ToDateTime(p.PickUpDate)).FirstOrDefault(p => StringUtils.ToDateTime(p.PickUpDate).Subtract(DateTime.UtcNow.AddSeconds(ChargeCards.Utils.AppInfo.ServerTimeOffset)).TotalHours < 1);
                }

                // If no reservation qualifies, or the chosen one carries its own error, any
                // current job is cleared.
                if (latest == null || !StringUtils.IsNullOrEmpty(latest.ErrorMsg))
                {
                    if (latest != null)
                        ChargeCards.Application.LogIt(string.Format("RideDriver.GetActiveRidesSync latest.ErrorMsg: {0}", latest.ErrorMsg));

                    if (ChargeCards.Application.CurrentJob != null)
                        ChargeCards.Application.CurrentJob = null;
                    return;
                }

                // Jobs the driver already passed on are matched by comparing their JobNo with the
                // chosen ReservationNo.
                List<string> jobsInExclusionPages = ChargeCards.Application.CancelledJobOfferList.Select(p => p.JobNo).ToList();

                // A reservation is not treated as new when the driver has no AffiliateDriverID (0)
                // or when its alert code is FutureRide or ConfirmingDriver; in those cases
                // CurrentJob is cleared.
                bool bNewReservation = true;
                if (ChargeCards.Application.MyDriverInfo.AffiliateDriverID == 0)
                    bNewReservation = false;

                ChargeCards.Ride.Enums.PushMessageCodes alertCode = (ChargeCards.Ride.Enums.PushMessageCodes)latest.PushAlertCode;
                if (alertCode == ChargeCards.Ride.Enums.PushMessageCodes.FutureRide || alertCode == ChargeCards.Ride.Enums.PushMessageCodes.ConfirmingDriver)
                    bNewReservation = false;

                if (!bNewReservation || jobsInExclusionPages.Contains(latest.ReservationNo))
                {
                    ChargeCards.Application.CurrentJob = null;
                    return;
                }

                // The timer handler is called directly with null sender and args before the job is
                // stored, so it must accept both.
                ChargeCards.PowerConnectionReceiver.RealTimePulseTimer_Elapsed(null, null);
                ChargeCards.Application.CurrentJob = latest;

                // During fare and payment screens the job is stored, but the screen switches to
                // JobDetail only when the current step has shown longer than
                // MaxLengthInMinutesOnJobAlertExcludePages. For example, with a limit of 5 and a
                // step opened 7 minutes ago (by local time), it switches. This branch always
                // returns, so the 10-minute rule below never applies here.
                switch (AppInfo.CurrentStep)
                {
                    case ChargeStep.AirportFee:
                    case ChargeStep.DropFee:
                    case ChargeStep.BookingFee:
                    case ChargeStep.MiscFee:
                    case ChargeStep.CashOrCredit:
                    case ChargeStep.ConfirmBase:
                    case ChargeStep.WaitTime:
                    case ChargeStep.ConfirmTotal:
                    case ChargeStep.TripStart:
                    case ChargeStep.TripEnd:
                    case ChargeStep.Swipe:
                    case ChargeStep.CardNumber:
                    case ChargeStep.CardExpiry:
                    case ChargeStep.CardCVV:
                    case ChargeStep.Fare:
                    case ChargeStep.Tip:
                    case ChargeStep.TipOther:
                    case ChargeStep.Confirm:
                    case ChargeStep.ChargeApproved:
                    case ChargeStep.TotalFareTip:
                    case ChargeStep.ChargeVoucher:
                    case ChargeStep.Tolls:
                        //Driver is busy with a charge, only interrupt if the screen has been shown for too long
                        TimeSpan ts = DateTime.Now.Subtract(AppInfo.CurrentStepDateTime);
                        if (ts.TotalMinutes > ChargeCards.Application.MyDriverInfo.MaxLengthInMinutesOnJobAlertExcludePages)
                        {
                            AppInfo.CurrentStep = ChargeStep.JobDetail;
                            ChargeCards.Application.DisplayStep();
                        }
                        return;
                }

                // For any trip other than a sighting trip, a pickup more than 10 minutes from
                // current UTC (no server offset here) stays stored in CurrentJob without changing
                // the screen. For example, a pickup 25 minutes away is stored but not shown.
                if (latest.PushAlertCode != (int)ChargeCards.Ride.Enums.PushMessageCodes.SightingTrip)
                {
                    //rides more than 10 minutes away are not shown yet
                    if (StringUtils.ToDateTime(latest.PickUpDate).Subtract(DateTime.UtcNow).TotalMinutes > 10)
                        return;
                }

                ChargeCards.Application.LogIt("Going to main");
                ChargeCards.Utils.AppInfo.CurrentStep = ChargeCards.Enums.ChargeStep.JobDetail;
                ChargeCards.Application.DisplayStep();
            }

        }

        /// <summary>
        /// Navigation does not wait for the upload: the request is queued, then the wait indicator
        /// is hidden and DriverProfileMenu is shown straight away. The callback only reacts if
        /// something fails.
        /// </summary>
        public void UploadProfileImage()
        {
            RestClient Service = ChargeCards.Utils.AppInfo.GetRideWebService(Constants.RIDE_API_BaseUrl, Constants.RIDE_API_Account + Constants.RIDE_API_UploadProfileImage);
            RestRequest request = new RestRequest();
            request.Method = Method.POST;
            request.Timeout = 30000; //30 seconds;
            request.RequestFormat = DataFormat.Json;
            DateTime dt = DateTime.UtcNow;
            dt = dt.AddSeconds(ChargeCards.Utils.AppInfo.ServerTimeOffset);
            Key = dt.ToString(Constants.DATETIME_FORMAT);  //record the time when we are sending this request to server, it is part of the confirm message, in order to prevent confirm replay attack
            request.AddBody(this);
            Service.ExecuteAsync(request, response => { ChargeCards.Application.MyApplication.RunOnUiThread(() => Service_UploadProfileImageCompleted(response)); });

            ChargeCards.Application.HideWaitProgress();
            ChargeCards.Utils.AppInfo.CurrentStep = ChargeStep.DriverProfileMenu;
            ChargeCards.Application.DisplayStep();
        }

        /// <summary>
        /// A successful upload does nothing further. On any failure the step is set to
        /// DriverProfileMenu and a message is shown, without calling DisplayStep.
        /// </summary>
        void Service_UploadProfileImageCompleted(IRestResponse pResponse)
        {
            ChargeCards.Application.HideWaitProgress();
            if (pResponse.StatusCode == System.Net.HttpStatusCode.OK)
            {
                RideDriver d = JsonConvert.DeserializeObject<RideDriver>(pResponse.Content);

                if (StringUtils.IsNullOrEmpty(d.ErrorMsg))  //successful upload
                {
                    return;
                }
                else
                {
                    ChargeCards.Utils.AppInfo.CurrentStep = ChargeStep.DriverProfileMenu;
                    MessageForm fm = new ChargeCards.Forms.MessageForm("Profile update failed!", string.Format("Error! Reason: {0}", d.ErrorMsg));
                    fm.Show();
                    return;
                }
            }
            else   //May be network problem.
            {
                ChargeCards.Utils.AppInfo.CurrentStep = ChargeStep.DriverProfileMenu;
                string txtDesc = pResponse.ErrorMessage;
                if (StringUtils.IsNullOrEmpty(txtDesc))
                    txtDesc = pResponse.StatusDescription;
                MessageForm fm = new ChargeCards.Forms.MessageForm("Profile update unavailable", string.Format("Please check your signal and internet connection!  Error reason: {0}", txtDesc));
                fm.Show();
            }
        }

        /// <summary>
        /// Unlike the other calls, this one uses Constants.RIDE_API_Driver as the base address. Its
        /// body is only the AffiliateDriverID, with no Key. The main menu is displayed before the
        /// request is sent.
        /// </summary>
        public void PracticeBookingCall()
        {
            RestClient Service = AppInfo.GetRideWebService(Constants.RIDE_API_Driver, Constants.RIDE_API_Booking + Constants.RIDE_API_GetPracticeBooking);
            RestRequest request = new RestRequest();
            request.Method = Method.POST;
            request.Timeout = 10000; //10 seconds
            request.RequestFormat = DataFormat.Json;

            request.AddBody(ChargeCards.Application.MyDriverInfo.AffiliateDriverID);
            AppInfo.CurrentStep = ChargeStep.MainMenu;
            ChargeCards.Application.DisplayStep();
            Service.ExecuteAsync(request, response => { ChargeCards.Application.MyApplication.RunOnUiThread(() => service_GetPracticeBookingCall(response)); });
        }

        /// <summary>
        /// A successful reply becomes CurrentJob, and a PushMessageController is run with its alert
        /// code. A code of 0 is replaced by SightingTrip first, so the controller always gets a
        /// nonzero code.
        /// </summary>
        private void service_GetPracticeBookingCall(IRestResponse pResponse)
        {
            RideReservation practiceBooking;

            if ((pResponse.StatusCode == System.Net.HttpStatusCode.OK))
            {
                practiceBooking = JsonConvert.DeserializeObject<RideReservation>(pResponse.Content);

                if (StringUtils.IsNullOrEmpty(practiceBooking.ErrorMsg))  //successful received
                {
                    if (practiceBooking.PushAlertCode == 0)
                        practiceBooking.PushAlertCode = (int)ChargeCards.Ride.Enums.PushMessageCodes.SightingTrip;

                    ChargeCards.Application.CurrentJob = practiceBooking;
                    var pmc = new ChargeCards.Utils.PushMessageController();
                    pmc.AlertCode = (ChargeCards.Ride.Enums.PushMessageCodes)practiceBooking.PushAlertCode;
                    ChargeCards.Application.MyApplication.RunOnUiThread(() => pmc.ProcessAlert());
                    return;
                }
                else
                {
                    MessageForm fm = new ChargeCards.Forms.MessageForm("Tap Practice", string.Format("Error! Reason: {0}", practiceBooking.ErrorMsg));
                    fm.Show();
                }
            }
            else
            {
                // A non-OK status reports only the StatusDescription; the reply body is not read.
                MessageForm fm = new ChargeCards.Forms.MessageForm("Tap Practice Exception", string.Format("Invalid Response! {0}", pResponse.StatusDescription));
                fm.Show();
            }
        }
    }

}
