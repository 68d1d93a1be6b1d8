/*
 * Sends the driver's profile as JSON to a web service and uses the reply to decide which step of
 * the app's flow to show next. UpdateProfile and SaveVoidedCheckOrDriversLicense each store the
 * target step in mNextStep, show a wait indicator, stamp RequestKey and post the whole object
 * asynchronously. The callback switches to the UI thread, where a handler parses a
 * DriverProfileResult and either reports an error or sets AppInfo.CurrentStep to the stored step
 * and calls Application.DisplayStep. Both send methods share the one mNextStep field, so a second
 * send before the first reply arrives changes where the first reply leads.
 */
using System;
using LanvoDex;
using ChargeCards.Forms;
using System.Threading;
using RestSharp;
using MobileTransWebAPI.Models;
using ChargeCards.Enums;
using Com.Appboy;

namespace ChargeCards.Utils
{
    [Serializable]
    public class DriverProfile
    {
        /// <summary>
        /// Set by both send methods and read only on the handlers' success paths. It is private, so
        /// Newtonsoft's default serializer leaves it out of the posted JSON.
        /// </summary>
        private ChargeStep mNextStep;

        public long DriverID { get; set; }
        public long AffiliateID { get; set; }
        public long? AffiliateDriverID { get; set; }
        public string DriverName { get; set; }
        public string PhoneNo { get; set; }
        public string FleetName { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string VehicleNo { get; set; }
        public string PIN { get; set; }
        public string VoidedCheck { get; set; }
        public string DriversLicense { get; set; }
        public string BankRouting { get; set; }
        public string BankAcctNo { get; set; }
        public string BankHolder { get; set; }
        public string Email { get; set; }
        public int MaxPassengers { get; set; }
        public string PickUpLocations { get; set; }
        public HackLicense HackLicense { get; set; }
        public CabRideEngineEF.DriverPricing Pricing { get; set; }

        /// <summary>
        /// Server-adjusted UTC time formatted as day, short month name, four-digit year, 12-hour
        /// hour, minutes, seconds and AM/PM, with no separators. A ServerTimeOffset of -30 moves
        /// the stamp 30 seconds earlier.
        /// </summary>
        public string RequestKey { get; set; } 

        public string toJSon()
        {
            // Overwrites both affiliate IDs from the current driver info, so the returned JSON
            // carries those values whatever this object held before. The call changes this object.
            AffiliateDriverID = Application.MyDriverInfo.AffiliateDriverID;
            AffiliateID = Application.MyDriverInfo.AffiliateID;
            RequestKey = DateTime.UtcNow.AddSeconds(AppInfo.ServerTimeOffset).ToString("ddMMMyyyyhhmmsstt");
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public void UpdateProfile(ChargeStep pNextStep)
        {
            mNextStep = pNextStep;

            Application.ShowPleaseWait();

            var client = AppInfo.GetWebService();
            var request = new RestRequest("driver/UpdateDriverProfile", Method.POST);
            request.RequestFormat = RestSharp.DataFormat.Json;
            // 30000 ms, so a request times out after 30 seconds.
            request.Timeout = 30000;
            // Each send gets a fresh stamp. Unlike toJSon, this method does not refresh the
            // affiliate IDs, so the body carries whatever the properties currently hold.
            RequestKey = DateTime.UtcNow.AddSeconds(AppInfo.ServerTimeOffset).ToString("ddMMMyyyyhhmmsstt"); 
            request.AddBody(this);
            // ExecuteAsync returns at once. Its callback runs off the UI thread, which is why the
            // Received methods wrap the handlers in RunOnUiThread.
            client.ExecuteAsync(request, response => UpdateProfileResponseReceived(response));
        }

        /// <summary>
        /// Follows the same flow as UpdateProfile but uses a different endpoint and reply handler.
        /// </summary>
        public void SaveVoidedCheckOrDriversLicense(ChargeStep pNextStep)
        {
            Application.ShowPleaseWait();

            mNextStep = pNextStep;

            var client = AppInfo.GetWebService();
            var request = new RestRequest("driver/SaveVoidedCheckOrDriversLicense", Method.POST);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.Timeout = 30000;
            RequestKey = DateTime.UtcNow.AddSeconds(AppInfo.ServerTimeOffset).ToString("ddMMMyyyyhhmmsstt");        
            request.AddBody(this);
            client.ExecuteAsync(request, response => SaveVoidedCheckOrDriversLicenseResponseReceived(response));
        }

        private void SaveVoidedCheckOrDriversLicenseResponseReceived(RestSharp.IRestResponse response)
        {
            Application.MyApplication.RunOnUiThread(() =>
                SaveVoidedCheckOrDriversLicenseCompletedEventHandler(response));
        }

        private void SaveVoidedCheckOrDriversLicenseCompletedEventHandler(RestSharp.IRestResponse pResponse)
        {
            // A transport error such as a timeout is reported before any parsing. This handler
            // never checks the HTTP status code.
            if (!StringUtils.IsNullOrEmpty(pResponse.ErrorMessage))
            {
                MessageForm messageForm = new MessageForm("Unexpected Response", pResponse.ErrorMessage);
                messageForm.Show();
                return;
            }

            try
            {
                var answer = Newtonsoft.Json.JsonConvert.DeserializeObject<DriverProfileResult>(pResponse.Content);

                // A server-side error records BankRouting as the current step instead of
                // mNextStep. DisplayStep is not called here, so the screen itself does not change
                // at this point.
                if (!StringUtils.IsNullOrEmpty(answer.ErrorMsg))
                {
                    //required stuff was missing
                    AppInfo.CurrentStep = ChargeStep.BankRouting;
                    MessageForm messageForm = new MessageForm("Needs Improvement", answer.ErrorMsg);
                    messageForm.Show();
                    return;
                }
                else
                {
                    // Only this success path marks the driver as having bank info.
                    Application.MyDriverInfo.HasBankInfo = true;
                    AppInfo.CurrentStep = mNextStep;
                    Application.DisplayStep();
                }
            }
            catch (Exception ex)
            {
                // Any exception thrown in the block above, for example from malformed JSON, shows
                // the raw response body.
                Application.MyApplication.ShowAlert("Unexpected Response", pResponse.Content);
            }
        }

        private void UpdateProfileResponseReceived(RestSharp.IRestResponse response)
        {
            Application.MyApplication.RunOnUiThread(() => 
                HandleServiceUpdateDriverProfileCompleted(response));
        }

        private void HandleServiceUpdateDriverProfileCompleted(RestSharp.IRestResponse pResponse)
        {
            // A non-200 status with no transport error is reported as an email conflict.
            if ((int) pResponse.StatusCode == 200) {
                // A transport error message is still shown even when the status is 200.
                if (!StringUtils.IsNullOrEmpty(pResponse.ErrorMessage))
                {
                    MessageForm messageForm = new MessageForm("Unexpected Response", pResponse.ErrorMessage);
                    messageForm.Show();
                    return;
                }

                DriverProfileResult answer = null;

                try
                {
                    answer = Newtonsoft.Json.JsonConvert.DeserializeObject<DriverProfileResult>(pResponse.Content);
                }
                catch (Exception Ex)
                {
                    Application.MyApplication.ShowAlert("Parsing DriverProfileResult Failed", pResponse.Content);
                    return;
                }

                // A null result ends the handler without a message and without changing the step.
                if (answer == null)
                {
                    return;
                }

                // On a server-reported error the step is left unchanged, so the user stays on the
                // current screen.
                if (!StringUtils.IsNullOrEmpty(answer.ErrorMsg))
                {
                    //required stuff was missing
                    MessageForm messageForm = new MessageForm("Needs Improvement", answer.ErrorMsg);
                    messageForm.Show();
                }
                else
                {
                    // If Ok is false and there is no ErrorMsg, nothing is saved, but the flow
                    // still advances to mNextStep below.
                    if (answer.Ok)
                    {
                        // Holds the object that was current before the deserialization below. If
                        // that deserialization succeeds, the assignments further down write to
                        // this earlier object, not the new Application.MyDriverInfo.
                        var driverInfo = Application.MyDriverInfo;

                        // The check looks at this profile's Email, but the ID passed to Appboy
                        // comes from driverInfo.Email.
                        if (!StringUtils.IsNullOrEmpty(Email))
                            Appboy.GetInstance(Application.MyApplication).ChangeUser(driverInfo.Email);

                        //save the pin
                        if (!StringUtils.IsNullOrEmpty(PIN))
                        {
                            // The PIN is saved to the device file info and copied into both PIN
                            // fields of driverInfo.
                            Application.CurrentFileInfo.PIN = PIN;
                            Application.SaveFileInfoToDevice();
                            driverInfo.DriverPin = PIN;
                            driverInfo.TaxiPayPin = PIN;
                        }

                        try
                        {
                            // If parsing fails, only an alert is shown and the rest of the success
                            // path still runs.
                            Application.MyDriverInfo = Newtonsoft.Json.JsonConvert.DeserializeObject<MobileTransWebAPI.Controllers.DriverInfo>(answer.DriverInfo);
                        }
                        catch (Exception)
                        {
                            Application.MyApplication.ShowAlert("Parsing DriverInfo Failed", answer.DriverInfo);
                        }

                        //save driverinfo
                        driverInfo.AffiliateDriverID = answer.AffiliateDriverID;
                        driverInfo.AffiliateID = answer.AffiliateID;
                        driverInfo.DriverID = answer.DriverID;
                        driverInfo.DriverName = answer.DriverName;
                        driverInfo.FleetName = answer.FleetName;
                        driverInfo.City = answer.City;
                        driverInfo.State = answer.State;
                        driverInfo.VehicleNo = answer.VehicleNo;

                        PhoneInfo.DevicePhoneNo = Application.MyDriverInfo.Cell;
                        Application.SaveFileInfoToDevice();
                    }

                    // Reached whether or not Ok was true, as long as there was no ErrorMsg.
                    AppInfo.CurrentStep = mNextStep;
                    Application.DisplayStep();
                }
            }
            else {
                // A non-200 reply with a transport error shows that error instead of the email
                // message.
                if (!StringUtils.IsNullOrEmpty(pResponse.ErrorMessage))
                {
                    MessageForm errorForm = new MessageForm("Unexpected Response", pResponse.ErrorMessage);
                    errorForm.Show();
                    return;
                }
                // Any other non-200 status, for example 404 or 500, is shown as an email conflict,
                // and the step is not changed.
                MessageForm messageForm = new MessageForm("Problem with user account", "Email already in use");
                messageForm.Show();
            }
        }
    }
}
