// Stand-in for Xamarin.Android's Android.Runtime.JavaArray<T>: conversions between Java arrays and managed lists (copies).
using System;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime
{
	public static class JavaArray<T>
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => (T[]) JNIEnv.GetArray (handle, transfer, typeof (T));

		public static IntPtr ToLocalJniHandle (IList<T> value) => value == null ? IntPtr.Zero : JNIEnv.NewArray (value.ToArray ());
	}
}
