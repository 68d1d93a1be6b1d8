// Stand-in for Xamarin.Android's Android.Widget.ScrollView: a ViewGroup; the stand-in does no layout.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	public class ScrollView : FrameLayout
	{
		public ScrollView (Context context) : base (context)
		{
		}

		public ScrollView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		protected ScrollView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
