// Stand-in for Xamarin.Android's Java.Lang.Throwable: a managed exception (thrown from managed code here, so it has no Java peer).
using System;
using Android.Runtime;

namespace Java.Lang
{
	public class Throwable : System.Exception, IJavaObject
	{
		public Throwable ()
		{
		}

		public Throwable (string message) : base (message)
		{
		}

		public IntPtr Handle => IntPtr.Zero;

		public void Dispose ()
		{
		}
	}
}
