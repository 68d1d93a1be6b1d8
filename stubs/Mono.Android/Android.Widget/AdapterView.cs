// Stand-in for Xamarin.Android's Android.Widget.AdapterView (and AdapterView<T>): shows one child per adapter row, raises ItemClick/ItemSelected.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	public abstract class AdapterView : ViewGroup
	{
		public const int InvalidPosition = -1;

		int selectedPosition = InvalidPosition;
		int reportedPosition = InvalidPosition;

		protected AdapterView (Context context) : base (context)
		{
		}

		protected AdapterView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		protected AdapterView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public event EventHandler<ItemClickEventArgs> ItemClick;
		public event EventHandler<ItemSelectedEventArgs> ItemSelected;

		internal abstract IAdapter RawAdapter { get; }

		public int Count => RawAdapter?.Count ?? 0;

		public int SelectedItemPosition => selectedPosition;

		public Java.Lang.Object SelectedItem => selectedPosition >= 0 && selectedPosition < Count ? RawAdapter.GetItem (selectedPosition) : null;

		public Java.Lang.Object GetItemAtPosition (int position) => RawAdapter?.GetItem (position);

		public long GetItemIdAtPosition (int position) => RawAdapter?.GetItemId (position) ?? long.MinValue;

		/// <summary>Calls the ItemClick handlers for the row (as Android's performItemClick); true if there was one.</summary>
		public bool PerformItemClick (View view, int position, long id)
		{
			if (ItemClick == null)
				return false;
			ItemClick (this, new ItemClickEventArgs (view, position));
			return true;
		}

		public virtual void SetSelection (int position)
		{
			selectedPosition = position;
			// Android tells ItemSelected after the next layout pass, once per change.
			AndroidDevice.Post (CheckSelectionChanged);
		}

		void CheckSelectionChanged ()
		{
			if (selectedPosition == reportedPosition || selectedPosition < 0 || selectedPosition >= Count)
				return;
			reportedPosition = selectedPosition;
			ItemSelected?.Invoke (this, new ItemSelectedEventArgs (GetChildAt (selectedPosition), selectedPosition));
		}

		bool layoutRequested;

		/// <summary>Asks for a layout pass, which runs on the UI thread after the work now running (as in Android).</summary>
		internal void RequestPopulate ()
		{
			if (layoutRequested)
				return;
			layoutRequested = true;
			AndroidDevice.Post (Populate);
		}

		/// <summary>Makes the children again from the adapter's rows (what a layout pass does), handing the old rows back for reuse.</summary>
		void Populate ()
		{
			layoutRequested = false;
			var old = new List<View> ();
			for (int i = 0; i < ChildCount; i++)
				old.Add (GetChildAt (i));
			RemoveAllViews ();
			var adapter = RawAdapter;
			for (int i = 0; adapter != null && i < adapter.Count; i++)
				AddView (adapter.GetView (i, i < old.Count ? old [i] : null, this));
		}

		public class ItemClickEventArgs : EventArgs
		{
			public ItemClickEventArgs (View view, int position)
			{
				View = view;
				Position = position;
			}

			public View View { get; }
			public int Position { get; }
		}

		public class ItemSelectedEventArgs : ItemClickEventArgs
		{
			public ItemSelectedEventArgs (View view, int position) : base (view, position)
			{
			}
		}
	}

	public abstract class AdapterView<T> : AdapterView where T : class, IAdapter
	{
		T adapter;

		protected AdapterView (Context context) : base (context)
		{
		}

		protected AdapterView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		protected AdapterView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal override IAdapter RawAdapter => adapter;

		public virtual T Adapter {
			get => adapter;
			set {
				if (adapter is BaseAdapter oldBase)
					oldBase.DataSetChanged -= RequestPopulate;
				adapter = value;
				if (adapter is BaseAdapter newBase)
					newBase.DataSetChanged += RequestPopulate;
				RequestPopulate ();
			}
		}
	}
}
