// Stand-in for Xamarin.Android's Android.Views.FeedbackFlags.
using System;

namespace Android.Views
{
	[Flags]
	public enum FeedbackFlags
	{
		IgnoreGlobalSetting = 2,
		Virtual = 4,
	}
}
