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

		/// <summary>value itself if it is a Java object, else value wrapped; null stays null.</summary>
		public static Java.Lang.Object Of (object value)
		{
			return value == null ? null : value as Java.Lang.Object ?? new JavaValue (value);
		}

		public override string ToString () => value.ToString ();
	}
}
