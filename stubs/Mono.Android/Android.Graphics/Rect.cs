// Stand-in for Xamarin.Android's Android.Graphics.Rect: only passed (as null) to BitmapFactory.DecodeStream.
namespace Android.Graphics
{
	public sealed class Rect : Java.Lang.Object
	{
	}
}
