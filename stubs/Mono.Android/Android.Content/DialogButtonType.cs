// Stand-in for Xamarin.Android's Android.Content.DialogButtonType.
namespace Android.Content
{
	public enum DialogButtonType
	{
		Negative = -2,
		Neutral = -3,
		Positive = -1,
	}
}
