// Stand-in for Xamarin.Android's Android.Telephony.TelephonyManager: the stand-in device's SIM and network (the values of Android's emulator; the host may change them).
namespace Android.Telephony
{
	public class TelephonyManager : Java.Lang.Object
	{
		public string Line1Number { get; set; } = "15555215554";

		public string NetworkOperatorName { get; set; } = "Android";

		public string SimSerialNumber { get; set; } = "89014103211118510720";
	}
}
