/*
 * Asks the web service whether a driver's new phone number can be used, sending this object's
 * JSON, passed through LanvoDex.StringUtils.Encrypt, as one GET query parameter. The reply arrives
 * asynchronously and is handled on the UI thread. Errors appear in a message form, a reported
 * update saves the number on the device, and an available number advances the app to the step
 * given to SendRequest.
 */
using System;

using Newtonsoft.Json;
using RestSharp;
using LanvoDex;
using ChargeCards.Forms;
using ChargeCards.Enums;

namespace ChargeCards.Utils
{
    [Serializable()]
    public class PhoneNoAvailRequest
    {
        public long DriverID { get; set; }
        public string CurrentNumber { get; set; }
        public string NewNumber { get; set; }

        /// <summary>
        /// Stored by SendRequest before the call so the completion handler knows which step to
        /// display.
        /// </summary>
        private ChargeStep mNextStep;

        public String toJSon()
        {
            return JsonConvert.SerializeObject(this);
        }

        public void SendRequest(ChargeStep pNextStep)
        {
            var client = AppInfo.GetWebService();
            var request = new RestRequest("JsonPhoneChange", Method.GET);
            request.Timeout = 10000; //10 Seconds
            // DriverID and both numbers all travel inside this single "parameter" value.
            request.AddParameter("parameter", LanvoDex.StringUtils.Encrypt(toJSon()));
            this.mNextStep = pNextStep;

            client.ExecuteAsync(request, response =>
            {
                // The RestSharp callback may run off the UI thread, so forms and step display are
                // marshalled back here.
                Application.MyApplication.RunOnUiThread(() => service_IsPhoneNoAvailableCompleted(response));
            });
        }

        private void service_IsPhoneNoAvailableCompleted(IRestResponse pResponse)
        {

            // A transport failure reported in ErrorMessage stops here, before the content is
            // parsed.
            if (!StringUtils.IsNullOrEmpty(pResponse.ErrorMessage))
            {
                MessageForm frm1 = new MessageForm("Error", pResponse.ErrorMessage);
                frm1.Show();
            }
            else
            {
                PhoneNoAvailResult result = JsonConvert.DeserializeObject<PhoneNoAvailResult>(pResponse.Content);
                if (!StringUtils.IsNullOrEmpty(result.ErrorMsg))
                {
                    MessageForm frm2 = new MessageForm("Error", result.ErrorMsg);
                    frm2.Show();
                }
                else {
                    // The update and availability checks are independent, so the local number is
                    // saved whenever the server reports it updated, whatever IsAvailable says.
                    if (result.PhoneNoUpdated){
                        //Update the number in the phone
                        PhoneInfo.DevicePhoneNo = this.NewNumber;
                        Application.MyDriverInfo.Cell = this.NewNumber;
                        Application.SaveFileInfoToDevice();
                    }

                    if (result.IsAvailable)
                    {
                        AppInfo.CurrentStep = this.mNextStep;
                        Application.DisplayStep();
                    }
                    else {
                        MessageForm frm3 = new MessageForm("Unavailable", string.Format("Phone # {0} is already registered with other driver. Plase verify the phone # and try again. If the same message persist please contact customer support.", this.NewNumber));
                        frm3.Show();
                    }

                    // Runs after either availability branch and fills in the server's DriverID
                    // only when none is set locally.
                    if (Application.MyDriverInfo.DriverID == 0)
                        Application.MyDriverInfo.DriverID = result.DriverID;

                }
            }
        }
    }


    [Serializable()]
    public class PhoneNoAvailResult
    {
        public string ErrorMsg { get; set; }
        public bool IsAvailable { get; set; }
        public bool PhoneNoUpdated { get; set; }
        public long DriverID { get; set; }
    }
}
