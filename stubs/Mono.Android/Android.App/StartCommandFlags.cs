// Stand-in for Xamarin.Android's Android.App.StartCommandFlags.
using System;

namespace Android.App
{
	[Flags]
	public enum StartCommandFlags
	{
	}
}
