// Stand-in only (Xamarin's JavaConvert.ToJavaObject): a plain .NET value seen as a Java object, as java.lang.String/Integer/Boolean would carry it.
namespace Android.Runtime
{
	internal sealed class JavaValue : Java.Lang.Object
	{
		readonly object value;

		JavaValue (object value)
		{
			this.value = value;
		}

		/// <summary>value itself if it is a Java object, an int or long as java.lang.Integer/Long, else value wrapped; null stays null.</summary>
		public static Java.Lang.Object Of (object value)
		{
			switch (value) {
			case null: return null;
			case Java.Lang.Object o: return o;
			case int i: return i;
			case long l: return l;
			default: return new JavaValue (value);
			}
		}

		public override string ToString () => value.ToString ();
	}
}
