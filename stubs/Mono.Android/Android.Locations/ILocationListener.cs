// Stand-in for Xamarin.Android's Android.Locations.ILocationListener.
using Android.OS;

namespace Android.Locations
{
	public interface ILocationListener : Android.Runtime.IJavaObject
	{
		void OnLocationChanged (Location location);
		void OnProviderDisabled (string provider);
		void OnProviderEnabled (string provider);
		void OnStatusChanged (string provider, Availability status, Bundle extras);
	}
}
