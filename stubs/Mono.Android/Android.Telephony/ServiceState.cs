// Stand-in for Xamarin.Android's Android.Telephony.ServiceState: a new one says out of service, as Android's does.
namespace Android.Telephony
{
	public class ServiceState : Java.Lang.Object
	{
		public PhoneState State { get; set; } = PhoneState.OutOfService;
	}
}
