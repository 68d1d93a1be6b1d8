// Stand-in for Xamarin.Android's Android.Graphics.Drawables.GradientDrawable: a gradient background, which the stand-in does not draw (called members only).
namespace Android.Graphics.Drawables
{
	public class GradientDrawable : Drawable
	{
		public GradientDrawable (Orientation orientation, int[] colors)
		{
		}

		public enum Orientation
		{
			TopBottom,
		}
	}
}
