// Stand-in for Xamarin.Android's Android.Widget.DatePicker: a date (month 0-based), today's until set.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
	public class DatePicker : FrameLayout
	{
		public DatePicker (Context context) : this (context, null)
		{
		}

		public DatePicker (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			var today = DateTime.Today;
			UpdateDate (today.Year, today.Month - 1, today.Day);
		}

		protected DatePicker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public int Year { get; private set; }

		public int Month { get; private set; }

		public int DayOfMonth { get; private set; }

		/// <summary>
		/// Stores the values as given in this stub, unlike Android's DatePicker, which clamps the
		/// date to its minimum and maximum dates.
		/// </summary>
		public void UpdateDate (int year, int month, int dayOfMonth)
		{
			Year = year;
			Month = month;
			DayOfMonth = dayOfMonth;
		}
	}
}
