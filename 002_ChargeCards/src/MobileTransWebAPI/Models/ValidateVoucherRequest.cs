/*
 * Asks the kiosk web service whether a voucher is valid and moves the charge flow on according to
 * the reply. ValidateVoucher sends the encrypted JSON from toJSon as a GET parameter, and toJSon
 * also stamps RequestKey with the server-adjusted UTC time. The reply reaches
 * ValidateVoucherCallback on the UI thread, which hides the wait indicator. It goes to the fare
 * step on a non-200 status, an unreadable body, or a valid voucher with no error; otherwise it
 * sets the main menu step and shows a server error message.
 */
using System;
using Android.App;
using Newtonsoft.Json;
using ChargeCards.Utils;
using ChargeCards.Enums;
using ChargeCards.Forms;
using LanvoDex;
using RestSharp;

namespace MobileTransWebAPI.Models
{
        public class ValidateVoucherRequest
        {
            public string VoucherNo { get; set; }
            public string CardNo { get; set; }
            public string RequestKey { get; set; }

            public string toJSon()
            {
                RequestKey = (DateTime.UtcNow.AddSeconds(AppInfo.ServerTimeOffset).ToString("s"));

                return JsonConvert.SerializeObject(this);
            }

            public void ValidateVoucher() // This is an asynchronous (thus the callback Action) command
            {
                RestClient client = AppInfo.GetWebService();
                RestRequest request;

                request = new RestRequest("Cab.Business.BoKiosk/json", Method.GET);
                request.RequestFormat = DataFormat.Json;
                request.Timeout = 10000; // 10 seconds

                request.AddParameter("bKioskRec", StringUtils.Encrypt(this.toJSon()));

                client.ExecuteAsync(request, response =>
                {
                    ChargeCards.Application.MyApplication.RunOnUiThread(() => ValidateVoucherCallback(response));
                });
            }

            private void ValidateVoucherCallback(IRestResponse response)
            {
                ChargeCards.Application.HideWaitProgress();

                // Setting Fare first means every early DisplayStep below shows fare entry; only
                // the last branch replaces it with MainMenu.
                AppInfo.CurrentStep = ChargeStep.Fare;

                if ((int)response.StatusCode != 200)
                {
                    ChargeCards.Application.DisplayStep();

                    return;
                }

                ValidateVoucherResponse VoucherResponse = null;

                try
                {
                    VoucherResponse = JsonConvert.DeserializeObject<ValidateVoucherResponse>(response.Content);
                }
                catch (JsonException)
                {
                }

                // A reply that cannot be read moves on to fare entry, as a non-200 reply does.
                if (VoucherResponse == null)
                {
                    ChargeCards.Application.DisplayStep();

                    return;
                }

                if (StringUtils.IsNullOrEmpty(VoucherResponse.ErrorMsg) && VoucherResponse.Valid)
                {
                    ChargeCards.Application.DisplayStep();

                    return;
                }

                // This is reached when ErrorMsg is non-empty or Valid is false; DisplayStep is not
                // called here, so only the step changes and the message form is shown.
                AppInfo.CurrentStep = ChargeStep.MainMenu;
                MessageForm mf = new MessageForm("Server Error", "Server is temporarily down. Please try later.");
                mf.Show();
            }
        }
    
}
