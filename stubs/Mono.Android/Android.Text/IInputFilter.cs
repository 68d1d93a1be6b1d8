// Stand-in for Xamarin.Android's Android.Text.IInputFilter: a rule that EditText applies to entered text.
using Android.Runtime;

namespace Android.Text
{
	public interface IInputFilter : IJavaObject
	{
	}
}
