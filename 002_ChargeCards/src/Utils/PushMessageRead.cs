/*
 * Sends fire-and-forget JSON POSTs to the web service: one marks a driver's push message as read
 * and one requests a receipt for a transaction. Before sending, each stamps the current UTC time
 * plus AppInfo.ServerTimeOffset seconds, formatted with "G", into Key or RequestTime. The empty
 * callbacks ignore every response.
 */
using System;

using Newtonsoft.Json;
using RestSharp;
using LanvoDex;

namespace ChargeCards.Utils
{
    [Serializable()]
    public class PushMessageRead
    {
        public long DriverID { get; set; }
        public long PushMessageID { get; set; }
        public string Key { get; set; }

        public String toJSon()
        {
            DateTime utcDateTimeServer = DateTime.UtcNow;
            // With an offset of 30, for example, a UTC time of 12:00:00 becomes 12:00:30.
            DateTime dateTimeServer = utcDateTimeServer.AddSeconds(AppInfo.ServerTimeOffset);

            // "G" follows the current culture's general date and time pattern, so the text depends
            // on the device's culture settings.
            this.Key = dateTimeServer.ToString("G");

            return JsonConvert.SerializeObject(this);
        }

        /// <summary>
        /// Does not call toJSon. It recomputes Key itself and lets RestSharp serialize the object
        /// through AddBody.
        /// </summary>
        public void SendRequest() {
            var client = AppInfo.GetWebService();
            var request = new RestRequest("JsonPushMessageRead", Method.POST);
            request.Timeout = 10000;            //10 Seconds

            DateTime utcDateTimeServer = DateTime.UtcNow;
            DateTime dateTimeServer = utcDateTimeServer.AddSeconds(AppInfo.ServerTimeOffset);

            this.Key = dateTimeServer.ToString("G");

            request.RequestFormat = DataFormat.Json;
            request.AddBody(this);

            // Neither success nor failure is checked.
            client.ExecuteAsync(request, b => { });
        }
    }

    [Serializable()]
    public class ReceiptRequestInfo
    {
        /// <summary>
        /// Public fields rather than properties, which Json.NET also serializes in toJSon.
        /// </summary>
        public string TransNo;
        public string ReceiptTo;
        public String RequestTime;

        public String toJSon()
        {
            DateTime utcDateTimeServer = DateTime.UtcNow;
            DateTime dateTimeServer = utcDateTimeServer.AddSeconds(AppInfo.ServerTimeOffset);

            RequestTime = dateTimeServer.ToString("G");
            return JsonConvert.SerializeObject(this);
        }

        public void SendReceipt()
        {
            var client = AppInfo.GetWebService();
            var request = new RestRequest("JsonRequestReceipt", Method.POST);

            DateTime utcDateTimeServer = DateTime.UtcNow;
            DateTime dateTimeServer = utcDateTimeServer.AddSeconds(AppInfo.ServerTimeOffset);

            RequestTime = dateTimeServer.ToString("G");

            request.RequestFormat = DataFormat.Json;
            request.AddBody(this);
            request.Timeout = 10000;            //10 Seconds

            client.ExecuteAsync(request, b => { });
        }
    }
}
