// Stand-in for Xamarin.Android's Android.Views.GravityFlags.
using System;

namespace Android.Views
{
	/// <summary>
	/// Only a subset of Android's gravity constants.
	/// </summary>
	[Flags]
	public enum GravityFlags
	{
		CenterHorizontal = 1,
		Left = 3,
		Right = 5,
		FillHorizontal = 7,
		Center = 17,
		Top = 48,
		Bottom = 80,
		FillVertical = 112,
		VerticalGravityMask = 112,
		Fill = 119,
	}
}
