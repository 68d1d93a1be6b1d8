// Stand-in for Xamarin.Android's Android.OS.WakeLockFlags.
using System;

namespace Android.OS
{
	[Flags]
	public enum WakeLockFlags
	{
		Partial = 1,
		ScreenDim = 6,
		ScreenBright = 10,
		Full = 26,
		AcquireCausesWakeup = 268435456,
	}
}
