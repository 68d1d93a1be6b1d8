namespace ChargeCards.Utils
{
    using System.Linq;

    /// <summary>
    /// Holds the object for a Real-time GPS Pulse.
    /// </summary>
    public class RealTimeGpsPulse
    {
        /// <summary>
        /// Gets or sets the affiliate ID.
        /// </summary>
        public long AffiliateID { get; set; }

        /// <summary>
        /// Gets or sets the driver ID associated with the pulse.
        /// </summary>
        public long DriverID { get; set; }

        /// <summary>
        /// Gets or sets the latitude of the driver.
        /// </summary>
        public decimal Latitude { get; set; }

        /// <summary>
        /// Gets or sets the longitude of the driver.
        /// </summary>
        public decimal Longitude { get; set; }

        /// <summary>
        /// Gets or sets the driver's name or vehicle ID.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the driver is
        /// currently on a job.
        /// </summary>
        public bool JobInProgress { get; set; }

        /// <summary>
        /// Gets or sets the driver's status.
        /// </summary>
        public string DriverStatus { get; set; }

        /// <summary>
        /// Gets or sets the GPS time as an epoch.
        /// </summary>
        public double GPSTimeAsEpoch { get; set; }

        /// <summary>
        /// Gets or sets the distance of the driver from a sent
        /// location. Use when a call comes in, and a dispatcher
        /// needs to pick the closest driver to the caller.
        /// </summary>
        public decimal Distance { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to use the
        /// "Distance" property when Serializing.
        /// </summary>
        public bool UseDistance { get; set; }
    }
}
