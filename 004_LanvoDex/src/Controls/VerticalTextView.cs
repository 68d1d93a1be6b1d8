/*
 * A TextView drawn turned by 90 degrees. OnMeasure measures with the width and height specs
 * swapped, then swaps the measured sizes back, so horizontal text fits a tall box. OnDraw rotates
 * the canvas and draws the text layout directly. The text reads top to bottom when the XML gravity
 * is exactly FillVertical, and bottom to top otherwise.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace LanvoDex.Controls
{
    public class VerticalTextView : TextView
    {
        private bool mTopDown;

        public VerticalTextView(Context context, Android.Util.IAttributeSet attrs)
            : base(context, attrs)
        {
            Initialize();
        }

        public VerticalTextView(Context context, Android.Util.IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
            Initialize();
        }

        private void Initialize()
        {
            if (Gravity == GravityFlags.FillVertical)
            {
                this.mTopDown = true;
            }
            else
            {
                // Any other gravity is replaced, so the layout is drawn from its top in the
                // rotated frame.
                Gravity = GravityFlags.Top | GravityFlags.FillHorizontal;
                this.mTopDown = false;
            }
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(heightMeasureSpec, widthMeasureSpec);
            SetMeasuredDimension(MeasuredHeight, MeasuredWidth);
        }

        protected override void OnDraw(Canvas canvas)
        {
            var textPaint = this.Paint;
            textPaint.Color = new Color(CurrentTextColor);
            canvas.Save();

            // Two possible directions to rotate the text
            if (this.mTopDown)
            {
                // Translating then rotating +90 puts the layout origin at the top-right so lines
                // run downward. The else branch uses the bottom-left and -90 so they run upward.
                canvas.Translate(Width, 0);
                canvas.Rotate(90);
            }
            else
            {
                canvas.Translate(0, Height);
                canvas.Rotate(-90);
            }

            canvas.Translate(CompoundPaddingLeft, CompoundPaddingTop);
            this.Layout.Draw(canvas);
            canvas.Restore();
        }
    }
}
