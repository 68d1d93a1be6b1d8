using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using ChargeCards.Ride.Forms;
using ChargeCards.Controls;
using ChargeCards.Utils;
using ChargeCards.Ride.Utils;
using LanvoDex;

namespace ChargeCards.Ride.Views
{
	/// <summary>
	/// Holds the views of one tour card; the fields are internal so the code that fills them can
	/// set them directly.
	/// </summary>
	public class TourCard
	{
		internal LinearLayout TourCardLayout;
		
		internal ImageView TickImageView;
		internal ImageView CloseTourCardImageView;
		internal ImageView TourImageView;
		
		internal TextView DescriptionTextView;
		internal TextView TitleTextView;
		
		internal RelativeLayout TourCard_LinearLayout;
		
        #region cached layout inflater
        /// <summary>
        /// Static, so one inflater is shared by every card instance.
        /// </summary>
        static LayoutInflater _layoutInflater;
        #endregion cached layout inflater
        /// <summary>
        /// The ride tour card view
        /// </summary>
        public View TourCardView;
	}
}
