// Stand-in for Xamarin.Android's Android.Runtime.JNINativeWrapper. The real one wraps the delegate so managed exceptions become
// Java exceptions; here calls are synchronous, so exceptions reach the stand-in device (or test) that made the call.
using System;

namespace Android.Runtime
{
	public static class JNINativeWrapper
	{
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}
}
