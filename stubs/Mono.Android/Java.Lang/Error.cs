// Stand-in for Xamarin.Android's Java.Lang.Error.
namespace Java.Lang
{
	public class Error : Throwable
	{
	}
}
