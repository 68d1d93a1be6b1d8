// Stand-in for Xamarin.Android's Android.Views.FeedbackFlags.
using System;

namespace Android.Views
{
	[Flags]
	public enum FeedbackFlags
	{
		IgnoreViewSetting = 1,
		IgnoreGlobalSetting = 2,
		IgnoreGlobal = IgnoreGlobalSetting,
		Virtual = 4,
	}
}
