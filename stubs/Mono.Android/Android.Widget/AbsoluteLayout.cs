// Stand-in for Xamarin.Android's Android.Widget.AbsoluteLayout.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	/// <summary>
	/// Places no child at its x and y in this stub, unlike Android's AbsoluteLayout.
	/// </summary>
	public class AbsoluteLayout : ViewGroup
	{
		public AbsoluteLayout (Context context) : base (context)
		{
		}

		public AbsoluteLayout (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		protected AbsoluteLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
