namespace CabRideEngineEF
{
    /// <summary>
    /// A driver's price plan, as kept in the driver's settings and profile.
    /// </summary>
    public class DriverPricing
    {
        public decimal BaseFare { get; set; }
        public decimal MinimumFare { get; set; }
        public decimal PerMileCharge { get; set; }
        public decimal PerMinCharge { get; set; }
        public decimal Extras { get; set; }
        public decimal FlatRate { get; set; }
        public string FlatRates { get; set; }
    }
}
