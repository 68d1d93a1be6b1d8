// Stand-in for Xamarin.Android's Android.Widget.GridView: one child per adapter row.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
	public class GridView : AbsListView
	{
		public GridView (Context context) : base (context)
		{
		}

		public GridView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		protected GridView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Ignored in this stub, unlike Android's GridView, which arranges its items in this many
		/// columns.
		/// </summary>
		public void SetNumColumns (int numColumns)
		{
		}

		public void SetVerticalSpacing (int verticalSpacing)
		{
		}
	}
}
