// Stand-in for Xamarin.Android's Android.Text.SpannedString: immutable text; spans are not kept.
namespace Android.Text
{
	public class SpannedString : Java.Lang.Object, ISpanned
	{
		readonly string text;

		public SpannedString (string source)
		{
			text = source;
		}

		public override string ToString () => text;
	}
}
