// Stand-in for Xamarin.Android's Android.Widget.ArrayAdapter<T>: a list of items, each shown as its text in a row inflated from a layout.
using System.Collections.Generic;
using Android.Content;
using Android.Views;

namespace Android.Widget
{
	public class ArrayAdapter<T> : BaseAdapter
	{
		readonly List<T> objects;
		readonly int resource;

		public ArrayAdapter (Context context, int textViewResourceId) : this (context, textViewResourceId, new List<T> ())
		{
		}

		public ArrayAdapter (Context context, int textViewResourceId, IList<T> objects)
		{
			Context = context;
			resource = textViewResourceId;
			this.objects = new List<T> (objects);
		}

		public Context Context { get; }

		public override int Count => objects.Count;

		public override Java.Lang.Object GetItem (int position) => Android.Runtime.JavaValue.Of (objects [position]);

		public override long GetItemId (int position) => position;

		/// <summary>
		/// Ignored in this stub, unlike Android's ArrayAdapter, which keeps this layout for the
		/// rows of the spinner's drop-down list.
		/// </summary>
		public void SetDropDownViewResource (int resource)
		{
		}

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			var view = convertView ?? LayoutInflater.From (Context).Inflate (resource, null);
			var text = view as TextView ?? view.FindViewById<TextView> (Android.Resource.Id.Text1);
			text.Text = objects [position]?.ToString ();
			return view;
		}
	}
}
