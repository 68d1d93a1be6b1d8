// Stand-in for Xamarin.Android's Android.OS.BatteryManager: the extras of a battery-changed broadcast.
namespace Android.OS
{
	public class BatteryManager : Java.Lang.Object
	{
		public const string ExtraLevel = "level";
		public const string ExtraPlugged = "plugged";
		public const string ExtraScale = "scale";
		public const string ExtraStatus = "status";
	}
}
