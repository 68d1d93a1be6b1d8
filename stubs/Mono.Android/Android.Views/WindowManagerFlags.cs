// Stand-in for Xamarin.Android's Android.Views.WindowManagerFlags.
using System;

namespace Android.Views
{
	[Flags]
	public enum WindowManagerFlags
	{
		KeepScreenOn = 128,
	}
}
