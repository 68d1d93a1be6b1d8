// Stand-in for Xamarin.Android's Android.App.NotificationFlags.
using System;

namespace Android.App
{
	[Flags]
	public enum NotificationFlags
	{
		OngoingEvent = 2,
		AutoCancel = 16,
		ForegroundService = 64,
	}
}
