// Stand-in for Xamarin.Android's Android.Graphics.Drawables.GradientDrawable: keeps its orientation and colours (called members only).
namespace Android.Graphics.Drawables
{
	public class GradientDrawable : Drawable
	{
		public GradientDrawable (Orientation orientation, int[] colors)
		{
			GradientOrientation = orientation;
			Colors = colors;
		}

		public Orientation GradientOrientation { get; }

		public int[] Colors { get; }

		public enum Orientation
		{
			TopBottom,
		}
	}
}
