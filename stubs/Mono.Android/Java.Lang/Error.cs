// Stand-in for Xamarin.Android's Java.Lang.Error.
namespace Java.Lang
{
	public class Error : Throwable
	{
		public Error ()
		{
		}

		public Error (string message) : base (message)
		{
		}
	}
}
