// Stand-in for Xamarin.Android's Android.Runtime.AndroidEnvironment: where the app hears of exceptions nobody caught.
using System;

namespace Android.Runtime
{
	public static class AndroidEnvironment
	{
		public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;
	}
}
