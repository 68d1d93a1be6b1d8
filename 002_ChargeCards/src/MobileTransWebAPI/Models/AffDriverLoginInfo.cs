/*
 * Sends a driver's login to a web service and applies the reply to stored driver state. Login
 * stamps and encrypts this object's JSON, fires an asynchronous GET and saves the login info at
 * once. The reply is handled on the UI thread: a non-OK status or an ErrorMsg shows a message, and
 * success updates and saves driver info before login proceeds.
 */
using ChargeCards;
using ChargeCards.Forms;
using ChargeCards.Utils;
using Newtonsoft.Json;
using RestSharp;
using System;
using LanvoDex;

namespace MobileTransWebAPI.Models
{
    public class AffDriverLoginInfo
    {
        public long DriverID { get; set; }
        public string UserID { get; set; }
        public string Phone { get; set; }
        public string PIN { get; set; }
        public string Vehicle { get; set; }
        public string RequestTime { get; set; }
        public bool PhoneNumberOnly { get; set; }

        public string toJSon()
        {
            // RequestTime is set here so it goes into the JSON; the UTC time is shifted by the
            // server offset in seconds and written in sortable format.
            DateTime aDate = DateTime.UtcNow;
            aDate = aDate.AddSeconds(AppInfo.ServerTimeOffset);
            RequestTime = aDate.ToString("s");
            return (JsonConvert.SerializeObject(this));
        }

        public void Login()
        {
            Application.ShowWaitProgress();
            // Overwrites any DriverID set by the caller with the stored driver's ID.
            DriverID = Application.MyDriverInfo.DriverID;
            RestClient client = AppInfo.GetWebService();
            RestRequest restRequest = new RestRequest("LoginDriverX", Method.GET);
            restRequest.RequestFormat = DataFormat.Json;
            string value = StringUtils.Encrypt(toJSon());
            restRequest.AddParameter("Encrypted", value);
            restRequest.Timeout = 30000;
            client.ExecuteAsync(restRequest, OnLoginResponse);
            // Saved as soon as the request is queued, whatever the outcome.
            Application.SaveLoginInfo(this);
        }

        private void OnLoginResponse(IRestResponse response)
        {
            // Handling is moved to the UI thread because it shows forms and updates shared app
            // state.
            Application.MyApplication.RunOnUiThread(() => HandleLoginResponse(response));
        }

        private void HandleLoginResponse(IRestResponse response)
        {
            Application.HideWaitProgress();
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                MessageForm messageForm3 = new MessageForm(Strings.LoginError, Strings.ServerDidNotResposeErr + response.Content);
                messageForm3.Show();
                return;
            }

            DriverLoginResult page = JsonConvert.DeserializeObject<DriverLoginResult>(response.Content);
            if (!StringUtils.IsNullOrEmpty(page.ErrorMsg))
            {
                MessageForm messageForm = new MessageForm(Strings.LoginError, page.ErrorMsg);
                messageForm.Show();
                return;
            }

            Application.MyDriverInfo.AffiliateDriverID = page.AffiliateDriverID;
            Application.MyDriverInfo.VehicleNo = page.VehicleNo;
            Application.MyDriverInfo.LoginFailed = false;
            Application.MyDriverInfo.DispatchAvailable = page.DispatchAvailable;
            Application.MyDriverInfo.TaxiPayPin = page.TaxiPayPin;
            Application.SaveDriverInfoToDevice();

            // Reloads the saved login info so that the encrypted affiliate ID is stored as its
            // UserID.
            AffDriverLoginInfo accountInfo = Application.GetLoginInfo();
            accountInfo.UserID = StringUtils.Encrypt(page.AffiliateDriverID.ToString());
            Application.SaveLoginInfo(accountInfo);

            AppInfo.DoLogin();
            MelvaVoGpsService.Kill_GPS = false;
        }
    }
}
