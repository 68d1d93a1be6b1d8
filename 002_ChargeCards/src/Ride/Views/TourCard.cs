/*
 * Inflates one tour card from the TourCard layout and keeps references to its layouts, images and
 * text views, so callers can fill the card and then show it.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using ChargeCards.Ride.Forms;
using ChargeCards.Controls;
using ChargeCards.Utils;
using LanvoDex;

namespace ChargeCards.Ride.Views
{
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
        /// Shared by all TourCard instances. The first constructor call creates it from
        /// Application.MyApplication, and later calls reuse it.
        /// </summary>
        static LayoutInflater _layoutInflater;
        #endregion cached layout inflater
        /// <summary>
        /// The ride tour card view
        /// </summary>
        public View TourCardView;

		public TourCard()
		{
			if (_layoutInflater == null)
				_layoutInflater = LayoutInflater.From(Application.MyApplication);
			// With a null root the card comes back detached from any parent, so the caller must
			// add TourCardView to a container before it can be seen.
			TourCardView = _layoutInflater.Inflate(Resource.Layout.TourCard, null);
			TourCardLayout = TourCardView.FindViewById<LinearLayout>(Resource.Id.TourCardLayout);
			TickImageView = TourCardView.FindViewById<ImageView>(Resource.Id.TickImageView);
			CloseTourCardImageView = TourCardView.FindViewById<ImageView>(Resource.Id.CloseTourCardImageView);
			TourImageView = TourCardView.FindViewById<ImageView>(Resource.Id.TourImageView);
			DescriptionTextView = TourCardView.FindViewById<TextView>(Resource.Id.DescriptionTextView);
			TitleTextView = TourCardView.FindViewById<TextView>(Resource.Id.TitleTextView);
			TourCard_LinearLayout = TourCardView.FindViewById<RelativeLayout>(Resource.Id.TourCard_LinearLayout);
		}
	}
}
