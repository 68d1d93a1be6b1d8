using Android.Content;
using Android.Util;
using Android.Widget;
using Android.Views;

namespace ChargeCards.Controls
{
	public class ExtendedGallery : Gallery
	{
		public ExtendedGallery(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
		}

		public ExtendedGallery(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		public ExtendedGallery(Context context) : base(context)
		{
		}



		bool IsScrollingLeft(MotionEvent e1, MotionEvent e2)
		{
			// e2 is the later event, so a smaller x means the finger moved left.
			return e2.GetX() < e1.GetX();
		}

		bool IsScrollingRight(MotionEvent e1, MotionEvent e2)
		{
			return e2.GetX() > e1.GetX();
		}

		/// <summary>
		/// Swallows a fling at either end of the gallery so it cannot move past the first or last
		/// item. Returning true marks the event as handled without scrolling.
		/// </summary>
		public override bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY)
		{
			bool isLeft, isRight;

			isLeft = IsScrollingLeft(e1, e2);
			isRight = IsScrollingRight(e1, e2);

			// Figure out which way that the user's flinging
			if (isRight)
			{
				// Going left... see if we're at the beginning of gallery
				if (this.SelectedItemPosition == 0)
				{
					// At the beginning, don't allow the fling to pass
					return true;
				}
			}
			else
			{
				if (isLeft)
				{
					// Going right... see if we're at the end of the gallery
					if (this.SelectedItemPosition == (this.Count - 1))
					{
						// At the end, don't allow the fling to pass
						return true;
					}
				}
			}

			// A fling with no horizontal movement is neither left nor right and always reaches the
			// base.
			return base.OnFling(e1, e2, velocityX, velocityY);
		}
	}
}
