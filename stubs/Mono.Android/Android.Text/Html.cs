// Stand-in for Xamarin.Android's Android.Text.Html: FromHtml gives the text of the HTML (line breaks and paragraphs kept, other tags dropped, entities decoded).
using System.Net;
using System.Text.RegularExpressions;

namespace Android.Text
{
	public class Html : Java.Lang.Object
	{
		public static ISpanned FromHtml (string source)
		{
			string text = Regex.Replace (source ?? "", @"<br\s*/?>|</p>", "\n", RegexOptions.IgnoreCase);
			text = Regex.Replace (text, "<[^>]*>", "");
			return new SpannedString (WebUtility.HtmlDecode (text));
		}
	}
}
