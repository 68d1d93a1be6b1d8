// Stand-in for Xamarin.Android's Android.Runtime.ResourceIdManager: it rebases library resource ids into the app's ids;
// the stand-in keeps one id space (the app's Resource class), so there is nothing to rebase.
namespace Android.Runtime
{
	public static class ResourceIdManager
	{
		public static void UpdateIdValues ()
		{
		}
	}
}
