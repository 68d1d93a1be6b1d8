// Stand-in for Xamarin.Android's Android.Widget.BaseAdapter: tells the views showing it when its data changed.
using System;
using Android.Views;

namespace Android.Widget
{
	public abstract class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter
	{
		/// <summary>Raised by NotifyDataSetChanged (Android's DataSetObserver.onChanged).</summary>
		internal event Action DataSetChanged;

		public abstract int Count { get; }

		public abstract Java.Lang.Object GetItem (int position);

		public abstract long GetItemId (int position);

		public abstract View GetView (int position, View convertView, ViewGroup parent);

		public virtual void NotifyDataSetChanged ()
		{
			DataSetChanged?.Invoke ();
		}
	}
}
