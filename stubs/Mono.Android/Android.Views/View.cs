// Stand-in for Xamarin.Android's Android.Views.View: an in-memory view with id, visibility, enabled, tag, layout params and click/long-click/touch events.
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
	public class View : Java.Lang.Object
	{
		public View (Context context)
		{
			Context = context;
		}

		public View (Context context, IAttributeSet attrs) : this (context)
		{
		}

		public View (Context context, IAttributeSet attrs, int defStyle) : this (context)
		{
		}

		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Context Context { get; }

		public int Id { get; set; } = -1;

		public ViewStates Visibility { get; set; }

		public virtual bool Enabled { get; set; } = true;

		public bool Focusable { get; set; }

		public Java.Lang.Object Tag { get; set; }

		/// <summary>The ViewGroup this view was added to, or null.</summary>
		public ViewGroup Parent { get; internal set; }

		public ViewGroup.LayoutParams LayoutParameters { get; set; }

		public Drawable Background { get; set; }

		public bool ScrollbarFadingEnabled { get; set; } = true;

		public void SetMinimumHeight (int minHeight)
		{
		}

		// The frame, set by Layout (the stand-in runs no layout pass of its own, so it stays 0 until the host lays a view out).
		public int Left { get; private set; }
		public int Top { get; private set; }
		public int Right { get; private set; }
		public int Bottom { get; private set; }
		public int Width => Right - Left;
		public int Height => Bottom - Top;

		public int MeasuredWidth { get; private set; }
		public int MeasuredHeight { get; private set; }

		protected virtual void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			SetMeasuredDimension (MeasureSpec.GetSize (widthMeasureSpec), MeasureSpec.GetSize (heightMeasureSpec));
		}

		protected void SetMeasuredDimension (int measuredWidth, int measuredHeight)
		{
			MeasuredWidth = measuredWidth;
			MeasuredHeight = measuredHeight;
		}

		/// <summary>Places the view; a changed size is told to OnSizeChanged.</summary>
		public void Layout (int l, int t, int r, int b)
		{
			SetFrame (l, t, r, b);
		}

		protected virtual bool SetFrame (int left, int top, int right, int bottom)
		{
			int oldWidth = Width, oldHeight = Height;
			bool changed = left != Left || top != Top || right != Right || bottom != Bottom;
			Left = left;
			Top = top;
			Right = right;
			Bottom = bottom;
			if (Width != oldWidth || Height != oldHeight)
				OnSizeChanged (Width, Height, oldWidth, oldHeight);
			return changed;
		}

		protected virtual void OnSizeChanged (int w, int h, int oldw, int oldh)
		{
		}

		/// <summary>Draws the view onto the canvas (OnDraw).</summary>
		public virtual void Draw (Canvas canvas)
		{
			OnDraw (canvas);
		}

		/// <summary>The token of the window the view is attached to; the stand-in has no window manager, so none.</summary>
		public IBinder WindowToken => null;

		public event EventHandler Click;

		/// <summary>Calls the click handlers (as Android's performClick); true if there was one.</summary>
		public virtual bool PerformClick ()
		{
			if (Click == null)
				return false;
			Click (this, EventArgs.Empty);
			return true;
		}

		/// <summary>Gives a touch (from the host) to the view.</summary>
		public virtual bool DispatchTouchEvent (MotionEvent e)
		{
			return OnTouchEvent (e);
		}

		public virtual bool OnTouchEvent (MotionEvent e)
		{
			return false;
		}

		protected virtual void OnDraw (Canvas canvas)
		{
		}

		/// <summary>Asks for a redraw; nothing is on screen to redraw.</summary>
		public void Invalidate ()
		{
		}

		public bool PerformHapticFeedback (FeedbackConstants feedbackConstant, FeedbackFlags flags)
		{
			// The stand-in device has no vibrator motor.
			return false;
		}

		public bool RequestFocus ()
		{
			return Focusable && Visibility == ViewStates.Visible;
		}

		public void SetBackgroundResource (int resid)
		{
		}

		public void SetBackgroundColor (Color color)
		{
		}

		public void SetBackgroundDrawable (Drawable d)
		{
			Background = d;
		}

		public void SetPadding (int left, int top, int right, int bottom)
		{
		}

		public T FindViewById<T> (int id) where T : View
		{
			return (T) FindViewById (id);
		}

		/// <summary>This view or the first descendant with the id (depth first), or null.</summary>
		public View FindViewById (int id)
		{
			return FindViewTraversal (id);
		}

		internal virtual View FindViewTraversal (int id)
		{
			return id == Id ? this : null;
		}

		public static class MeasureSpec
		{
			public static int GetSize (int measureSpec) => measureSpec & 0x3fffffff;
		}
	}
}
