// Stand-in for Xamarin.Android's Java.Lang.IllegalArgumentException (thrown by managed stand-ins, so no Java peer).
namespace Java.Lang
{
	public class IllegalArgumentException : Exception
	{
		public IllegalArgumentException (string message) : base (message)
		{
		}
	}
}
