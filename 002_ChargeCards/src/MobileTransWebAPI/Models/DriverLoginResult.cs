namespace MobileTransWebAPI.Models
{
    /// <summary>
    /// The server's reply to a driver login; ErrorMsg empty means the login succeeded.
    /// </summary>
    public class DriverLoginResult
    {
        public string ErrorMsg { get; set; }
        public long AffiliateDriverID { get; set; }
        public string VehicleNo { get; set; }
        public bool DispatchAvailable { get; set; }
        public string TaxiPayPin { get; set; }
    }
}
