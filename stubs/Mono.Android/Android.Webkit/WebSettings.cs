// Stand-in for Xamarin.Android's Android.Webkit.WebSettings.
namespace Android.Webkit
{
	public class WebSettings : Java.Lang.Object
	{
		public bool JavaScriptEnabled { get; set; }

		public int DefaultFontSize { get; set; } = 16;

		/// <summary>
		/// CacheMode starts at Normal (0) in this stub, unlike Android, where it starts at Default
		/// (-1).
		/// </summary>
		public CacheModes CacheMode { get; set; }
	}
}
