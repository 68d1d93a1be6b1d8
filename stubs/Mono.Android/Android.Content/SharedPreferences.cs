// Stand-in for Android's shared preferences implementation: one file per name, <AndroidDevice.Root>/shared_prefs/<name>.xml, in Android's own format.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Runtime;

namespace Android.Content
{
	internal sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences
	{
		static readonly Dictionary<string, SharedPreferences> open = new Dictionary<string, SharedPreferences> ();

		readonly string file;
		readonly Dictionary<string, object> values;

		SharedPreferences (string file)
		{
			this.file = file;
			values = File.Exists (file) ? XDocument.Load (file).Root.Elements ().ToDictionary (e => (string) e.Attribute ("name"), Read) : new Dictionary<string, object> ();
		}

		/// <summary>The one instance per name (as Android keeps), read from its file the first time.</summary>
		public static SharedPreferences Open (string name)
		{
			var file = Path.Combine (AndroidDevice.Root, "shared_prefs", name + ".xml");
			lock (open) {
				if (!open.TryGetValue (file, out var prefs))
					open [file] = prefs = new SharedPreferences (file);
				return prefs;
			}
		}

		static object Read (XElement e)
		{
			var v = (string) e.Attribute ("value");
			switch (e.Name.LocalName) {
			case "boolean": return bool.Parse (v);
			case "int": return int.Parse (v, CultureInfo.InvariantCulture);
			case "long": return long.Parse (v, CultureInfo.InvariantCulture);
			case "float": return float.Parse (v, CultureInfo.InvariantCulture);
			default: return e.Value;
			}
		}

		/// <summary>
		/// In this stub, a value of another type gives defValue, unlike Android, which throws
		/// ClassCastException.
		/// </summary>
		T Get<T> (string key, T defValue)
		{
			lock (values)
				return values.TryGetValue (key, out var v) && v is T t ? t : defValue;
		}

		public bool Contains (string key) { lock (values) return values.ContainsKey (key); }
		public bool GetBoolean (string key, bool defValue) => Get (key, defValue);
		public float GetFloat (string key, float defValue) => Get (key, defValue);
		public int GetInt (string key, int defValue) => Get (key, defValue);
		public long GetLong (string key, long defValue) => Get (key, defValue);
		public string GetString (string key, string defValue) => Get (key, defValue);

		public ISharedPreferencesEditor Edit () => new Editor (this);

		void Write ()
		{
			XElement root;
			lock (values)
				root = new XElement ("map", values.Select (p => p.Value is string s
					? new XElement ("string", new XAttribute ("name", p.Key), s)
					: new XElement (p.Value is bool ? "boolean" : p.Value is int ? "int" : p.Value is long ? "long" : "float",
						new XAttribute ("name", p.Key), new XAttribute ("value", Convert.ToString (p.Value, CultureInfo.InvariantCulture).ToLowerInvariant ()))));
			Directory.CreateDirectory (Path.GetDirectoryName (file));
			new XDocument (root).Save (file);
		}

		sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
		{
			readonly SharedPreferences prefs;
			readonly Dictionary<string, object> changes = new Dictionary<string, object> ();
			bool clear;

			public Editor (SharedPreferences prefs)
			{
				this.prefs = prefs;
			}

			ISharedPreferencesEditor Put (string key, object value)
			{
				changes [key] = value;
				return this;
			}

			public ISharedPreferencesEditor PutBoolean (string key, bool value) => Put (key, value);
			public ISharedPreferencesEditor PutFloat (string key, float value) => Put (key, value);
			public ISharedPreferencesEditor PutInt (string key, int value) => Put (key, value);
			public ISharedPreferencesEditor PutLong (string key, long value) => Put (key, value);
			// A null string removes the key, as in Android.
			public ISharedPreferencesEditor PutString (string key, string value) => Put (key, value);
			public ISharedPreferencesEditor Remove (string key) => Put (key, null);

			public ISharedPreferencesEditor Clear ()
			{
				clear = true;
				return this;
			}

			public bool Commit ()
			{
				lock (prefs.values) {
					if (clear)
						prefs.values.Clear ();
					foreach (var change in changes) {
						if (change.Value == null)
							prefs.values.Remove (change.Key);
						else
							prefs.values [change.Key] = change.Value;
					}
				}
				prefs.Write ();
				// This is always true here, unlike Android, which returns false when the write
				// fails; here a failed write throws from Write instead.
				return true;
			}

			}
	}
}
