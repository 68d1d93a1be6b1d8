// Stand-in for Xamarin.Android's Android.Util.Xml (only its Encoding names).
namespace Android.Util
{
	public sealed class Xml
	{
		public enum Encoding
		{
			Utf8,
		}
	}
}
