// Stand-in for Google Play services maps (Xamarin.GooglePlayServices: Android.Gms.Maps, Android.Gms.Maps.Model): nothing is rendered;
// the map keeps in memory what it is given (camera, markers, polylines) and its my-location layer reads the stand-in device's location.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Gms.Maps.Model;

namespace Android.Gms.Maps
{
	public class GoogleMap : Java.Lang.Object
	{
		public const int MapTypeNormal = 1;

		LatLng target = new LatLng (0, 0);
		float zoom = 2, bearing;

		/// <summary>What the map shows (the stand-in renders nothing).</summary>
		public readonly List<MarkerOptions> Markers = new List<MarkerOptions> ();
		public readonly List<PolylineOptions> Polylines = new List<PolylineOptions> ();

		internal GoogleMap ()
		{
			AndroidDevice.LocationChanged += l => {
				if (MyLocationEnabled && l != null)
					MyLocationChange?.Invoke (this, new MyLocationChangeEventArgs (l));
			};
		}

		public event EventHandler<CameraChangeEventArgs> CameraChange;
		public event EventHandler<MyLocationButtonClickEventArgs> MyLocationButtonClick;
		public event EventHandler<MyLocationChangeEventArgs> MyLocationChange;

		/// <summary>The my-location layer: while on, the map follows the device's location fix.</summary>
		public bool MyLocationEnabled { get; set; }

		/// <summary>The device's location while the my-location layer is on, else null.</summary>
		public Android.Locations.Location MyLocation => MyLocationEnabled ? AndroidDevice.Location : null;

		/// <summary>A copy of the camera's state (changing it does not move the camera).</summary>
		public CameraPosition CameraPosition => new CameraPosition (target, zoom, 0, bearing);

		public void MoveCamera (CameraUpdate update)
		{
			target = update.Target;
			if (update.Zoom.HasValue)
				zoom = update.Zoom.Value;
			CameraChange?.Invoke (this, new CameraChangeEventArgs (CameraPosition));
		}

		/// <summary>Nothing is drawn, so the animation ends at once where it was going.</summary>
		public void AnimateCamera (CameraUpdate update)
		{
			MoveCamera (update);
		}

		public Marker AddMarker (MarkerOptions options)
		{
			Markers.Add (options);
			return new Marker ();
		}

		public Polyline AddPolyline (PolylineOptions options)
		{
			Polylines.Add (options);
			return new Polyline ();
		}

		public void Clear ()
		{
			Markers.Clear ();
			Polylines.Clear ();
		}

		public class CameraChangeEventArgs : EventArgs
		{
			public CameraChangeEventArgs (CameraPosition position)
			{
				Position = position;
			}

			public CameraPosition Position { get; }
		}

		public class MyLocationButtonClickEventArgs : EventArgs
		{
		}

		public class MyLocationChangeEventArgs : EventArgs
		{
			public MyLocationChangeEventArgs (Android.Locations.Location location)
			{
				Location = location;
			}

			public Android.Locations.Location Location { get; }
		}
	}

	public class GoogleMapOptions : Java.Lang.Object
	{
		public int MapType;
		public bool ZoomControlsEnabled = true, CompassEnabled = true;

		public GoogleMapOptions InvokeMapType (int mapType)
		{
			MapType = mapType;
			return this;
		}

		public GoogleMapOptions InvokeZoomControlsEnabled (bool enabled)
		{
			ZoomControlsEnabled = enabled;
			return this;
		}

		public GoogleMapOptions InvokeCompassEnabled (bool enabled)
		{
			CompassEnabled = enabled;
			return this;
		}
	}

	public class SupportMapFragment : Android.Support.V4.App.Fragment
	{
		public GoogleMapOptions Options { get; private set; }

		public GoogleMap Map { get; } = new GoogleMap ();

		public static SupportMapFragment NewInstance (GoogleMapOptions options)
		{
			return new SupportMapFragment { Options = options };
		}
	}

	public class CameraUpdate : Java.Lang.Object
	{
		internal LatLng Target;
		internal float? Zoom;
	}

	public static class CameraUpdateFactory
	{
		public static CameraUpdate NewLatLng (LatLng latLng)
		{
			return new CameraUpdate { Target = latLng };
		}

		public static CameraUpdate NewLatLngZoom (LatLng latLng, float zoom)
		{
			return new CameraUpdate { Target = latLng, Zoom = zoom };
		}
	}
}

namespace Android.Gms.Maps.Model
{
	public class LatLng : Java.Lang.Object
	{
		public readonly double Latitude, Longitude;

		public LatLng (double latitude, double longitude)
		{
			Latitude = latitude;
			Longitude = longitude;
		}

		public override string ToString () => "lat/lng: (" + Latitude + "," + Longitude + ")";
	}

	public class CameraPosition : Java.Lang.Object
	{
		public LatLng Target;
		public float Zoom, Tilt, Bearing;

		public CameraPosition (LatLng target, float zoom, float tilt, float bearing)
		{
			Target = target;
			Zoom = zoom;
			Tilt = tilt;
			Bearing = bearing;
		}
	}

	public class MarkerOptions : Java.Lang.Object
	{
		public LatLng Position { get; private set; }
		public string Title { get; private set; }
		public BitmapDescriptor Icon { get; private set; }

		public MarkerOptions SetPosition (LatLng position)
		{
			Position = position;
			return this;
		}

		public MarkerOptions SetTitle (string title)
		{
			Title = title;
			return this;
		}

		public MarkerOptions InvokeIcon (BitmapDescriptor icon)
		{
			Icon = icon;
			return this;
		}
	}

	public class Marker : Java.Lang.Object
	{
	}

	public class PolylineOptions : Java.Lang.Object
	{
		public readonly List<LatLng> Points = new List<LatLng> ();
		public int Color { get; private set; }
		public float Width { get; private set; }

		public PolylineOptions Add (params LatLng[] points)
		{
			Points.AddRange (points);
			return this;
		}

		public PolylineOptions InvokeColor (int color)
		{
			Color = color;
			return this;
		}

		public PolylineOptions InvokeWidth (float width)
		{
			Width = width;
			return this;
		}
	}

	public class Polyline : Java.Lang.Object
	{
	}

	public class BitmapDescriptor : Java.Lang.Object
	{
		/// <summary>The drawable resource the icon comes from.</summary>
		public int ResourceId { get; internal set; }
	}

	public static class BitmapDescriptorFactory
	{
		public static BitmapDescriptor FromResource (int resourceId)
		{
			return new BitmapDescriptor { ResourceId = resourceId };
		}
	}
}

namespace Android.Gms.Common
{
	// The app imports this namespace (SignUpPassengerOverview.cs) but calls nothing in it; this type only makes it exist.
	static class GooglePlayServicesUtil
	{
	}
}

namespace Google.Android.M4b.Maps.Model
{
	// The app imports this namespace (BreakTime.cs) but calls nothing in it; this type only makes it exist.
	static class VisibleRegion
	{
	}
}
