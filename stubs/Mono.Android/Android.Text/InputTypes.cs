// Stand-in for Xamarin.Android's Android.Text.InputTypes.
using System;

namespace Android.Text
{
	/// <summary>
	/// This stub holds only a few of Android's input type values.
	/// </summary>
	[Flags]
	public enum InputTypes
	{
		Null = 0,
		ClassText = 1,
		TextVariationEmailAddress = 32,
		TextFlagCapWords = 8192,
	}
}
