// Stand-in for Xamarin.Android's Android.Content.IServiceConnection.
using Android.OS;

namespace Android.Content
{
	public interface IServiceConnection : Android.Runtime.IJavaObject
	{
		void OnServiceConnected (ComponentName name, IBinder service);
		void OnServiceDisconnected (ComponentName name);
	}
}
