namespace RideService
{
    /// <summary>
    /// The ride service's fare estimate for a reservation and the extra fees it carries.
    /// </summary>
    public class CalculatedCharge
    {
        public decimal EstCharge { get; set; }
        public decimal Mileage { get; set; }
        public int Duration { get; set; }
        public bool DriverChangeFare { get; set; }
        public bool DisplayExtraFees { get; set; }
        public decimal Airport { get; set; }
        public decimal Booking { get; set; }
        public decimal Drop { get; set; }
    }
}
