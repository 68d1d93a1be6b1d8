/*
 * Holds one card charge (driver, fare parts, card, voucher and GPS data) and sends it to the web
 * service. Callers fill the fields, setting expiry through the two Fill methods, which set
 * ErrorMsg and return false on bad input. They then call ChargeCard, which stamps the platform and
 * request time, may attach a recent GPS fix as GpsEnd, and posts the whole object as JSON without
 * waiting. The reply is moved onto the UI thread, stored as the global ChargeResult, and turned
 * into the next AppInfo.CurrentStep. Totals are computed from the fee properties each time they
 * are read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using ChargeCards;
using ChargeCards.Forms;
using ChargeCards.Utils;
using Android.Content;
using Android.OS;
using Android.Util;
using PushSharp.Client;
using Android.Content.PM;
using RestSharp;
using Newtonsoft.Json;
using LanvoDex;
using LanvoDex.GPS;

namespace ChargeCards.Utils
{
    /// <summary>
    /// Marked serializable, and the whole object is also the JSON request body, so every public
    /// property and field added here is sent to the service.
    /// </summary>
    [Serializable()]
    public class ChargeInfo
    {
        /// <summary>
        /// Its values are compared with the int WhoPaysTPFee by casting, so the numbers here must
        /// match what is stored there.
        /// </summary>
        public enum WhoPaysFee
        {
            Passenger = 0,
            Driver = 1,
            Split = 2
        }
        //Error Handling
        public string ErrorMsg { get; set; }
        //Job Detail
        public string Platform { get; set; }
        public string AccountNo { get; set; }
        public long AffiliateID { get; set; }
        public long DriverID { get; set; }
        public string DeviceID { get; set; }
        //Job Information
        public long AffDriverID { get; set; }
        public string VehicleNo { get; set; }
        public string RequestTime { get; set; }
        public decimal Fare { get; set; }
        public decimal Tolls { get; set; }
        public decimal WaitTime { get; set; }
        public decimal BookingFee { get; set; }
        public decimal AirportFee { get; set; }
        public decimal DropFee { get; set; }
        public decimal MiscFee { get; set; }
        public decimal Gratuity { get; set; }
        public decimal TPFee { get; set; }
        /// <summary>
        /// Holds a WhoPaysFee number. Only Driver changes TotalCharge; Passenger, Split and any
        /// other value all add TPFee.
        /// </summary>
        public int WhoPaysTPFee { get; set; } 
        //Card Information
        public string CardNo { get; set; }
        public string CardType { get; set; }
        public string SwipeData { get; set; }
        public string ZipCode { get; set; }
        public string KSN { get; set; }
        public string SwipeFormat { get; set; }
        public bool renveDexEncrypted { get; set; }
        public int? ExpMonth { get; set; }
        public String CardHolder { get; set; }
        public String maskedCardNumber { get; set; }
        public int? ExpYear { get; set; }
        public string CVV { get; set; }
        public string BillingZipCode { get; set; }
        //Voucher Info
        public string VoucherNo { get; set; }
        //Cash Ride
        public bool payCash { get; set; }
        //GPS Info
        public RideService.GPSInfo GpsStart { get; set; }
        public RideService.GPSInfo GpsEnd { get; set; }
        //Other
        public string TextMsgCell { get; set; }
        public string Signature { get; set; }
        public string PassengerName { get; set; }
        public string TripID { get; set; }
        public string ReferenceNo { get; set; }
        /// <summary>
        /// These two are public fields, not properties, but JsonConvert serializes public fields as
        /// well, so they still go into the request body.
        /// </summary>
        public bool AskForCardInfo;
        public RideService.CalculatedCharge RideCharge;
        public JobDetail JobDetail { get; set; }
        public List<ClassSettings> SettingsDict { get; set; }

        /// <summary>
        /// A new charge for the given driver and vehicle, with no settings yet.
        /// </summary>
        public ChargeInfo(MobileTransWebAPI.Controllers.DriverInfo pDriverInfo)
        {
            DriverID = pDriverInfo.DriverID;
            AffiliateID = pDriverInfo.AffiliateID;
            AffDriverID = pDriverInfo.AffiliateDriverID;
            VehicleNo = pDriverInfo.VehicleNo;
            // SettingsDict starts empty rather than null, so RideJob can search it safely and
            // reads false until a JobId entry is added.
            SettingsDict = new List<ClassSettings>();
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool FillCardExpMonth(int pExpMonth)
        {
            // Accepts 1 to 12 only. On failure, ExpMonth keeps its earlier value and ErrorMsg
            // explains why.
            if (((pExpMonth < 1) || (pExpMonth > 12)))
            {
                this.ErrorMsg = "Invalid Exp Month";
                return false;
            }
            else
            {
                this.ExpMonth = new int?(pExpMonth);
                return true;
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool FillCardExpYear(int pExpYear)
        {
            // Two-digit years are read as 2000-based, so 27 becomes 2027. Years from 1000 upward
            // are used as given.
            if ((pExpYear < 1000))
            {
                pExpYear = (pExpYear + 2000);
            }
            DateTime vCurrDate = DateTime.Today;
            if ((pExpYear < vCurrDate.Year))
            {
                this.ErrorMsg = "Expiration Date is expired";
                return false;
            }
            else
            {
                // The month check only works if FillCardExpMonth ran first. With ExpMonth null,
                // the lifted less-than comparison is false, so any month in the current year
                // passes.
                if ((pExpYear == vCurrDate.Year) && (this.ExpMonth < vCurrDate.Month))
                {
                    this.ErrorMsg = "Expiration Month is invalid";
                    return false;
                }
                else
                {
                    this.ExpYear = new int?(pExpYear);
                    return true;
                }
            }
        }
        
        public decimal TotalCharge
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Example: Fare 20, Gratuity 3, TPFee 1, other fees 0 gives 23 when the driver
                // pays the TPFee and 24 in every other case.
                if ((this.WhoPaysTPFee == (int)ChargeInfo.WhoPaysFee.Driver))
                {
                    return (Fare + Gratuity + Tolls + WaitTime + BookingFee + AirportFee + DropFee + MiscFee);
                }
                else
                {
                    return (Fare + Gratuity + TPFee + Tolls + WaitTime + BookingFee + AirportFee + DropFee + MiscFee);
                } ;
            }
        }
        
        public decimal TotalBase
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Unlike TotalCharge, this leaves out both Gratuity and TPFee, so it stays the
                // same whoever pays the TPFee.
                return (this.Fare + this.WaitTime + this.Tolls + this.BookingFee + this.AirportFee + this.DropFee + this.MiscFee);
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public decimal TotalChargeForTip()
        {
            // The tip base is the fare alone unless the driver setting below adds the job's wait
            // time and stops.
            decimal vTotal = Fare;
            // With DispatchWelvifen set, the tip base also takes wait time and stops from
            // JobDetail, so JobDetail must not be null there.
            if (Application.MyDriverInfo.DispatchWelvifen)
            {
                vTotal = Fare + this.JobDetail.WaitTime + this.JobDetail.Stops;
            }
            return vTotal;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ChargeCard()
        {
            this.Platform = "Android";
            // The time is shifted by the server offset so it reads in the server's clock, and only
            // the time of day is sent.
            DateTime vNow = DateTime.UtcNow.AddSeconds(AppInfo.ServerTimeOffset);
            this.RequestTime = vNow.ToString("HH:mm:ss");
      
            // A GpsEnd the caller has already set is kept. Otherwise the current fix is used only
            // if it has a timestamp less than two minutes old, measured against the device UTC
            // clock.
            if ((this.GpsEnd == null))
            {
                RideService.GPSInfo vGps = AppInfo.MyCurrentGpsInfo;
                if ((vGps != null) && (!StringUtils.IsNullOrEmpty(vGps.GpsTime)))
                {
                    var span = DateTime.UtcNow.Subtract(StringUtils.ToDateTime(vGps.GpsTime));
                    if ((span.TotalMinutes < 2))
                    {
                        if ((StringUtils.IsNullOrEmpty(vGps.Address)))
                        {
                            // The flag stays raised only for the length of the address lookup, so
                            // the fix is sent with an address when one can be found.
                            Application.MyApplication.GPSAddressLookUp = true;
                            Application.PopulateGPSAddressAndStoreLastPulse(vGps);
                            Application.MyApplication.GPSAddressLookUp = false;
                        }
                        this.GpsEnd = vGps;
                    }
                }
            }
            
            var vClient = AppInfo.GetWebService();
            var req = new RestRequest("JsonService.asmx/ChargeCard", Method.POST);
            req.RequestFormat = DataFormat.Json;
            // The object itself is the body, which is why the platform, time and GPS fields are
            // set before this call.
            req.AddBody(this);
            req.Timeout = 30000;
            // The same serialized object is passed through StringUtils.Encrypt before it reaches
            // the log.
            Application.LogIt("ChargeCard: " + StringUtils.Encrypt(JsonConvert.SerializeObject(this)));

            // Returns at once; the result arrives later in HandleChargeCardResponse, so the caller
            // cannot read the outcome from this method.
            vClient.ExecuteAsync(req, HandleChargeCardResponse);
            
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void HandleChargeCardResponse(IRestResponse response)
        {
            // The callback runs off the UI thread, and the handler opens forms and changes
            // screens, so it is posted to the UI thread.
            Application.MyApplication.RunOnUiThread(() => HandleServiceChargeCardCompleted(response));
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string toJSon()
        {
            // Refreshes RequestTime the same way ChargeCard does, so each call gives a new time
            // stamp.
            this.RequestTime = DateTime.UtcNow.AddSeconds(AppInfo.ServerTimeOffset).ToString("HH:mm:ss");
            return JsonConvert.SerializeObject(this);
        }


        public bool RideJob
        {
            get
            {
                // Matches the key without regard to case and takes the first match if there are
                // duplicates. An empty value counts as no job.
                var setting = SettingsDict.FirstOrDefault(p => p.Key.Equals("JobId", StringComparison.CurrentCultureIgnoreCase));
                return setting != null && !setting.Value.IsNullOrEmpty();
            }
             
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void HandleServiceChargeCardCompleted(IRestResponse response)
        {
            if ((response.StatusCode == System.Net.HttpStatusCode.OK))
            {
                // Even with status OK, a transport error message is shown as is, and no result is
                // stored.
                if ((!LanvoDex.StringUtils.IsNullOrEmpty(response.ErrorMessage)))
                {
                    MessageForm x = new MessageForm("ERROR", response.ErrorMessage);
                    x.Show();
                    return;
                }
                else
                {
                    ChargeResult vResult = JsonConvert.DeserializeObject<ChargeResult>(response.Content);
                    Application.LogIt(response.Content);
                    // Stored before the ErrorMsg check, so the global ChargeResult holds failed
                    // results as well as approved ones.
                    Application.ChargeResult = vResult;
                    if ((!StringUtils.IsNullOrEmpty(vResult.ErrorMsg)))
                    {
                        // On failure the step is set back to MainMenu, but DisplayStep is not
                        // called in this branch; only the message form is shown.
                        AppInfo.CurrentStep = Enums.ChargeStep.MainMenu;
                        MessageForm x = new MessageForm("TRANSACTION FAILURE", vResult.ErrorMsg);
                        x.Show();
                    }
                    else
                    {
                        // Approved charges for a ride job go to the DriverTotal step, and all
                        // other approved charges go to ChargeApproved.
                        if (this.RideJob) {
                            AppInfo.CurrentStep = Enums.ChargeStep.DriverTotal;
                        }
                        else
                        {
                            AppInfo.CurrentStep = Enums.ChargeStep.ChargeApproved;   
                        }
                        Application.DisplayStep();
                    };
                };
            }
            else
            {
                // Any status other than OK, including timeouts, shows this fixed message and
                // leaves the step and ChargeResult unchanged.
                MessageForm x = new MessageForm("INTERNAL SERVER ERROR", "Problem communicating to MelvaVo Web Service");
                x.Show();
            };
        }
    }
}
