// Stand-in for Xamarin.Android's Android.Graphics.Matrix: a 3x3 transform held as a SkiaSharp SKMatrix (called members only).
using SkiaSharp;

namespace Android.Graphics
{
	public class Matrix : Java.Lang.Object
	{
		internal SKMatrix SkMatrix = SKMatrix.Identity;

		/// <summary>This matrix followed by a scale about (0, 0).</summary>
		public bool PostScale (float sx, float sy)
		{
			SkMatrix = SkMatrix.PostConcat (SKMatrix.CreateScale (sx, sy));
			return true;
		}

		/// <summary>This matrix followed by a rotation of degrees about (0, 0).</summary>
		public bool PostRotate (float degrees)
		{
			SkMatrix = SkMatrix.PostConcat (SKMatrix.CreateRotationDegrees (degrees));
			return true;
		}
	}
}
