// Stand-in for Xamarin.Android's Android.Widget.TimePicker: an hour and minute, the current time until set.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
	public class TimePicker : FrameLayout
	{
		public TimePicker (Context context) : this (context, null)
		{
		}

		public TimePicker (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			var now = DateTime.Now;
			CurrentHour = now.Hour;
			CurrentMinute = now.Minute;
		}

		protected TimePicker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public int CurrentHour { get; set; }

		public int CurrentMinute { get; set; }
	}
}
