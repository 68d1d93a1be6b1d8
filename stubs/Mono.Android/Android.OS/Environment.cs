// Stand-in for Xamarin.Android's Android.OS.Environment: the external storage is the folder <AndroidDevice.Root>/sdcard, always mounted.
using Android.Runtime;

namespace Android.OS
{
	public static class Environment
	{
		public const string MediaMounted = "mounted";

		public static Java.IO.File ExternalStorageDirectory => new Java.IO.File (System.IO.Path.Combine (AndroidDevice.Root, "sdcard"));

		public static string ExternalStorageState => MediaMounted;
	}
}
