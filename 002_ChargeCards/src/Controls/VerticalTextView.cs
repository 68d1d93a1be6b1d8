/*
 * A TextView that draws its text turned a quarter turn: bottom-to-top by default, or top-to-bottom
 * when the gravity read at construction is exactly VerticalGravityMask. The constructors fix the
 * direction once. SetFrame swaps the frame's width and height, and Draw rotates the canvas to
 * match before the base TextView paints.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace ChargeCards.Controls
{
    public class VerticalTextView : TextView
    {
        /// <summary>
        /// True for top-to-bottom text. It is set only in the constructors and read only by Draw.
        /// </summary>
        bool topDown;

        public VerticalTextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            var grav = Gravity;
            // Any gravity other than exactly VerticalGravityMask is replaced, so text starts at
            // the top of the unrotated layout.
            if (grav != GravityFlags.VerticalGravityMask)
            {
                Gravity = GravityFlags.Top | GravityFlags.FillHorizontal;
            }
            if (grav == GravityFlags.VerticalGravityMask)
            {
                topDown = true;
            }
            else
            {
                topDown = false;
            }
        }

        public VerticalTextView(Context context, IAttributeSet attrs, int defStyle): base(context, attrs, defStyle)
        {
            var grav = Gravity;
            if (grav != GravityFlags.VerticalGravityMask)
            {
                Gravity = GravityFlags.Top | GravityFlags.FillHorizontal;
            }
            if (grav == GravityFlags.VerticalGravityMask)
            {
                topDown = true;
            }
            else
            {
                topDown = false;
            }
		}
		
		protected override void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			base.OnMeasure (widthMeasureSpec, heightMeasureSpec);
			SetMeasuredDimension (MeasuredWidth, MeasuredHeight);
		}
		
		protected override bool SetFrame (int l, int t, int r, int b)
		{
			// Keeps left and top and swaps the extents: a frame of l=0, t=0, r=100, b=40 becomes
			// 0, 0, 40, 100.
			return base.SetFrame (l, t, l + (b - t), t + (r - l));
		}
		
		public override void Draw (Canvas canvas)
		{
			canvas.Save ();
			// Bottom-to-top shifts the origin down by Height and turns -90 degrees; top-to-bottom
			// shifts right by Width and turns 90 degrees.
			if (!topDown) {
				canvas.Translate (0, Height);
				canvas.Rotate (-90);
			} else {
				canvas.Translate (Width, 0);
				canvas.Rotate (90);
			}
			
			Paint.Color = new Android.Graphics.Color(CurrentTextColor);
			canvas.ClipRect (0, 0, Width, Height);
			base.Draw (canvas);
		}


    }
}
