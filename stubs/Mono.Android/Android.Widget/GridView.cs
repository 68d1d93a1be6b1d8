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

		public int NumColumns { get; private set; } = 1;

		public int VerticalSpacing { get; private set; }

		public void SetNumColumns (int numColumns)
		{
			NumColumns = numColumns;
		}

		public void SetVerticalSpacing (int verticalSpacing)
		{
			VerticalSpacing = verticalSpacing;
		}
	}
}
