// Stand-in for Xamarin.Android's Android.Widget.TableRow: a ViewGroup; the stand-in does no layout.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	public class TableRow : LinearLayout
	{
		public TableRow (Context context) : base (context)
		{
		}

		public TableRow (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		protected TableRow (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
