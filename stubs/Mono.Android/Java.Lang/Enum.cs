// Stand-in for Xamarin.Android's Java.Lang.Enum (java.lang.Enum): base of bound Java enums, whose constants are wrappers of static fields.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object
	{
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
