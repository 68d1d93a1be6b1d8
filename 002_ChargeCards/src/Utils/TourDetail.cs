namespace ChargeCards.Utils
{
    using Android.Content;
    using Android.Widget;
    using ChargeCards.Ride.Views;

    /// <summary>
    /// One onboarding card. TourCardView caches the built view so the adapter can reuse it for this
    /// entry.
    /// </summary>
    public class TourDetail
    {
        /// <summary>
        /// Gets or sets Tour Card View
        /// </summary>
        public TourCard TourCardView { get; set; }

        /// <summary>
        /// Gets or sets the Image resource ID
        /// </summary>
        public int ImageID { get; set; }

        /// <summary>
        /// Gets or sets Tour Title
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets Tour Message
        /// </summary>
        public string Message { get; set; }
    }
}
