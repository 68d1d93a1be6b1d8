// Stand-in for Xamarin.Android's Android.Locations.Location: a location fix.
namespace Android.Locations
{
	public class Location : Java.Lang.Object
	{
		public Location (string provider)
		{
			Provider = provider;
		}

		public string Provider { get; set; }
		public double Latitude { get; set; }
		public double Longitude { get; set; }
		public float Accuracy { get; set; }
		public float Speed { get; set; }
		public float Bearing { get; set; }

		/// <summary>UTC time of the fix, in milliseconds since 1970-01-01.</summary>
		public long Time { get; set; }
	}
}
