// Stand-in for Xamarin.Android's Android.Views.ViewGroup: a view with children.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
	public abstract class ViewGroup : View
	{
		readonly List<View> children = new List<View> ();

		protected ViewGroup (Context context) : base (context)
		{
		}

		protected ViewGroup (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public int ChildCount => children.Count;

		public View GetChildAt (int index)
		{
			return index >= 0 && index < children.Count ? children [index] : null;
		}

		public virtual void AddView (View child)
		{
			AddView (child, child.LayoutParameters ?? GenerateDefaultLayoutParams ());
		}

		/// <summary>
		/// Unlike Android, which throws when the child already has a parent, this stub just
		/// reassigns Parent.
		/// </summary>
		public virtual void AddView (View child, LayoutParams lp)
		{
			child.LayoutParameters = lp;
			child.Parent = this;
			children.Add (child);
		}

		public virtual void RemoveAllViews ()
		{
			foreach (var child in children)
				child.Parent = null;
			children.Clear ();
		}

		protected virtual LayoutParams GenerateDefaultLayoutParams ()
		{
			return new LayoutParams (LayoutParams.WrapContent, LayoutParams.WrapContent);
		}

		/// <summary>
		/// An id of -1 matches views that have no id here; Android's findViewById returns null for
		/// it.
		/// </summary>
		internal override View FindViewTraversal (int id)
		{
			if (id == Id)
				return this;
			foreach (var child in children) {
				var found = child.FindViewTraversal (id);
				if (found != null)
					return found;
			}
			return null;
		}

		public class LayoutParams : Java.Lang.Object
		{
			public const int FillParent = -1;
			public const int MatchParent = -1;
			public const int WrapContent = -2;

			public LayoutParams (int width, int height)
			{
				Width = width;
				Height = height;
			}

			public int Width { get; set; }

			public int Height { get; set; }
		}

		public class MarginLayoutParams : LayoutParams
		{
			public MarginLayoutParams (int width, int height) : base (width, height)
			{
			}

			public int LeftMargin { get; set; }
			public int TopMargin { get; set; }
			public int RightMargin { get; set; }
			public int BottomMargin { get; set; }

			public void SetMargins (int left, int top, int right, int bottom)
			{
				LeftMargin = left;
				TopMargin = top;
				RightMargin = right;
				BottomMargin = bottom;
			}
		}
	}
}
