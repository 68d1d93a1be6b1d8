// Stand-in for Xamarin.Android's Android.OS.BatteryPlugged.
namespace Android.OS
{
	public enum BatteryPlugged
	{
		Ac = 1,
		Usb = 2,
	}
}
