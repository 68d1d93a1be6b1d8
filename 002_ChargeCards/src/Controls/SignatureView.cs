/*
 * Captures a finger-drawn signature as a bitmap. Touch down starts a path, moves extend it with
 * smoothed curves, and lifting the finger paints the path onto an offscreen bitmap and resets it.
 * OnDraw shows white, then the bitmap, then any stroke still in progress. The bitmap is created in
 * OnSizeChanged, so ClearCanvas and getBitmap rely on the view having been laid out. Signed turns
 * true on the first move event.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Views;

namespace ChargeCards.Controls
{
    public class SignatureView: View
    {
        public Paint mPaint;
        public int backgroundColor1 = Android.Graphics.Color.White.ToArgb();

        public bool Signed;

        private void Init()
        {
            mPaint = new Paint();
            mPaint.Dither = true;
            mPaint.Color = Color.Blue;
            mPaint.SetStyle(Paint.Style.Stroke);
            mPaint.StrokeJoin = Paint.Join.Round;
            mPaint.StrokeCap = Paint.Cap.Round;
            mPaint.StrokeWidth = 6;
            mPaint.AntiAlias = true;

            mBitmapPaint = new Paint(PaintFlags.Dither);
            mPath = new Path();
        }

        public void ClearCanvas()
        {
            mBitmap.EraseColor(backgroundColor1);
        }

        public Android.Graphics.Bitmap getBitmap()
        {
            return this.mBitmap;
        }

        private Bitmap mBitmap;
        private Canvas mCanvas;
        private Path mPath;
        private Paint mBitmapPaint;
        private float mX, mY;
        /// <summary>
        /// Minimum movement in pixels on either axis before a new curve segment is added, which
        /// filters finger jitter.
        /// </summary>
        private const float TOUCH_TOLERANCE = 4;

        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            base.OnSizeChanged(w, h, oldw, oldh);
            mBitmap = Bitmap.CreateBitmap(w, h, Bitmap.Config.Argb8888);
            mCanvas = new Canvas(mBitmap);
        }

        protected override void OnDraw(Canvas canvas)
        {
            canvas.DrawColor(new Color(255, 255, 255, 255));
            canvas.DrawBitmap(mBitmap, 0, 0, mBitmapPaint);
            canvas.DrawPath(mPath, mPaint);
        }

        private void TouchStart(float x, float y)
        {
            mPath.Reset();
            mPath.MoveTo(x, y);
            mX = x;
            mY = y;
        }

        private void TouchMove(float x, float y)
        {
            float dx = Math.Abs(x - mX);
            float dy = Math.Abs(y - mY);
            if (dx >= TOUCH_TOLERANCE || dy >= TOUCH_TOLERANCE)
            {
                // Uses the last point as control and ends at the midpoint; for example, moving
                // from (0,0) to (10,0) adds a segment ending at (5,0).
                mPath.QuadTo(mX, mY, (x + mX) / 2, (y + mY) / 2);
                mX = x;
                mY = y;
            }

            Signed = true;
        }

        private void TouchUp()
        {
            // Closes the stroke at the last accepted point and commits it to the bitmap, so it
            // persists after the path is reset.
            mPath.LineTo(mX, mY);
            mCanvas.DrawPath(mPath, mPaint);
            mPath.Reset();
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            float x1 = e.GetX();
            float y4 = e.GetY();

            switch (e.Action)
            {
                case MotionEventActions.Move:
                {
                    TouchMove(x1, y4);
                    Invalidate();
                    break;
                }

                case MotionEventActions.Up:
                {
                    TouchUp();
                    Invalidate();
                    break;
                }

                case MotionEventActions.Down:
                {
                    TouchStart(x1, y4);
                    Invalidate();
                    break;
                }
            }
            // Returning true claims the gesture, so the following move and up events keep arriving
            // here.
            return true;
        }
    }
}
