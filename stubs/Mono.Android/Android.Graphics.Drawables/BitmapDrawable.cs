// Stand-in for Xamarin.Android's Android.Graphics.Drawables.BitmapDrawable: a drawable showing a bitmap.
namespace Android.Graphics.Drawables
{
	public class BitmapDrawable : Drawable
	{
		public BitmapDrawable (Bitmap bitmap)
		{
			Bitmap = bitmap;
		}

		public Bitmap Bitmap { get; }
	}
}
