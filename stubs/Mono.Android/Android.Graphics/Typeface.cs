// Stand-in for Xamarin.Android's Android.Graphics.Typeface: a font family and style, handed on to SkiaSharp's SKTypeface.
using SkiaSharp;

namespace Android.Graphics
{
	public class Typeface : Java.Lang.Object
	{
		Typeface (SKTypeface skia)
		{
			Skia = skia;
		}

		public SKTypeface Skia { get; }

		public static readonly Typeface DefaultBold = new Typeface (SKTypeface.FromFamilyName (null, SKFontStyle.Bold));
	}
}
