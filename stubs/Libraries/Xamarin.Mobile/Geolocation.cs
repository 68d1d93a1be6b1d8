// Stand-in for Xamarin.Mobile's geolocation (Xamarin.Geolocation): positions come from the stand-in device's location fix (Android.Runtime.AndroidDevice.Location).
using System;
using System.Threading.Tasks;
using Android.Content;
using Android.Runtime;
using Location = Android.Locations.Location;

namespace Xamarin.Geolocation
{
	public class Geolocator
	{
		Action<Location> listener;

		public Geolocator (Context context)
		{
		}

		public double DesiredAccuracy { get; set; }

		/// <summary>The last position this locator obtained (or was given); null before the first.</summary>
		public Position CurrentPosition { get; set; }

		public bool IsListening => listener != null;

		/// <summary>The stand-in device's location provider is always on.</summary>
		public bool IsGeolocationEnabled => true;

		public event EventHandler<PositionEventArgs> PositionChanged;

		// The stand-in device's provider never fails, so this is never raised.
		public event EventHandler<PositionErrorEventArgs> PositionError;

		/// <summary>The device's fix, or the next one within timeout milliseconds; canceled if none comes.</summary>
		public Task<Position> GetPositionAsync (int timeout)
		{
			var result = new TaskCompletionSource<Position> ();
			Action<Location> onFix = null;
			onFix = l => {
				if (l != null && result.TrySetResult (CurrentPosition = ToPosition (l)))
					AndroidDevice.LocationChanged -= onFix;
			};
			AndroidDevice.LocationChanged += onFix;
			onFix (AndroidDevice.Location);
			if (!result.Task.IsCompleted)
				Task.Delay (timeout).ContinueWith (t => {
					AndroidDevice.LocationChanged -= onFix;
					result.TrySetCanceled ();
				});
			return result.Task;
		}

		/// <summary>Reports the device's fix, if it has one, and then each new fix, through PositionChanged.</summary>
		public void StartListening (int minTime, double minDistance)
		{
			listener = l => {
				if (l != null)
					PositionChanged?.Invoke (this, new PositionEventArgs (CurrentPosition = ToPosition (l)));
			};
			AndroidDevice.LocationChanged += listener;
			listener (AndroidDevice.Location);
		}

		public void StopListening ()
		{
			AndroidDevice.LocationChanged -= listener;
			listener = null;
		}

		static Position ToPosition (Location l)
		{
			return new Position {
				Latitude = l.Latitude,
				Longitude = l.Longitude,
				Accuracy = l.Accuracy,
				Speed = l.Speed,
				Timestamp = DateTimeOffset.FromUnixTimeMilliseconds (l.Time)
			};
		}
	}

	public class Position
	{
		public double Latitude { get; set; }
		public double Longitude { get; set; }
		public double Accuracy { get; set; }
		public double Speed { get; set; }
		public DateTimeOffset Timestamp { get; set; }
	}

	public class PositionEventArgs : EventArgs
	{
		public PositionEventArgs (Position position)
		{
			Position = position;
		}

		public Position Position { get; }
	}

	public class PositionErrorEventArgs : EventArgs
	{
	}
}

namespace Xamarin.Mobile
{
	// The app imports this namespace (VehicleInfoRequest.cs, VehicleInfoResponse.cs) but calls nothing in it; this type only makes it exist.
	static class XamarinMobileNamespace
	{
	}
}
