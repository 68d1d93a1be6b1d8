// Stand-in for Xamarin.Android's Java.Lang.Long (java.lang.Long): the boxed long of Java.Lang.Object's conversions.
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed class Long : Object
	{
		public readonly long Value;

		public Long (long value)
		{
			Value = value;
		}

		public override string ToString () => Value.ToString ();
	}
}
