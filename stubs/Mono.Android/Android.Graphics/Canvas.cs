// Stand-in for Xamarin.Android's Android.Graphics.Canvas: draws into a Bitmap through a SkiaSharp SKCanvas (called members only).
using SkiaSharp;

namespace Android.Graphics
{
	public class Canvas : Java.Lang.Object
	{
		readonly SKCanvas canvas;

		public Canvas (Bitmap bitmap)
		{
			canvas = new SKCanvas (bitmap.Pixels);
		}

		public int Save () => canvas.Save ();

		public void Translate (float dx, float dy) => canvas.Translate (dx, dy);

		public void Rotate (float degrees) => canvas.RotateDegrees (degrees);

		/// <summary>Narrows the clip to the rectangle.</summary>
		public bool ClipRect (float left, float top, float right, float bottom)
		{
			canvas.ClipRect (new SKRect (left, top, right, bottom));
			return !canvas.LocalClipBounds.IsEmpty;
		}

		public void DrawColor (Color color)
		{
			canvas.DrawColor (new SKColor ((uint) color.ToArgb ()), SKBlendMode.SrcOver);
		}

		public void DrawBitmap (Bitmap bitmap, float left, float top, Paint paint)
		{
			canvas.DrawBitmap (bitmap.Pixels, left, top, paint?.SkPaint);
		}

		public void DrawPath (Path path, Paint paint)
		{
			canvas.DrawPath (path.SkPath, paint.SkPaint);
		}
	}
}
