// Stand-in for Xamarin.Android's Java.Lang.ICloneable (java.lang.Cloneable, a marker interface).
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Cloneable")]
	public interface ICloneable : IJavaObject
	{
	}
}
