// Stand-in for Xamarin.Android's Android.OS.BatteryStatus.
namespace Android.OS
{
	public enum BatteryStatus
	{
		Unknown = 1,
		Charging = 2,
		Full = 5,
	}
}
