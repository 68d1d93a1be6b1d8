// Stand-in for Xamarin.Android's Java.Interop.JavaObjectExtensions: managed collections handed to Java as Java lists.
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Interop
{
	public static class JavaObjectExtensions
	{
		public static JavaList<T> ToInteroperableCollection<T> (this IList<T> instance) => instance == null ? null : new JavaList<T> (instance);
	}
}
