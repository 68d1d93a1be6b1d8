// Stand-in for Xamarin.Android's Android.Net.Uri: an immutable URI reference kept as its text.
namespace Android.Net
{
	public sealed class Uri : Java.Lang.Object
	{
		readonly string text;

		Uri (string text)
		{
			this.text = text;
		}

		public static Uri Parse (string uriString) => new Uri (uriString);

		public static Uri FromFile (Java.IO.File file) => new Uri ("file://" + file.AbsolutePath);

		public string Scheme {
			get {
				int colon = text.IndexOf (':');
				return colon > 0 ? text.Substring (0, colon) : null;
			}
		}

		/// <summary>The path part (for file: and hierarchical URIs), decoded.</summary>
		public string Path => System.Uri.TryCreate (text, System.UriKind.Absolute, out var u) ? System.Uri.UnescapeDataString (u.AbsolutePath) : text;

		public override string ToString () => text;
	}
}
