// Stand-in for Xamarin.Android's Java.IO.IOException.
namespace Java.IO
{
	public class IOException : Java.Lang.Exception
	{
	}
}
