// Stand-in for Xamarin.Android's Android.Widget.AbsSpinner: selects the first row when it gets an adapter.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
	public abstract class AbsSpinner : AdapterView<ISpinnerAdapter>
	{
		protected AbsSpinner (Context context) : base (context)
		{
		}

		protected AbsSpinner (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		protected AbsSpinner (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs)
		{
		}

		protected AbsSpinner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public override ISpinnerAdapter Adapter {
			get => base.Adapter;
			set {
				base.Adapter = value;
				SetSelection (value != null && value.Count > 0 ? 0 : InvalidPosition);
			}
		}

		/// <summary>
		/// The animate flag is ignored in this stub, unlike Android, which can animate the move to
		/// the new row.
		/// </summary>
		public void SetSelection (int position, bool animate)
		{
			SetSelection (position);
		}
	}
}
