// Stand-in for Xamarin.Android's Android.Graphics.Bitmap: pixels held in a SkiaSharp SKBitmap (called members only).
using System;
using System.IO;
using SkiaSharp;

namespace Android.Graphics
{
	public sealed class Bitmap : Java.Lang.Object
	{
		internal Bitmap (SKBitmap pixels)
		{
			Pixels = pixels;
		}

		/// <summary>The SkiaSharp bitmap behind this one.</summary>
		public SKBitmap Pixels { get; }

		public int Width => Pixels.Width;

		public int Height => Pixels.Height;

		/// <summary>Every bitmap here can be drawn on, decoded ones too.</summary>
		public bool IsMutable => true;

		public Bitmap Copy (Config config, bool isMutable) => new Bitmap (Pixels.Copy ());

		public static Bitmap CreateBitmap (int width, int height, Config config)
		{
			var pixels = new SKBitmap (width, height);
			pixels.Erase (SKColors.Transparent);
			return new Bitmap (pixels);
		}

		/// <summary>The part (x, y, width, height) of source drawn through m; the result is sized to the transformed bounds.</summary>
		public static Bitmap CreateBitmap (Bitmap source, int x, int y, int width, int height, Matrix m, bool filter)
		{
			var matrix = m?.SkMatrix ?? SKMatrix.Identity;
			var bounds = matrix.MapRect (new SKRect (0, 0, width, height));
			var pixels = new SKBitmap ((int) Math.Round (bounds.Width), (int) Math.Round (bounds.Height));
			pixels.Erase (SKColors.Transparent);
			using (var canvas = new SKCanvas (pixels))
			using (var image = SKImage.FromBitmap (source.Pixels)) {
				canvas.Translate (-bounds.Left, -bounds.Top);
				canvas.Concat (in matrix);
				var sampling = filter ? new SKSamplingOptions (SKFilterMode.Linear) : new SKSamplingOptions (SKFilterMode.Nearest);
				canvas.DrawImage (image, new SKRect (x, y, x + width, y + height), new SKRect (0, 0, width, height), sampling);
			}
			return new Bitmap (pixels);
		}

		public void EraseColor (int c)
		{
			Pixels.Erase (new SKColor ((uint) c));
		}

		/// <summary>Encodes the pixels into stream; quality counts for JPEG only.</summary>
		public bool Compress (CompressFormat format, int quality, Stream stream)
		{
			using (var image = SKImage.FromBitmap (Pixels))
			using (var data = image.Encode (format == CompressFormat.Png ? SKEncodedImageFormat.Png : SKEncodedImageFormat.Jpeg, quality)) {
				if (data == null)
					return false;
				data.SaveTo (stream);
				return true;
			}
		}

		public enum Config
		{
			Argb8888,
		}

		public enum CompressFormat
		{
			Jpeg,
			Png,
		}
	}
}
