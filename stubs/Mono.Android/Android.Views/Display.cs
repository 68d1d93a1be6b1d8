// Stand-in for Xamarin.Android's Android.Views.Display: the stand-in device's screen.
using Android.Util;

namespace Android.Views
{
	public class Display : Java.Lang.Object
	{
		public void GetMetrics (DisplayMetrics outMetrics)
		{
			outMetrics.SetTo (DisplayMetrics.Device);
		}
	}
}
