// Stand-in for Xamarin.Android's Java.Lang.String (java.lang.String): text as a Java object, e.g. the tag a layout gives a view.
namespace Java.Lang
{
	public sealed class String : Object, ICharSequence
	{
		readonly string value;

		public String (string value)
		{
			this.value = value;
		}

		public override string ToString () => value;
	}
}
