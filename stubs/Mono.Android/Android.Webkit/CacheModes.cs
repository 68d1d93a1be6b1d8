// Stand-in for Xamarin.Android's Android.Webkit.CacheModes.
namespace Android.Webkit
{
	public enum CacheModes
	{
		Default = -1,
		Normal = 0,
		NoCache = 2,
	}
}
