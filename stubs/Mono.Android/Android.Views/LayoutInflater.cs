// Stand-in for Xamarin.Android's Android.Views.LayoutInflater: turns a layout id into a view tree (the one place inflation happens).
using System;
using Android.Content;
using Android.Widget;

namespace Android.Views
{
	public class LayoutInflater : Java.Lang.Object
	{
		LayoutInflater (Context context)
		{
			Context = context;
		}

		public Context Context { get; }

		public static LayoutInflater From (Context context)
		{
			return new LayoutInflater (context);
		}

		/// <summary>Builds the layout's view tree; attached to root (and root returned) when there is one.</summary>
		public View Inflate (int resource, ViewGroup root)
		{
			var view = CreateViewTree (resource);
			if (root != null) {
				root.AddView (view);
				return root;
			}
			return view;
		}

		View CreateViewTree (int resource)
		{
			// The platform's simple list rows are a single TextView with the id text1.
			if (resource == Android.Resource.Layout.SimpleSpinnerItem || resource == Android.Resource.Layout.SimpleSpinnerDropDownItem)
				return new TextView (Context) { Id = Android.Resource.Id.Text1 };
			// The app's own layouts: Resources/layout/<name>.xml.
			return LayoutXml.Inflate (Context, resource);
		}
	}
}
