// Stand-in for Xamarin.Android's Java.Lang.ICharSequence: text (its ToString gives the characters).
using Android.Runtime;

namespace Java.Lang
{
	public interface ICharSequence : IJavaObject
	{
	}
}
