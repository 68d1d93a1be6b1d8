// Stand-in for Xamarin.Android's Android.Content.ActivityFlags (intent flags).
using System;

namespace Android.Content
{
	[Flags]
	public enum ActivityFlags
	{
		NewTask = 268435456,
	}
}
