// Stand-in for Xamarin.Android's Android.Views.FeedbackConstants.
namespace Android.Views
{
	public enum FeedbackConstants
	{
		VirtualKey = 1,
		KeyboardTap = 3,
		ContextClick = 6,
	}
}
