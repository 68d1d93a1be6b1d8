// Stand-in for Xamarin.Android's Android.Views.MeasureSpecMode.
namespace Android.Views
{
	public enum MeasureSpecMode
	{
		Unspecified = 0,
		Exactly = 1073741824,
		AtMost = -2147483648,
	}
}
