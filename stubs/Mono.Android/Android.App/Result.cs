// Stand-in for Xamarin.Android's Android.App.Result.
namespace Android.App
{
	public enum Result
	{
		Canceled = 0,
		Ok = -1,
	}
}
