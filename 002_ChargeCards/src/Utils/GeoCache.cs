/*
 * Holds one latitude and longitude pair with its address and zip code; the constructor stores all
 * four values unchecked, and each property stays writable afterward.
 */
namespace ChargeCards.Utils
{
    public class GeoCache
    {
        public decimal Latitude { get; set; }

        public decimal Longitude { get; set; }

        public string Address { get; set; }

        public string ZipCode { get; set; }

        public GeoCache(decimal pLatitude, decimal pLongitude, string pAddress, string pZipCode)
        {
            Latitude = pLatitude;
            Longitude = pLongitude;
            Address = pAddress;
            ZipCode = pZipCode;
        }
    }
}
