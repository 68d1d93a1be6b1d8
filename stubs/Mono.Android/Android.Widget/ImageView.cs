// Stand-in for Xamarin.Android's Android.Widget.ImageView: keeps the image it shows (a resource id, bitmap or drawable).
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	public class ImageView : View
	{
		public ImageView (Context context) : base (context)
		{
		}

		public ImageView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		protected ImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>The drawable resource id last given to SetImageResource (0 if the image came otherwise).</summary>
		public int ImageResource { get; private set; }

		public Bitmap ImageBitmap { get; private set; }

		public Drawable Drawable { get; private set; }

		public void SetImageResource (int resId)
		{
			ImageResource = resId;
			ImageBitmap = null;
			Drawable = null;
		}

		public void SetImageBitmap (Bitmap bm)
		{
			ImageResource = 0;
			ImageBitmap = bm;
			Drawable = new BitmapDrawable (bm);
		}

		public void SetImageDrawable (Drawable drawable)
		{
			ImageResource = 0;
			ImageBitmap = null;
			Drawable = drawable;
		}
	}
}
