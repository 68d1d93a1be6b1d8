// Stand-in only (no Xamarin counterpart): reads the app's layout files (Resources/layout/<name>.xml) into view trees, as Android's
// LayoutInflater does with the compiled layouts: element name → view class, android:id/text/tag/visibility → the view's Id, Text, Tag, Visibility.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Util;
using Android.Widget;

namespace Android.Views
{
	static class LayoutXml
	{
		static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";

		/// <summary>The view tree of the app's layout with that id.</summary>
		internal static View Inflate (Context context, int layoutId)
		{
			var name = Resources.NameOf ("Layout", layoutId) ?? throw new Resources.NotFoundException ("Resource ID #0x" + layoutId.ToString ("x"));
			return Create (context, XDocument.Load (Path.Combine (Resources.ResourceDirectory, "layout", name + ".xml")).Root);
		}

		static View Create (Context context, XElement e)
		{
			var type = ViewType (e.Name.LocalName);
			var attrs = new Attributes (e);
			// Android makes every view through its (Context, AttributeSet) constructor; stand-in views that lack one take the Context alone.
			var view = (View) (type.GetConstructor (new [] { typeof (Context), typeof (IAttributeSet) }) is ConstructorInfo ctor
				? ctor.Invoke (new object [] { context, attrs }) : Activator.CreateInstance (type, context));
			if (attrs.Get ("id") is string id)
				view.Id = IdOf ("Id", id.Substring (id.IndexOf ('/') + 1));
			if (attrs.Get ("text") is string text)
				((TextView) view).Text = text.StartsWith ("@string/") ? context.Resources.GetString (IdOf ("String", text.Substring (8))) : text;
			if (attrs.Get ("tag") is string tag)
				view.Tag = new Java.Lang.String (tag);
			if (attrs.Get ("visibility") is string visibility)
				view.Visibility = Enum.Parse<ViewStates> (visibility, true);
			foreach (var child in e.Elements ())
				((ViewGroup) view).AddView (Create (context, child));
			return view;
		}

		// A bare name is a platform view (android.widget., android.view., android.webkit.); a dotted one is the app's or a library's own class.
		static Type ViewType (string name)
		{
			var names = name.Contains ('.') ? new [] { name } : new [] { "Android.Widget." + name, "Android.Views." + name, "Android.Webkit." + name };
			var app = Resources.ResourceClass.Assembly;
			return new [] { app }.Concat (app.GetReferencedAssemblies ().Select (Assembly.Load))
				.SelectMany (a => names.Select (a.GetType)).FirstOrDefault (t => t != null)
				?? throw new InvalidOperationException ("Error inflating class " + name + ": no such view class");
		}

		static int IdOf (string kind, string name)
		{
			var field = Resources.ResourceClass.GetNestedType (kind)?.GetField (name) ?? throw new Resources.NotFoundException ("No resource " + kind.ToLower () + "/" + name);
			return (int) field.GetValue (null);
		}

		/// <summary>The attributes of one layout element, handed to the view's constructor.</summary>
		sealed class Attributes : Java.Lang.Object, IAttributeSet
		{
			readonly XElement element;

			internal Attributes (XElement element)
			{
				this.element = element;
			}

			internal string Get (string name) => (string) element.Attribute (AndroidNs + name);
		}
	}
}
