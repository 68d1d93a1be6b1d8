// Stand-in for Xamarin.Android's Android.Graphics.PaintFlags (called members only).
using System;

namespace Android.Graphics
{
	[Flags]
	public enum PaintFlags
	{
		AntiAlias = 1,
		Dither = 4,
	}
}
