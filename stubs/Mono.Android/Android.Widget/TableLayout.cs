// Stand-in for Xamarin.Android's Android.Widget.TableLayout: a ViewGroup; the stand-in does no layout.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	public class TableLayout : LinearLayout
	{
		public TableLayout (Context context) : base (context)
		{
		}

		public TableLayout (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		protected TableLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
