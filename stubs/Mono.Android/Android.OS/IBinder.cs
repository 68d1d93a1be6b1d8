// Stand-in for Xamarin.Android's Android.OS.IBinder.
namespace Android.OS
{
	public interface IBinder : Android.Runtime.IJavaObject
	{
	}
}
