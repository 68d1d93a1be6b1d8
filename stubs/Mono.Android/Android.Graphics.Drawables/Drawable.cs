// Stand-in for Xamarin.Android's Android.Graphics.Drawables.Drawable.
namespace Android.Graphics.Drawables
{
	public abstract class Drawable : Java.Lang.Object
	{
	}
}
