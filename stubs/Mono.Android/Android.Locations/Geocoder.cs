// Stand-in for Xamarin.Android's Android.Locations.Geocoder.
using Android.Content;

namespace Android.Locations
{
	public sealed class Geocoder : Java.Lang.Object
	{
		public Geocoder (Context context)
		{
		}
	}
}
