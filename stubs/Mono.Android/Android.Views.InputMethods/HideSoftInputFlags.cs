// Stand-in for Xamarin.Android's Android.Views.InputMethods.HideSoftInputFlags.
using System;

namespace Android.Views.InputMethods
{
	[Flags]
	public enum HideSoftInputFlags
	{
		None = 0,
		ImplicitOnly = 1,
	}
}
