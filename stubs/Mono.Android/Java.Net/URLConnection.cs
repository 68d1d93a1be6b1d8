// Stand-in for Xamarin.Android's Java.Net.URLConnection (java.net.URLConnection): a GET whose response headers are read on Connect.
using System;
using System.Net.Http;
using Android.Runtime;

namespace Java.Net
{
	[Register ("java/net/URLConnection", DoNotGenerateAcw = true)]
	public class URLConnection : Java.Lang.Object
	{
		readonly Uri uri;
		HttpResponseMessage response;

		internal URLConnection (Uri uri)
		{
			this.uri = uri;
		}

		public void Connect ()
		{
			if (response == null)
				response = URL.Http.Send (new HttpRequestMessage (HttpMethod.Get, uri), HttpCompletionOption.ResponseHeadersRead);
		}

		/// <summary>The Content-Length header, or -1 when the server sent none.</summary>
		public int ContentLength {
			get {
				Connect ();
				return (int) (response.Content.Headers.ContentLength ?? -1);
			}
		}
	}
}
