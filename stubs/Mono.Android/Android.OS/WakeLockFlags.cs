// Stand-in for Xamarin.Android's Android.OS.WakeLockFlags.
using System;

namespace Android.OS
{
	[Flags]
	public enum WakeLockFlags
	{
		Partial = 1,
		Full = 26,
	}
}
