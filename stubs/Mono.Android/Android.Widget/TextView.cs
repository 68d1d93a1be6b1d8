// Stand-in for Xamarin.Android's Android.Widget.TextView: keeps its text and how it is shown (size, color, gravity, hint, error).
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	public class TextView : View
	{
		public TextView (Context context) : base (context)
		{
		}

		public TextView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public TextView (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle)
		{
		}

		protected TextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual string Text { get; set; } = "";

		public string Hint { get; set; }

		/// <summary>The error shown on the field, or null.</summary>
		public string Error { get; set; }

		IInputFilter[] filters = new IInputFilter[0];

		/// <summary>Kept for the typing host; the stand-in applies no filter itself.</summary>
		public IInputFilter[] GetFilters () => filters;

		public void SetFilters (IInputFilter[] filters) => this.filters = filters;

		/// <summary>The text size as last set.</summary>
		public float TextSize { get; set; }

		public int CurrentTextColor { get; private set; }

		public Paint Paint { get; } = new Paint ();

		public GravityFlags Gravity { get; set; }

		public Typeface Typeface { get; set; }

		public InputTypes InputType { get; set; }

		public void SetText (int resid)
		{
			Text = Context.Resources.GetText (resid);
		}

		/// <summary>Makes the view exactly that many pixels tall.</summary>
		public void SetHeight (int pixels)
		{
			SetMinimumHeight (pixels);
			if (LayoutParameters != null)
				LayoutParameters.Height = pixels;
		}

		public void SetTextSize (ComplexUnitType unit, float size)
		{
			TextSize = size;
		}

		public void SetTextColor (Color color)
		{
			CurrentTextColor = color.ToArgb ();
		}

		/// <summary>A text shadow only changes the drawing, which the stand-in does not do.</summary>
		public void SetShadowLayer (float radius, float dx, float dy, Color color)
		{
		}
	}
}
