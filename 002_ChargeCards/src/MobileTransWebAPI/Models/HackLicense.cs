/*
 * Sends the driver's license record, with the picture held by the license preview form, to the web
 * service and keeps the server's reply as the current driver's license. UpdateRecord fills
 * DriverID and LicenseImageBase64, shows the wait indicator and posts the encrypted JSON from
 * toJSon. UpdateLicenseCallback gets the reply on the UI thread, hides the indicator, alerts on a
 * non-200 status and otherwise replaces MyDriverInfo.HackLicense. From the LicensePictureOnly step
 * it then returns to the driver profile menu.
 */
using System;

using RestSharp;
using Newtonsoft.Json;

using LanvoDex;
using ChargeCards.Enums;
using ChargeCards.Utils;
using Android.Graphics;
using Android.App;
using ChargeCards;

namespace MobileTransWebAPI.Models
{
    public class HackLicense
    {
        public string LicenseClass { get; set; }
        public bool LicenseValidated { get; set; }
        public string LicenseNo { get; set; }
        public DateTime LicenseExpiry { get; set; }
        public string LicenseImageURL { get; set; }
        public bool AdminOverride { get; set; }
        public string LicenseImageBase64 { get; set; }
        public Int64 DriverID { get; set; }
        public string ErrorMsg { get; set; }
        public int ErrorNo { get; set; }
        public string RequestKey { get; set; }

        public string toJSon()
        {
            // RequestKey is restamped on every call with the UTC time shifted by
            // AppInfo.ServerTimeOffset seconds, in the sortable "s" form yyyy-MM-ddTHH:mm:ss, so
            // each serialized payload carries a fresh key.
            RequestKey = (DateTime.UtcNow.AddSeconds(AppInfo.ServerTimeOffset).ToString("s"));
            return JsonConvert.SerializeObject(this);
        }

        public void UpdateRecord()
        {
            ChargeCards.Application.ShowWaitProgress();
            DriverID = ChargeCards.Application.MyDriverInfo.DriverID;
            LicenseImageBase64 = ChargeCards.Forms.LicensePicturePreview.LicenseImageBase64;

            RestClient client = AppInfo.GetWebService();
            RestRequest request;

            request = new RestRequest("Cab.Business.BoDriver.UpdateDriverLicense/json", Method.POST);

            request.Timeout = 30000; // 30 Seconds


            // Encrypt License Data
            request.AddParameter("driverLicense", StringUtils.Encrypt(this.toJSon()));

            // The RestSharp callback may run off the UI thread, so the reply is passed to the UI
            // thread before the callback touches progress, alerts or the displayed step.
            client.ExecuteAsync(request, response =>
            {
                ChargeCards.Application.MyApplication.RunOnUiThread(() => UpdateLicenseCallback(response));
            });

        }

        private void UpdateLicenseCallback(IRestResponse response)
        {
            string Error = ""; 

            ChargeCards.Application.HideWaitProgress();

            // Only status 200 counts as success; for any other code the alert text falls back to
            // StatusDescription when ErrorMessage is empty.
            if ((int)response.StatusCode != 200)
                {
                    Error = response.ErrorMessage;

                    if (StringUtils.IsNullOrEmpty(Error))
                        Error = response.StatusDescription;
                
                    ChargeCards.Application.MyApplication.ShowAlert("Cannot Save Picture", Error);

                    return;
                }

                HackLicense license = JsonConvert.DeserializeObject<HackLicense>(response.Content);

                // When the server reports an error, the stored license and the current step stay
                // as they were and no alert is shown.
                if (!StringUtils.IsNullOrEmpty(license.ErrorMsg))
                {
                    // Some Error
                    return;
                }

                // We are good to go...
                ChargeCards.Application.MyDriverInfo.HackLicense = license;

                if (AppInfo.CurrentStep == ChargeStep.LicensePictureOnly)
                {
                    // We are handling this outside the Driver Profile flow
                    // We need to go back to the Driver Profile Menu
                    AppInfo.CurrentStep = ChargeStep.DriverProfileMenu;

                    ChargeCards.Application.DisplayStep();
                }

          
        }


    }
}
