/*
 * Holds one ride reservation as a JSON-serializable object and reports a driver's actions on a job
 * to the ride web service. Each of the three request methods (status update, cancel, accept) sets
 * fields on this instance and stamps Key with the server-adjusted time. It then posts the whole
 * object as the request body and passes the response to a matching handler that runs on the UI
 * thread. The handlers deserialize the reply into a fresh reservation and read its ErrorMsg. They
 * then update the application's current job and step before redisplaying. Two route helpers find,
 * or for pickup create, entries in RouteAddresses by their Type string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using ChargeCards.Ride.Enums;
using RestSharp;

namespace RideService
{
    /// <summary>
    /// The request methods post the instance itself, so its public members make up the payload, and
    /// each reply is deserialized back into this same type.
    /// </summary>
    public class RideReservation
    {
        /// <summary>
        /// Read on the application's current job by the status-update handler; when it is true,
        /// that handler drops the job and returns to the main menu. Nothing in this class sets it.
        /// </summary>
        public bool DriverRejected = false;

        private long _ReservationID;
        public long ReservationID { get { return _ReservationID; } set { _ReservationID = value; } }
        private string _ReservationNo;
        public string ReservationNo { get { return _ReservationNo; } set { _ReservationNo = value; } }
        private long _DriverId;
        public long DriverID { get { return _DriverId; } set { _DriverId = value; } }
        private RideContact _Contact;
        public RideContact Contact { get { return _Contact; } set { _Contact = value; } }
        private RidePhone _Phone;
        public RidePhone Phone { get { return _Phone; } set { _Phone = value; } }
        private RideDriver _Driver;
        public RideDriver Driver { get { return _Driver; } set { _Driver = value; } }
        private List<RideAddress> _RouteAddresses;
        public List<RideAddress> RouteAddresses { get { return _RouteAddresses; } set { _RouteAddresses = value; } }
        private string _PickUpDate;
        public string PickUpDate { get { return _PickUpDate; } set { _PickUpDate = value; } }
        private string _LocalPickUpDate;
        public string LocalPickUpDate { get { return _LocalPickUpDate; } set { _LocalPickUpDate = value; } }
        private string _DropOffDate;
        public string DropOffDate { get { return _DropOffDate; } set { _DropOffDate = value; } }
        private string _Status;
        public string Status { get { return _Status; } set { _Status = value; } }
        private bool _Cancelled;
        public bool Cancelled { get { return _Cancelled; } set { _Cancelled = value; } }
        private int _ServiceTip;
        public int ServiceTip { get { return _ServiceTip; } set { _ServiceTip = value; } }
        private List<VoucherFare> _VoucherFares;
        public List<VoucherFare> VoucherFares { get { return _VoucherFares; } set { _VoucherFares = value; } }
        private string _Notes;
        public string Notes { get { return _Notes; } set { _Notes = value; } }
        private string _PromoCode;
        public string PromoCode { get { return _PromoCode; } set { _PromoCode = value; } }
        private string _ExternalReferenceID;
        public string ExternalReferenceID { get { return _ExternalReferenceID; } set { _ExternalReferenceID = value; } }
        /// <summary>
        /// Each request method sets this just before sending, to the current UTC time shifted by
        /// the server time offset and formatted as yyyy-MM-dd HH:mm:ss.
        /// </summary>
        private string _Key;
        public string Key { get { return _Key; } set { _Key = value; } }
        private int _Lifespan;
        public int Lifespan { get { return _Lifespan; } set { _Lifespan = value; } }
        private string _FirstPing;
        public string FirstPing { get { return _FirstPing; } set { _FirstPing = value; } }
        private int _PushAlertCode;
        public int PushAlertCode { get { return _PushAlertCode; } set { _PushAlertCode = value; } }
        private string _PushAlert;
        public string PushAlert { get { return _PushAlert; } set { _PushAlert = value; } }
        private bool _ThumbsUp;
        public bool ThumbsUp { get { return _ThumbsUp; } set { _ThumbsUp = value; } }
        private string _FeedBack;
        public string FeedBack { get { return _FeedBack; } set { _FeedBack = value; } }
        private List<RideVoucher> _Vouchers;
        public List<RideVoucher> Vouchers { get { return _Vouchers; } set { _Vouchers = value; } }
        private RideCard _CCard;
        public RideCard CCard { get { return _CCard; } set { _CCard = value; } }

        private int _ErrorNo;
        public int ErrorNo { get { return _ErrorNo; } set { _ErrorNo = value; } }
        /// <summary>
        /// The service fills this in its replies. The handlers treat a non-empty value as a
        /// failure, except where they tolerate messages about a missing or cancelled reservation.
        /// </summary>
        private string _ErrorMsg;
        public string ErrorMsg { get { return _ErrorMsg; } set { _ErrorMsg = value; } }
        private string _AccountNo;
        public string AccountNo { get { return _AccountNo; } set { _AccountNo = value; } }

        /// <summary>
        /// The accept request always sets this, from live GPS or the last saved pulse. The status
        /// update only refreshes its address when it is already set.
        /// </summary>
        private GPSInfo _DriverGPSLocation;
        public GPSInfo DriverGPSLocation { get { return _DriverGPSLocation; } set { _DriverGPSLocation = value; } }

        private CalculatedCharge _Charge;
        public CalculatedCharge Charge { get { return _Charge; } set { _Charge = value; } }

        /// <summary>
        /// True only when ReservationNo equals the fixed number, ignoring case under the current
        /// culture. A null ReservationNo is compared as an empty string, so it yields false.
        /// </summary>
        public bool IsPracticeJob { get { return (ReservationNo ?? "").Equals("SHOW3245", StringComparison.CurrentCultureIgnoreCase); } }

        /// <summary>
        /// Gets the pick up address, adding an empty one to the route if none exists
        /// </summary>
        /// <returns>The pick up address</returns>
        public RideAddress PickUpAddress()
        {
            RideAddress returnVal = null;
            // Creating the list here means this method never returns null, and callers can write
            // to the returned address directly.
            if (RouteAddresses == null)
            {
                RouteAddresses = new List<RideAddress>();
            }
            // The match is exact and case-sensitive on "PICKUP", and the first match wins. Any
            // exception during the search is discarded and leaves returnVal null, which falls
            // through to adding a new entry.
            try
            {
                returnVal = RouteAddresses.FirstOrDefault(p => p.Type.Equals("PICKUP"));
            }
            catch (Exception Ex) { }
            // The new address is appended to RouteAddresses, so a later call finds it instead of
            // adding a second one.
            if (returnVal == null)
            {
                returnVal = new RideAddress();
                returnVal.Type = "PICKUP";
                RouteAddresses.Add(returnVal);
            }
            return returnVal;
        }

        /// <summary>
        /// Gets the drop off address
        /// </summary>
        /// <returns>The drop off address</returns>
        public RideAddress DropOffAddress()
        {
            // Unlike PickUpAddress, this never creates an entry. It returns null for a null or
            // empty route, or when no entry has Type "DROPOFF".
            if ((RouteAddresses == null) || (RouteAddresses.Count == 0))
                return null;
            // The search runs over a copy of the list, and a null Type is compared as empty, so it
            // never matches.
            return RouteAddresses.ToList<RideAddress>().FirstOrDefault(p => (p.Type ?? "").Equals("DROPOFF"));
        }

        /// <summary>
        /// Maps the driver's step to the status text sent to the service, then posts this
        /// reservation. The method returns before the reply arrives;
        /// Service_UpdateRideStatusCompleted handles the result.
        /// </summary>
        public void UpdateReservationStatus(string pReservationNo, ChargeCards.Ride.Enums.RideDriverStep pNewStatus)
        {
            RestClient Service = ChargeCards.Utils.AppInfo.GetRideWebService("MASTERDATA-WS", "DRIVER");
            RestRequest request = new RestRequest();
            request.RequestFormat = DataFormat.Json;
            request.Method = Method.POST;

            // ReservationNo is always overwritten with the argument. DriverID keeps any existing
            // non-zero value and otherwise takes the signed-in driver's ID.
            ReservationNo = pReservationNo;
            if (DriverID == 0)
            {
                DriverID = ChargeCards.Application.MyDriverInfo.DriverID;
            }
            // Cancel, InProgress and any step without its own case send the enum member's name as
            // it is. The other steps send fixed upper-case phrases; for example, OnLocation sends
            // "ON LOCATION" and EndRide sends "COMPLETED".
            switch (pNewStatus)   // Driver changed their status
            {
                case ChargeCards.Ride.Enums.RideDriverStep.Start:   // When driver hits "Start"
                    Status = "DRIVER MOVING";
                    break;
                case ChargeCards.Ride.Enums.RideDriverStep.Reject:  // When driver hits "Reject"
                    Status = "DRIVER REJECTED";
                    break;
                case ChargeCards.Ride.Enums.RideDriverStep.Cancel:  // When driver hits "Cancel Ride"
                    Status = pNewStatus.ToString();
                    break;
                case ChargeCards.Ride.Enums.RideDriverStep.OnLocation:    // When driver hits "Arrive - Pick Up"
                    Status = "ON LOCATION";
                    break;
                case ChargeCards.Ride.Enums.RideDriverStep.InProgress:  // When driver hits "Start Ride"
                    Status = pNewStatus.ToString();
                    break;
                case ChargeCards.Ride.Enums.RideDriverStep.EndRide:    // When driver hits "Complete"
                    Status = "COMPLETED";
                    break;
                case ChargeCards.Ride.Enums.RideDriverStep.RideCompleted:
                    Status = "RIDE COMPLETED";
                    break;
                case ChargeCards.Ride.Enums.RideDriverStep.RideCancelled:
                    Status = "RIDE CANCELLED";
                    break;
                default:
                    Status = pNewStatus.ToString();
                    break;
            }

            // Only a location that is already attached is refreshed; this method never attaches
            // one.
            if (DriverGPSLocation != null)
            {
                DriverGPSLocation.PopulateAddress();
            }

            DateTime dtUTCNow = DateTime.UtcNow;
            // The offset is in seconds. With an offset of -30 and a UTC time of 12:00:45, Key
            // becomes the same date at 12:00:15.
            DateTime CurrentTime = dtUTCNow.AddSeconds(ChargeCards.Utils.AppInfo.ServerTimeOffset);
            Key = CurrentTime.ToString("yyyy-MM-dd HH:mm:ss");

            // The serialized, encrypted copy is only written to the log. The request body is built
            // from the object separately by AddBody.
            string json = LanvoDex.StringUtils.Encrypt(JsonConvert.SerializeObject(this));
            ChargeCards.Application.LogIt(json);
            // Only exceptions raised while building or starting the request are caught here.
            // Failures reported in the response go to the completion handler instead.
            try
            {
                request.AddBody(this);
                // The timeout is in milliseconds, so the request is given ten seconds.
                request.Timeout = 10000;
                Service.ExecuteAsync(request, response =>
                {
                    // process the response on the UI thread, you might need to update the UI from this code
                    ChargeCards.Application.MyApplication.RunOnUiThread(() => Service_UpdateRideStatusCompleted(response));
                });
            }
            catch (Exception Ex)
            {
                ChargeCards.Application.MyApplication.ShowAlert("Error", Ex.Message);
                ChargeCards.Application.LogIt(Ex.Message);
            }
        }

        /// <summary>
        /// Runs on the UI thread. A non-OK status shows the transport error message, or the status
        /// description when that message is empty, and leaves the current job unchanged.
        /// </summary>
        private void Service_UpdateRideStatusCompleted(IRestResponse pResponse)
        {
            ChargeCards.Application.HideWaitProgress();
            if (pResponse.StatusCode != System.Net.HttpStatusCode.OK)
            {
                string ErrMessage = pResponse.ErrorMessage;
                if (LanvoDex.StringUtils.IsNullOrEmpty(ErrMessage))
                {
                    ErrMessage = pResponse.StatusDescription;
                }
                new ChargeCards.Forms.MessageForm("Error!", String.Format("Web Service returned Error! <{0}>\n\nPlease retry!", ErrMessage)).Show();
            }
            else
            {
                RideReservation ReturnedReservation = JsonConvert.DeserializeObject<RideReservation>(pResponse.Content);
                // An empty ErrorMsg passes, as does exactly "NO RESERVATION FOUND" or any text
                // containing "CANCELLED" in any case. For example, "Ride cancelled by rider"
                // continues, while "DRIVER BUSY" shows an error and stops.
                if (!LanvoDex.StringUtils.IsNullOrEmpty(ReturnedReservation.ErrorMsg)
                    && !ReturnedReservation.ErrorMsg.Equals("NO RESERVATION FOUND")
                    && !ReturnedReservation.ErrorMsg.Equals("RESERVATION CANCELLED ALREADY")
                    && !ReturnedReservation.ErrorMsg.ToUpper().Contains("CANCELLED"))
                {
                    new ChargeCards.Forms.MessageForm("Ride Status Error!", String.Format("Web Service returned Error! <{0}>\n\nPlease retry!", ReturnedReservation.ErrorMsg)).Show();
                    return;
                }
                // The reply is applied to the application's current job, not to this instance.
                // Without a current job, nothing further happens and no redisplay occurs.
                if (ChargeCards.Application.CurrentJob == null)
                {
                    return;
                }
                // A job that the driver rejected, or that is flagged cancelled by its push alert
                // or status, is dropped and the app returns to the main menu. The string checks
                // ignore case and treat null as empty.
                if (ChargeCards.Application.CurrentJob.DriverRejected
                    || (ChargeCards.Application.CurrentJob.PushAlert ?? "").Equals("RIDE CANCELLED", StringComparison.CurrentCultureIgnoreCase)
                    || (ChargeCards.Application.CurrentJob.Status ?? "").Equals("DRIVER REJECTED", StringComparison.CurrentCultureIgnoreCase))
                {
                    ChargeCards.Application.CurrentJob = null;
                    ChargeCards.Utils.AppInfo.CurrentStep = ChargeCards.Enums.ChargeStep.MainMenu;
                }
                else
                {
                    // Otherwise, only the push alert code and, when supplied, the charge are
                    // copied. A null Charge in the reply keeps the job's previous charge.
                    ChargeCards.Application.CurrentJob.PushAlertCode = ReturnedReservation.PushAlertCode;
                    if (ReturnedReservation.Charge != null)
                    {
                        ChargeCards.Application.CurrentJob.Charge = ReturnedReservation.Charge;
                    }
                }
                // Redisplay runs after either branch, so it picks up the main-menu step set on the
                // drop path.
                ChargeCards.Application.DisplayStep();
            }
        }

        /// <summary>
        /// Marks this reservation cancelled and posts it without changing Status. The reply is
        /// handled by Service_DriverCancelReservationCompleted.
        /// </summary>
        public void DriverCancelReservation(string pReservationNo)
        {
            RestClient Service = ChargeCards.Utils.AppInfo.GetRideWebService("MASTERDATA-WS", "DRIVER");
            RestRequest request = new RestRequest();
            request.RequestFormat = DataFormat.Json;
            request.Method = Method.POST;

            ReservationNo = pReservationNo;
            Cancelled = true;

            DateTime dtUTCNow = DateTime.UtcNow;
            DateTime CurrentTime = dtUTCNow.AddSeconds(ChargeCards.Utils.AppInfo.ServerTimeOffset);

            Key = CurrentTime.ToString("yyyy-MM-dd HH:mm:ss");

            request.AddBody(this);
            request.Timeout = 10000;
            Service.ExecuteAsync(request, response =>
            {
                // process the response on the UI thread, you might need to update the UI from this code
                ChargeCards.Application.MyApplication.RunOnUiThread(() => Service_DriverCancelReservationCompleted(response));
            });
        }

        /// <summary>
        /// Uses the same transport check and tolerated messages as the status-update handler. Any
        /// tolerated reply clears the current job and returns to the main menu, whatever else the
        /// reply contains.
        /// </summary>
        private void Service_DriverCancelReservationCompleted(IRestResponse pResponse)
        {
            ChargeCards.Application.HideWaitProgress();
            if (pResponse.StatusCode != System.Net.HttpStatusCode.OK)
            {
                string ErrMessage = pResponse.ErrorMessage;
                if (LanvoDex.StringUtils.IsNullOrEmpty(ErrMessage))
                {
                    ErrMessage = pResponse.StatusDescription;
                }
                ChargeCards.Forms.MessageForm Msg = new ChargeCards.Forms.MessageForm("Error!", String.Format("Web Service returned Error! <{0}>\n\nPlease retry!", ErrMessage));
                Msg.Show();
            }
            else
            {
                RideReservation ReturnedReservation = JsonConvert.DeserializeObject<RideReservation>(pResponse.Content);
                // An empty ErrorMsg, or one about a missing or already cancelled reservation,
                // counts as success here and falls through to clearing the job.
                if (!LanvoDex.StringUtils.IsNullOrEmpty(ReturnedReservation.ErrorMsg))
                {
                    if ((!ReturnedReservation.ErrorMsg.Equals("NO RESERVATION FOUND")) &&
                       (!ReturnedReservation.ErrorMsg.Equals("RESERVATION CANCELLED ALREADY")) &&
                       (!ReturnedReservation.ErrorMsg.ToUpper().Contains("CANCELLED")))
                    {
                        ChargeCards.Forms.MessageForm Msg = new ChargeCards.Forms.MessageForm("Cancel Ride Error!", String.Format("Web Service returned Error! <{0}>\n\nPlease retry!", ReturnedReservation.ErrorMsg));
                        Msg.Show();
                        return;
                    }
                }
                ChargeCards.Application.CurrentJob = null;
                ChargeCards.Utils.AppInfo.CurrentStep = ChargeCards.Enums.ChargeStep.MainMenu;
                ChargeCards.Application.DisplayStep();
            }
        }

        /// <summary>
        /// Sets Status to "DRIVER OPTED" and attaches a driver location before posting this
        /// reservation. Service_DriverAcceptReservationCompleted handles the reply.
        /// </summary>
        public void DriverAcceptReservation(string pReservationNo)
        {
            RestClient Service = ChargeCards.Utils.AppInfo.GetRideWebService("MASTERDATA-WS", "DRIVER");
            RestRequest request = new RestRequest();
            request.RequestFormat = DataFormat.Json;
            request.Method = Method.POST;

            ReservationNo = pReservationNo;
            Status = "DRIVER OPTED";

            // The live GPS reading is preferred. Otherwise the last saved pulse is used and tagged
            // "LAST KNOWN GPS", so the receiver can tell it apart.
            if (ChargeCards.Utils.AppInfo.MyCurrentGpsInfo != null)
            {
                DriverGPSLocation = ChargeCards.Utils.AppInfo.MyCurrentGpsInfo;
            }
            else
            {
                DriverGPSLocation = ChargeCards.Application.GetLastSavedGPSPulse();
                DriverGPSLocation.Message = "LAST KNOWN GPS";
            }
            // The address lookup runs on whichever location was chosen above.
            DriverGPSLocation.PopulateAddress();

            DateTime dtUTCNow = DateTime.UtcNow;
            DateTime CurrentTime = dtUTCNow.AddSeconds(ChargeCards.Utils.AppInfo.ServerTimeOffset);

            Key = CurrentTime.ToString("yyyy-MM-dd HH:mm:ss");

            request.AddBody(this);
            request.Timeout = 10000;
            Service.ExecuteAsync(request, response =>
            {
                // process the response on the UI thread, you might need to update the UI from this code
                ChargeCards.Application.MyApplication.RunOnUiThread(() => Service_DriverAcceptReservationCompleted(response));
            });
        }

        /// <summary>
        /// Unlike the other handlers, any non-empty ErrorMsg here is shown under a "Ride Cancelled"
        /// title, and the current job is cleared.
        /// </summary>
        private void Service_DriverAcceptReservationCompleted(IRestResponse pResponse)
        {
            ChargeCards.Application.HideWaitProgress();
            if (pResponse.StatusCode != System.Net.HttpStatusCode.OK)
            {
                string ErrMessage = pResponse.ErrorMessage;
                if (LanvoDex.StringUtils.IsNullOrEmpty(ErrMessage))
                {
                    ErrMessage = pResponse.StatusDescription;
                }
                new ChargeCards.Forms.MessageForm("Error!", String.Format("Web Service returned Error! <{0}>\n\nPlease retry!", ErrMessage)).Show();
            }
            else
            {
                RideReservation ReturnedReservation = JsonConvert.DeserializeObject<RideReservation>(pResponse.Content);
                // The step is set to the main menu before branching, but DisplayStep is called
                // only on the success branch.
                ChargeCards.Utils.AppInfo.CurrentStep = ChargeCards.Enums.ChargeStep.MainMenu;
                if (!LanvoDex.StringUtils.IsNullOrEmpty(ReturnedReservation.ErrorMsg))
                {
                    ChargeCards.Application.CurrentJob = null;
                    new ChargeCards.Forms.MessageForm("Ride Cancelled", ReturnedReservation.ErrorMsg).Show();
                }
                else
                {
                    // The server's route replaces the current job's route addresses, so later
                    // PickUpAddress and DropOffAddress calls read the server's entries.
                    ChargeCards.Application.CurrentJob.RouteAddresses = ReturnedReservation.RouteAddresses;
                    ChargeCards.Application.CurrentJob.PushAlertCode = ReturnedReservation.PushAlertCode;
                    ChargeCards.Application.DisplayStep();
                }
            }
        }
    }
}
