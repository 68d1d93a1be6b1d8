/*
 * Asks the web service which vehicle is assigned to the current driver and copies the answer into
 * the shared driver info. SendRequest shows a wait form and fills the driver and affiliate IDs
 * from Application.MyDriverInfo. It then encrypts the JSON made by toJSon and sends it as the
 * Request parameter of a GET to GetVehicleInfo. The reply arrives in a callback and is passed to
 * Do on the UI thread. Do updates the vehicle fields only when neither the transport nor the
 * server reports an error, and in every case it moves the app to the main menu step.
 */
using System;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Xamarin.Mobile;
using System.Runtime.CompilerServices;
using RestSharp;
using Android.Locations;
using Newtonsoft.Json;
using Android.Graphics;
using Android.Provider;
using ChargeCards.Enums;
using LanvoDex;
using ChargeCards.Forms;


namespace ChargeCards.Utils
{  
    [Serializable]
    public class VehicleInfoRequest
    {            
        public long AffiliateID {get; set;}
        public long DriverID {get; set;}
        public String VehicleNo {get; set;}
        /// <summary>
        /// Set by toJSon just before it serializes, so each request carries a key made at send
        /// time.
        /// </summary>
        public String RequestKey {get;set;}
        
        public string toJSon()
        {
            do
            {
                // Uses the server's clock rather than the device's: ServerTimeOffset is added as
                // seconds to UTC now, and the result is formatted as a 14-digit yyyyMMddHHmmss
                // string.
                var serverTime = DateTime.UtcNow.AddSeconds(AppInfo.ServerTimeOffset);
                RequestKey = serverTime.ToString("yyyyMMddHHmmss");               
            }
            while (false);
            // Serializes every public property, including the RequestKey set just above.
            return JsonConvert.SerializeObject(this);
        }

        public void SendRequest()
        {
            PleaseWaitForm pleaseWait = new PleaseWaitForm();
            
            do
            {
                pleaseWait.Show();

                DriverID = Application.MyDriverInfo.DriverID;
                
                do
                {
                    AffiliateID = Application.MyDriverInfo.AffiliateID;

                    RestClient service = AppInfo.GetWebService();

                    //Append the JSon string to the request with the "Request" parameter name
                    RestRequest request = new RestRequest("GetVehicleInfo", Method.GET);
                    
                    // toJSon runs here, after both IDs are assigned, so the encrypted payload
                    // holds the current driver's values.
                    request.AddParameter("Request", StringUtils.Encrypt(toJSon()));
                    // RestSharp timeouts are in milliseconds, so the call gives up after 10
                    // seconds.
                    request.Timeout = 10000;
                    
                    //execute the request asynchronously            

                    service.ExecuteAsync(request, response =>
                    {
                        do
                        {
                                                       
                            // The response callback is not run on the UI thread, so the result is
                            // sent back to it before Do touches app state or the screen.
                            Application.MyApplication.RunOnUiThread(() => Do(response));
                            
                            return;
                        }
                        while (false);
                    });                    
                }
                while (false);
            }
            while (false);          
        }

        private void Do(IRestResponse response)
        {
            do
            {
                // A transport error such as a timeout skips parsing, and the previously stored
                // vehicle data is kept.
                if (StringUtils.IsNullOrEmpty(response.ErrorMessage))
                {
                    ///Now let's deserialize the recieved JSon Response to the JS response Object
                    VehicleInfoResponse servResponse = null;
                    try
                    {
                        // Malformed content is swallowed here, which leaves servResponse null so
                        // the update below is skipped.
                        servResponse = JsonConvert.DeserializeObject<VehicleInfoResponse>(response.Content);
                    }
                    catch (JsonException)
                    {
                    }

                    if (servResponse != null && StringUtils.IsNullOrEmpty(servResponse.ErrorMsg))
                    {
                        Application.MyDriverInfo.VehicleID = servResponse.VehicleID;

                        Application.MyDriverInfo.VehicleKeyCode = servResponse.VehicleKeyCode;

                        Application.MyDriverInfo.VehicleNo = servResponse.VehicleNo;

                        Application.MyDriverInfo.VehicleRFID = servResponse.VehicleRFID;
                    }
                }

                // Runs after success and failure alike, so the user always moves on to the main
                // menu.
                AppInfo.CurrentStep = ChargeStep.MainMenu;

                Application.DisplayStep();
            }
            while (false);
        }
    }
}
