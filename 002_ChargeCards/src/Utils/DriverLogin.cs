/*
 * Describes a driver's device and login details and serializes them to JSON with Json.NET. toJSon
 * first overwrites CurrentTime with the present UTC time, shifted by AppInfo.ServerTimeOffset
 * seconds. Because of that, each call stamps a fresh time into the object before it is serialized.
 */
using System;
using Newtonsoft.Json;
using LanvoDex;

namespace ChargeCards.Utils
{
    [Serializable]
    public class DriverLogin
    {

        public string SerialNo;
        public string AppVersion;
        public string Phone;
        public string Manufacturer;
        public string Model;
        public string OSVersion;
        public string CarrierName;
        public string CurrentTime;

        public String toJSon()
        {
            DateTime currentTime = DateTime.UtcNow.AddSeconds(AppInfo.ServerTimeOffset);
            // The "R" format writes the RFC 1123 pattern with a GMT suffix.
            CurrentTime = currentTime.ToString("R");
            // Json.NET writes the public fields and public properties, including UserPwd, under
            // their member names.
            String result = JsonConvert.SerializeObject(this);
            return result;
        }

        /// <summary>
        /// Private backing fields are skipped by default JSON serialization, and their values
        /// appear only through the public properties below.
        /// </summary>
        string pushToken;
        String phoneType;
        string certLocation;
        String userID;
        String userPwd; 

        public string PushToken
        {
            get { return pushToken; }
            set { pushToken = value; }
        }

        public String PhoneType
        {
            get { return phoneType; }
            set { phoneType = value; }
        }

        public String CertLocation
        {
            get { return certLocation; }
            set { certLocation = value; }
        }

        public String UserID
        {
            get { return userID; }
            set { userID = value; }
        }

        public String UserPwd
        {
            get { return userPwd; }
            set { userPwd = value; }
        }
    }
}
