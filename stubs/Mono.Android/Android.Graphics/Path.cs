// Stand-in for Xamarin.Android's Android.Graphics.Path: a SkiaSharp SKPath (called members only).
using SkiaSharp;

namespace Android.Graphics
{
	public class Path : Java.Lang.Object
	{
		internal readonly SKPath SkPath = new SKPath ();

		public void Reset () => SkPath.Reset ();

		public void MoveTo (float x, float y) => SkPath.MoveTo (x, y);

		public void LineTo (float x, float y) => SkPath.LineTo (x, y);

		public void QuadTo (float x1, float y1, float x2, float y2) => SkPath.QuadTo (x1, y1, x2, y2);
	}
}
