// Stand-in for Xamarin.Android's Android.Content.PM.ApplicationInfo (called members only).
namespace Android.Content.PM
{
	public class ApplicationInfo : Java.Lang.Object
	{
		/// <summary>The drawable resource id of the app's icon (0: none).</summary>
		public int Icon { get; set; }
	}
}
