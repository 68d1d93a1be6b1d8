// Stand-in for Xamarin.Android's Java.Lang.Exception.
namespace Java.Lang
{
	public class Exception : Throwable
	{
		public Exception ()
		{
		}

		public Exception (string message) : base (message)
		{
		}
	}
}
