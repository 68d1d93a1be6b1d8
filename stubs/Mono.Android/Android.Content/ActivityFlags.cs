// Stand-in for Xamarin.Android's Android.Content.ActivityFlags (intent flags).
using System;

namespace Android.Content
{
	[Flags]
	public enum ActivityFlags
	{
		NewTask = 268435456,
		ClearTop = 67108864,
		ReorderToFront = 131072,
		SingleTop = 536870912,
	}
}
