// Stand-in for Xamarin.Android's Android.Runtime.JavaList and JavaList<T> (java.util.ArrayList): a Java list on the stand-in heap.
// FromJniHandle returns a managed copy of the Java list's elements.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime
{
	/// <summary>The Java half of a java.util.ArrayList.</summary>
	public sealed class JList : JObject
	{
		public readonly List<JObject> Items;

		public JList (IEnumerable items) : base (Jvm.DefineClass ("java/util/ArrayList"))
		{
			Items = items.Cast<object> ().Select (Jvm.ToJava).ToList ();
		}
	}

	/// <summary>
	/// Unlike Xamarin.Android's JavaList, which implements IList over the live Java list, this one
	/// exposes no list members, so its items are reachable only through the JList.
	/// </summary>
	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public class JavaList : Java.Lang.Object
	{
		public JavaList (IEnumerable items) : base (Jvm.NewLocalRef (new JList (items)), JniHandleOwnership.TransferLocalRef)
		{
		}

		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JavaList<object>.FromJniHandle (handle, transfer).ToList ();

		public static IntPtr ToLocalJniHandle (IList items) => items == null ? IntPtr.Zero : Jvm.NewLocalRef (new JList (items));
	}

	public class JavaList<T> : JavaList
	{
		public JavaList (IEnumerable<T> items) : base (items)
		{
		}

		public static new IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var list = (JList) Jvm.Deref (handle);
			var r = list?.Items.Select (o => (T) Jvm.FromJava (o, typeof (T))).ToList ();
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (handle);
			else if (transfer == JniHandleOwnership.TransferGlobalRef)
				JNIEnv.DeleteGlobalRef (handle);
			return r;
		}

		public static IntPtr ToLocalJniHandle (IList<T> items) => items == null ? IntPtr.Zero : Jvm.NewLocalRef (new JList (items));
	}
}
