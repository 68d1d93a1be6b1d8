// Stand-in for Xamarin.Android's Android.Runtime.RaiseThrowableEventArgs.
using System;

namespace Android.Runtime
{
	/// <summary>
	/// Unlike Xamarin.Android's class, this stub has no Handled property.
	/// </summary>
	public class RaiseThrowableEventArgs : EventArgs
	{
		public RaiseThrowableEventArgs (Exception e)
		{
			Exception = e;
		}

		public Exception Exception { get; }
	}
}
