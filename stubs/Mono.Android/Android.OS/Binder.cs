// Stand-in for Xamarin.Android's Android.OS.Binder: a service's binder handed to bound clients in the same process.
namespace Android.OS
{
	public class Binder : Java.Lang.Object, IBinder
	{
	}
}
