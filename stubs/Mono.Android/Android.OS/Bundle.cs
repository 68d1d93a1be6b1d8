// Stand-in for Xamarin.Android's Android.OS.Bundle: a map of keys to values.
using System.Collections.Generic;
using System.Linq;

namespace Android.OS
{
	public class Bundle : Java.Lang.Object
	{
		readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		internal void Put (string key, object value)
		{
			values [key] = value;
		}

		public bool ContainsKey (string key) => values.ContainsKey (key);

		public ICollection<string> KeySet () => values.Keys.ToList ();

		/// <summary>The value as a Java object (a string or number wrapped), or null.</summary>
		public Java.Lang.Object Get (string key)
		{
			values.TryGetValue (key, out var value);
			return Android.Runtime.JavaValue.Of (value);
		}

		public string GetString (string key) => values.TryGetValue (key, out var v) ? v as string : null;
		public int GetInt (string key, int defaultValue = 0) => values.TryGetValue (key, out var v) && v is int i ? i : defaultValue;
		public bool GetBoolean (string key, bool defaultValue = false) => values.TryGetValue (key, out var v) && v is bool b ? b : defaultValue;

		public override string ToString ()
		{
			return "Bundle[{" + string.Join (", ", values.Select (p => p.Key + "=" + p.Value)) + "}]";
		}
	}
}
