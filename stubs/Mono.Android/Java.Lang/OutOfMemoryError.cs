// Stand-in for Xamarin.Android's Java.Lang.OutOfMemoryError (Java's VirtualMachineError step is left out: nothing names it).
namespace Java.Lang
{
	public class OutOfMemoryError : Error
	{
	}
}
