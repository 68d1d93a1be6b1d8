// Stand-in for Xamarin.Android's Android.OS.Build: what the stand-in device says it is (the values of Android's own emulator image).
namespace Android.OS
{
	public static class Build
	{
		public static readonly string Manufacturer = "unknown";
		public static readonly string Model = "Android SDK built for x86";

		public static class VERSION
		{
			public static readonly string Release = "4.4.2";
		}
	}
}
