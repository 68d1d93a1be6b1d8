// Stand-in for Xamarin.Android's Android.Webkit.WebView: keeps what it was asked to show (a URL or HTML data); nothing is fetched or rendered.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Android.Webkit
{
	public class WebView : AbsoluteLayout
	{
		public WebView (Context context) : base (context)
		{
		}

		public WebView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		protected WebView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public WebSettings Settings { get; } = new WebSettings ();

		public WebViewClient Client { get; private set; }

		/// <summary>The URL shown (null while HTML data is shown).</summary>
		public string Url { get; private set; }

		/// <summary>The HTML data shown (null while a URL is shown).</summary>
		public string Data { get; private set; }

		public void SetWebViewClient (WebViewClient client)
		{
			Client = client;
		}

		public void LoadUrl (string url)
		{
			Url = url;
			Data = null;
		}

		public void LoadData (string data, string mimeType, string encoding)
		{
			Url = null;
			Data = data;
		}

		public void LoadDataWithBaseURL (string baseUrl, string data, string mimeType, string encoding, string historyUrl)
		{
			LoadData (data, mimeType, encoding);
		}

		/// <summary>Loads the same page again; nothing is fetched, so nothing changes.</summary>
		public void Reload ()
		{
		}
	}
}
