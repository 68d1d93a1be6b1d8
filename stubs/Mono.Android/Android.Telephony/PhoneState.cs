// Stand-in for Xamarin.Android's Android.Telephony.PhoneState.
namespace Android.Telephony
{
	public enum PhoneState
	{
		InService = 0,
		OutOfService = 1,
	}
}
