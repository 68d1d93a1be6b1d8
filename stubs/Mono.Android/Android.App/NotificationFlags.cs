// Stand-in for Xamarin.Android's Android.App.NotificationFlags.
using System;

namespace Android.App
{
	[Flags]
	public enum NotificationFlags
	{
		AutoCancel = 16,
	}
}
