// Stand-in for Xamarin.Android's Android.Graphics.Paint: a SkiaSharp SKPaint (called members only).
using SkiaSharp;

namespace Android.Graphics
{
	public class Paint : Java.Lang.Object
	{
		internal readonly SKPaint SkPaint = new SKPaint ();

		public Paint ()
		{
		}

		public Paint (PaintFlags flags)
		{
			AntiAlias = (flags & PaintFlags.AntiAlias) != 0;
			Dither = (flags & PaintFlags.Dither) != 0;
		}

		public bool AntiAlias {
			get => SkPaint.IsAntialias;
			set => SkPaint.IsAntialias = value;
		}

		/// <summary>Kept only: SkiaSharp draws without dithering here.</summary>
		public bool Dither { get; set; }

		public Color Color {
			get => new Color ((int) (uint) SkPaint.Color);
			set => SkPaint.Color = new SKColor ((uint) value.ToArgb ());
		}

		public float StrokeWidth {
			get => SkPaint.StrokeWidth;
			set => SkPaint.StrokeWidth = value;
		}

		public Join StrokeJoin {
			get => (Join) SkPaint.StrokeJoin;
			set => SkPaint.StrokeJoin = (SKStrokeJoin) value;
		}

		public Cap StrokeCap {
			get => (Cap) SkPaint.StrokeCap;
			set => SkPaint.StrokeCap = (SKStrokeCap) value;
		}

		public void SetStyle (Style style)
		{
			SkPaint.Style = (SKPaintStyle) style;
		}

		// Same order as SkiaSharp's SKPaintStyle, SKStrokeJoin and SKStrokeCap.
		public enum Style { Fill, Stroke, FillAndStroke }

		public enum Join { Miter, Round, Bevel }

		public enum Cap { Butt, Round, Square }
	}
}
