// Stand-in for Xamarin.Android's Android.Content.Res.Resources: the app's packed resources, read from its Resources/ folder (values/strings.xml) by the ids of its Resource class.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Util;

namespace Android.Content.Res
{
	public class Resources : Java.Lang.Object
	{
		/// <summary>The app's generated Resource class (its nested String, Layout, Id... classes give each name's id); set by the host at launch.</summary>
		public static Type ResourceClass;

		/// <summary>The app's Resources folder (layout/, values/strings.xml...); set by the host at launch.</summary>
		public static string ResourceDirectory;

		static Dictionary<string, string> strings;

		/// <summary>The name of a resource id within one kind (String, Layout, Id, Drawable...) of ResourceClass, or null.</summary>
		public static string NameOf (string kind, int id)
		{
			var nested = ResourceClass?.GetNestedType (kind);
			return nested?.GetFields (BindingFlags.Public | BindingFlags.Static).FirstOrDefault (f => f.FieldType == typeof (int) && (int) f.GetValue (null) == id)?.Name;
		}

		public DisplayMetrics DisplayMetrics {
			get {
				var m = new DisplayMetrics ();
				m.SetTo (DisplayMetrics.Device);
				return m;
			}
		}

		public string GetString (int id)
		{
			if (strings == null)
				strings = XDocument.Load (Path.Combine (ResourceDirectory, "values", "strings.xml")).Root.Elements ("string")
					.ToDictionary (e => (string) e.Attribute ("name"), e => e.Value);
			var name = NameOf ("String", id);
			if (name == null || !strings.TryGetValue (name, out var value))
				throw new NotFoundException ("String resource ID #0x" + id.ToString ("x"));
			return value;
		}

		public string GetText (int id) => GetString (id);

		/// <summary>The file of a raw or drawable resource (Resources/raw/ or drawable/, any extension).</summary>
		public Stream OpenRawResource (int id)
		{
			foreach (var kind in new[] { "Raw", "Drawable" }) {
				var name = NameOf (kind, id);
				var dir = Path.Combine (ResourceDirectory, kind.ToLower ());
				var file = name == null || !Directory.Exists (dir) ? null : Directory.GetFiles (dir, name + ".*").FirstOrDefault ();
				if (file != null)
					return File.OpenRead (file);
			}
			throw new NotFoundException ("Resource ID #0x" + id.ToString ("x"));
		}

		public class NotFoundException : Exception
		{
			public NotFoundException (string message) : base (message)
			{
			}
		}
	}
}
