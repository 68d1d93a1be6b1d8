// Stand-in for Xamarin.Android's Android.Views.InputMethods.ShowFlags.
using System;

namespace Android.Views.InputMethods
{
	[Flags]
	public enum ShowFlags
	{
		Implicit = 1,
		Forced = 2,
	}
}
