// Stand-in for Xamarin.Android's Android.Graphics.BitmapFactory: decodes PNG/JPEG/... with SkiaSharp, with bounds-only decoding and sample sizes (called members only).
using System;
using System.IO;
using SkiaSharp;

namespace Android.Graphics
{
	public class BitmapFactory : Java.Lang.Object
	{
		public static Bitmap DecodeStream (Stream stream, Rect outPadding, Options opts)
		{
			using (var copy = new MemoryStream ()) {
				stream.CopyTo (copy);
				return Decode (copy.ToArray (), opts);
			}
		}

		public static Bitmap DecodeFile (string pathName, Options opts)
		{
			return Decode (File.Exists (pathName) ? File.ReadAllBytes (pathName) : new byte[0], opts);
		}

		public static Bitmap DecodeByteArray (byte[] data, int offset, int length)
		{
			return Decode (data.AsSpan (offset, length).ToArray (), null);
		}

		public static Bitmap DecodeResource (Android.Content.Res.Resources res, int id, Options opts)
		{
			using (var stream = res.OpenRawResource (id))
				return DecodeStream (stream, null, opts);
		}

		/// <summary>As Android: OutWidth/OutHeight get the (sampled) size, or -1 if the data is no image; InJustDecodeBounds gives null.
		/// The sample size is rounded down to a power of 2. Density scaling is not done.</summary>
		static Bitmap Decode (byte[] data, Options opts)
		{
			using (var codec = SKCodec.Create (new MemoryStream (data))) {
				if (codec == null) {
					if (opts != null)
						opts.OutWidth = opts.OutHeight = -1;
					return null;
				}
				int sample = 1;
				while (opts != null && sample * 2 <= opts.InSampleSize)
					sample *= 2;
				int width = Math.Max (1, codec.Info.Width / sample), height = Math.Max (1, codec.Info.Height / sample);
				if (opts != null) {
					opts.OutWidth = width;
					opts.OutHeight = height;
					if (opts.InJustDecodeBounds)
						return null;
				}
				var pixels = SKBitmap.Decode (codec);
				if (pixels != null && sample > 1) {
					var scaled = pixels.Resize (new SKImageInfo (width, height), new SKSamplingOptions (SKFilterMode.Linear));
					pixels.Dispose ();
					pixels = scaled;
				}
				return pixels == null ? null : new Bitmap (pixels);
			}
		}

		public class Options : Java.Lang.Object
		{
			public bool InJustDecodeBounds { get; set; }
			public int InSampleSize { get; set; }
			public int OutWidth { get; set; }
			public int OutHeight { get; set; }
			public bool MCancel { get; set; }
			public bool InDither { get; set; }
			public bool InPurgeable { get; set; }
			public bool InScaled { get; set; } = true;
			public int InDensity { get; set; }
			public int InTargetDensity { get; set; }
			public Bitmap.Config InPreferredConfig { get; set; }
		}
	}
}
