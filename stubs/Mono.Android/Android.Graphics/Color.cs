// Stand-in for Xamarin.Android's Android.Graphics.Color: an ARGB colour value (called members only).
namespace Android.Graphics
{
	public struct Color
	{
		readonly int argb;

		public Color (int argb)
		{
			this.argb = argb;
		}

		public Color (int r, int g, int b) : this (r, g, b, 255)
		{
		}

		public Color (int r, int g, int b, int a)
		{
			argb = (a & 0xff) << 24 | (r & 0xff) << 16 | (g & 0xff) << 8 | (b & 0xff);
		}

		public static Color Black => new Color (0, 0, 0);
		public static Color Blue => new Color (0, 0, 255);
		public static Color Transparent => new Color (0);
		public static Color White => new Color (255, 255, 255);
		public static Color Yellow => new Color (255, 255, 0);

		public int ToArgb () => argb;

		public static implicit operator int (Color color) => color.argb;
	}
}
