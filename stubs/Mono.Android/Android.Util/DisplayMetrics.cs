// Stand-in for Xamarin.Android's Android.Util.DisplayMetrics: the size and density of the stand-in device's screen.
namespace Android.Util
{
	public class DisplayMetrics : Java.Lang.Object
	{
		/// <summary>The stand-in device's screen: a 480x800 hdpi phone.</summary>
		internal static readonly DisplayMetrics Device = new DisplayMetrics { WidthPixels = 480, HeightPixels = 800, Density = 1.5f, ScaledDensity = 1.5f };

		public int WidthPixels { get; set; }
		public int HeightPixels { get; set; }
		public float Density { get; set; }
		public float ScaledDensity { get; set; }

		public void SetTo (DisplayMetrics o)
		{
			WidthPixels = o.WidthPixels;
			HeightPixels = o.HeightPixels;
			Density = o.Density;
			ScaledDensity = o.ScaledDensity;
		}
	}
}
