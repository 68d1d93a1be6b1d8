// Stand-in for Xamarin.Android's Java.Lang.IRunnable (java.lang.Runnable).
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Runnable")]
	public interface IRunnable : IJavaObject
	{
		void Run ();
	}
}
