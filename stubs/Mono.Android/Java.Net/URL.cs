// Stand-in for Xamarin.Android's Java.Net.URL (java.net.URL), over HttpClient.
using System;
using System.IO;
using System.Net.Http;
using Android.Runtime;

namespace Java.Net
{
	[Register ("java/net/URL", DoNotGenerateAcw = true)]
	public sealed class URL : Java.Lang.Object
	{
		internal static readonly HttpClient Http = new HttpClient ();
		readonly Uri uri;

		public URL (string spec)
		{
			// Bad specs throw UriFormatException here; Java throws MalformedURLException.
			uri = new Uri (spec);
		}

		public URLConnection OpenConnection () => new URLConnection (uri);

		public Stream OpenStream () => Http.GetStreamAsync (uri).GetAwaiter ().GetResult ();
	}
}
