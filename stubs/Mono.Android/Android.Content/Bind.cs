// Stand-in for Xamarin.Android's Android.Content.Bind (bindService flags).
using System;

namespace Android.Content
{
	[Flags]
	public enum Bind
	{
		AutoCreate = 1,
	}
}
