// Stand-in for Xamarin.Android's Android.Webkit.WebViewClient.
namespace Android.Webkit
{
	public class WebViewClient : Java.Lang.Object
	{
		public virtual bool ShouldOverrideUrlLoading (WebView view, string url)
		{
			return false;
		}
	}
}
