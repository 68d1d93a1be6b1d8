/*
 * A view for drawing a signature with a finger. The stroke in progress builds up in mPath and
 * OnDraw paints it over an offscreen bitmap. On lift the path is drawn into that bitmap through
 * mCanvas and reset. Each resize creates a fresh bitmap and canvas in OnSizeChanged, which
 * discards earlier strokes, and setBitmap replaces them with a supplied image. Signed becomes true
 * on the first move and false again after ClearCanvas.
 */
using System;
using Android.Graphics;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace LanvoDex.Controls
{
    public class SignatureView : View
    {
        /// <summary>
        /// The minimum movement in pixels on either axis before a new curve segment is added, which
        /// filters out small jitter.
        /// </summary>
        private const float TOUCH_TOLERANCE = 4f;

        public Paint mPaint;
        private Paint mBitmapPaint;
        private Bitmap mBitmap;
        private Canvas mCanvas;
        private Path mPath;
        private float mX;
        private float mY;
        /// <summary>
        /// Used only by ClearCanvas. The value has no alpha byte, so erasing with it leaves
        /// transparent pixels and OnDraw's white fill shows through.
        /// </summary>
        public int backgroundColor1 = 0xAAAAAA;
        public Android.Graphics.Color mColor = new Android.Graphics.Color(170, 170, 170);

        public bool Signed = false;

        public SignatureView(Context context, Android.Util.IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public SignatureView(Context context, Android.Util.IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
            Initialize();
        }
        private void Initialize()
        {
            // A blue, round-capped 6-pixel stroke, used for the live path and again when a stroke
            // is committed to the bitmap.
            mPaint = new Paint();
            mPaint.AntiAlias = true;
            mPaint.Dither = true;
            mPaint.Color = Color.Blue;
            mPaint.SetStyle(Paint.Style.Stroke);
            mPaint.StrokeJoin = Paint.Join.Round;
            mPaint.StrokeCap = Paint.Cap.Round;
            mPaint.StrokeWidth = 6;

            mPath = new Path();
            mBitmapPaint = new Paint(PaintFlags.Dither);
        }
        public void ClearCanvas()
        {
            try
            {
                // Throws if no bitmap has been created yet or if it is immutable.
                mBitmap.EraseColor(backgroundColor1);
            }
            catch (System.Exception)
            {
                // When a bitmap exists, it is replaced with a blank one of the same size. The
                // paints and the path are rebuilt in either case.
                if (mBitmap != null)
                    mBitmap = Android.Graphics.Bitmap.CreateBitmap(mBitmap.Width, mBitmap.Height, Android.Graphics.Bitmap.Config.Argb8888);
                Initialize();
            }
            Signed = false;
            Invalidate();
        }
        /// <summary>
        /// Returns the live bitmap that later strokes keep drawing into, not a copy.
        /// </summary>
        public Bitmap getBitmap()
        {
            return mBitmap;
        }
        /// <summary>
        /// A bitmap set here is wrapped by mCanvas, so later strokes go to it. An immutable bitmap
        /// is copied first.
        /// </summary>
        public void setBitmap(Bitmap pBitMap)
        {
            mBitmap = pBitMap.IsMutable ? pBitMap : pBitMap.Copy(Bitmap.Config.Argb8888, true);
            mCanvas = new Canvas(mBitmap);
            Invalidate();
        }
        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            base.OnSizeChanged(w, h, oldw, oldh);
            mBitmap = Bitmap.CreateBitmap(w, h, Bitmap.Config.Argb8888);
            mCanvas = new Canvas(mBitmap);
        }

        /// <summary>
        /// Draws in three layers: a white fill so transparent areas look white, then the committed
        /// strokes, then the stroke in progress.
        /// </summary>
        protected override void OnDraw(Canvas canvas)
        {
            canvas.DrawColor(new Color(255, 255, 255, 255));
            canvas.DrawBitmap(mBitmap, 0, 0, mBitmapPaint);
            canvas.DrawPath(mPath, mPaint);
        }

        private void touch_start(float x, float y)
        {
            mPath.Reset();
            mPath.MoveTo(x, y);
            mX = x;
            mY = y;
        }
        /// <summary>
        /// Each accepted move adds a quadratic curve to the midpoint between the stored point and
        /// the new one, with the stored point as control. From (0,0) a move to (10,4) curves to
        /// (5,2). Smaller moves are skipped, but Signed still becomes true.
        /// </summary>
        private void touch_move(float x, float y)
        {
            float dx = Math.Abs((x - mX));
            float dy = Math.Abs((y - mY));
            if (dx >= TOUCH_TOLERANCE || dy >= TOUCH_TOLERANCE)
            {
                mPath.QuadTo(mX, mY, (x + mX) / 2, (y + mY) / 2);
                mX = x;
                mY = y;
            }
            Signed = true;
        }

        private void touch_up()
        {
            // Runs the path from the last midpoint to the last accepted point before it is
            // committed.
            mPath.LineTo(mX, mY);
            // commit the path to our offscreen
            mCanvas.DrawPath(mPath, mPaint);
            // kill this so we don't double draw
            mPath.Reset();
        }

        /// <summary>
        /// Returns true for every event so the view keeps receiving a gesture's Move and Up events.
        /// Other actions such as Cancel are ignored, and the next Down resets the path.
        /// </summary>
        public override bool OnTouchEvent(MotionEvent e)
        {
            float x = e.GetX();
            float y = e.GetY();

            switch (e.Action)
            {
                case MotionEventActions.Down:
                    touch_start(x, y);
                    Invalidate();
                    break;
                case MotionEventActions.Move:
                    touch_move(x, y);
                    Invalidate();
                    break;
                case MotionEventActions.Up:
                    touch_up();
                    Invalidate();
                    break;
            }
            return true;
        }

    }
}
