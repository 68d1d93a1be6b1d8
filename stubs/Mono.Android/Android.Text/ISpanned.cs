// Stand-in for Xamarin.Android's Android.Text.ISpanned: text with markup spans (no span is kept here).
using Java.Lang;

namespace Android.Text
{
	public interface ISpanned : ICharSequence
	{
	}
}
