// Stand-in for Xamarin.Android's Android.Content.ContentValues: the column values of a new row (the app inserts empty rows).
namespace Android.Content
{
	public sealed class ContentValues : Java.Lang.Object
	{
	}
}
