// Stand-in for Xamarin.Android's Android.Widget.Gallery: a horizontal strip of rows; a fling moves the selection by one.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	public class Gallery : AbsSpinner
	{
		public Gallery (Context context) : base (context)
		{
		}

		public Gallery (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public Gallery (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle)
		{
		}

		protected Gallery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public void SetSpacing (int spacing)
		{
		}

		/// <summary>A fling to the left (negative velocity) shows the next row, to the right the previous one.</summary>
		public virtual bool OnFling (MotionEvent e1, MotionEvent e2, float velocityX, float velocityY)
		{
			int next = SelectedItemPosition + (velocityX < 0 ? 1 : -1);
			if (next >= 0 && next < Count)
				SetSelection (next);
			return true;
		}
	}
}
