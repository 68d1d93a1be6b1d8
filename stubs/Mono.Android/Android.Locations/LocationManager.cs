// Stand-in for Xamarin.Android's Android.Locations.LocationManager: the device's location providers and its fix (AndroidDevice.Location).
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Locations
{
	public class LocationManager : Java.Lang.Object
	{
		public const string GpsProvider = "gps";
		public const string NetworkProvider = "network";
		public const string PassiveProvider = "passive";

		/// <summary>The providers switched on in the device's settings (the host may change them).</summary>
		public static readonly HashSet<string> EnabledProviders = new HashSet<string> { GpsProvider, NetworkProvider, PassiveProvider };

		public bool IsProviderEnabled (string provider) => EnabledProviders.Contains (provider);

		/// <summary>The device's fix if it came from that provider (or the provider is passive, which sees every fix), else null.</summary>
		public Location GetLastKnownLocation (string provider)
		{
			var fix = AndroidDevice.Location;
			return fix != null && IsProviderEnabled (provider) && (fix.Provider == provider || provider == PassiveProvider) ? fix : null;
		}

		/// <summary>Stops updates to the listener; updates are only ever requested through RequestLocationUpdates, which the app does not call, so there are none.</summary>
		public void RemoveUpdates (ILocationListener listener)
		{
		}
	}
}
