// Stand-in for Xamarin.Android's Android.App.PendingIntent: an intent to start an activity later (nothing on the stand-in device starts it).
using Android.Content;

namespace Android.App
{
	public sealed class PendingIntent : Java.Lang.Object
	{
		public static PendingIntent GetActivity (Context context, int requestCode, Intent intent, PendingIntentFlags flags)
		{
			return new PendingIntent ();
		}
	}
}
