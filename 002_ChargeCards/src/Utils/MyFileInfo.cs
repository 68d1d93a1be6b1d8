/*
 * Holds a driver's phone number, PIN, identifiers and two flags, and serializes them to JSON that
 * is then passed through StringUtils.Encrypt.
 */
using System;
using Newtonsoft.Json;
using LanvoDex;

namespace ChargeCards.Utils
{
    [Serializable]
    public class MyFileInfo
    {
        public string PhoneNo { get; set; }
        public string PIN { get; set; }
        public string UUID { get; set; }
        public long DriverID { get; set; }
        public long AffiliateDriverID { get; set; }
        public bool TourDisplayed { get; set; }
        public bool DispatchJobs { get; set; }

        /// <summary>
        /// The returned string is the output of StringUtils.Encrypt, not the plain JSON text.
        /// </summary>
        public string toJson() 
        {
            return StringUtils.Encrypt(JsonConvert.SerializeObject(this));
        }
    }
}
