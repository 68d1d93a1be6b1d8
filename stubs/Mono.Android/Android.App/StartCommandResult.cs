// Stand-in for Xamarin.Android's Android.App.StartCommandResult.
namespace Android.App
{
	public enum StartCommandResult
	{
		Sticky = 1,
		NotSticky = 2,
	}
}
