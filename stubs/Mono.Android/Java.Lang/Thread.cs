// Stand-in for Xamarin.Android's Java.Lang.Thread (java.lang.Thread): only its handler interface is named by the app.
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Thread", DoNotGenerateAcw = true)]
	public class Thread : Object
	{
		[Register ("java/lang/Thread$UncaughtExceptionHandler")]
		public interface IUncaughtExceptionHandler : IJavaObject
		{
			void UncaughtException (Thread thread, Throwable ex);
		}
	}
}
