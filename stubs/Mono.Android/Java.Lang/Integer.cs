// Stand-in for Xamarin.Android's Java.Lang.Integer (java.lang.Integer): the boxed int of Java.Lang.Object's conversions.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Object
	{
		public readonly int Value;

		public Integer (int value)
		{
			Value = value;
		}

		public override string ToString () => Value.ToString ();

		internal Integer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
