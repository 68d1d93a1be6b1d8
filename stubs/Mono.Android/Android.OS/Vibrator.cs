// Stand-in for Xamarin.Android's Android.OS.Vibrator: the stand-in device has no vibrator motor, so vibrating does nothing.
namespace Android.OS
{
	public class Vibrator : Java.Lang.Object
	{
		public void Vibrate (long milliseconds)
		{
		}
	}
}
