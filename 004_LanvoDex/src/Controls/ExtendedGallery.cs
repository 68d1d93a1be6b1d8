/*
 * A Gallery subclass whose OnFling returns true without calling the base method, so fling gestures
 * are consumed here. The constructors pass their arguments through to Gallery.
 */
using Android.Gestures;
using Android.Content;
using Android.Util;
using Android.Widget;
using Android.Views;

namespace LanvoDex.Controls
{
    public class ExtendedGallery : Gallery
    {
        public ExtendedGallery(Context context, Android.Util.IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
        }
        public ExtendedGallery(Context context, Android.Util.IAttributeSet attrs)
            : base(context, attrs)
        {
        }
        public ExtendedGallery(Context context)
            : base(context)
        {
        }
        /// <summary>
        /// Compares the horizontal positions of two events: e2 lying left of e1 counts as scrolling
        /// left.
        /// </summary>
        private bool IsScrollingLeft(MotionEvent e1, MotionEvent e2)
        {
            return e2.GetX() < e1.GetX();
        }
        private bool IsScrollingRight(MotionEvent e1, MotionEvent e2)
        {
            return e2.GetX() > e1.GetX();
        }
        public override bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY)
        {
            return true;
        }
    }
}
