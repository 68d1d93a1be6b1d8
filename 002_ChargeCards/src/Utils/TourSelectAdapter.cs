namespace ChargeCards.Utils
{
    using Android.Content;
    using Android.Graphics;
    using Android.Graphics.Drawables;
    using Android.Widget;
    using ChargeCards.Ride.Views;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class TourSelectAdapter : BaseAdapter
    {
        /// <summary>
        /// Hold the context
        /// </summary>
        private Context _ctx;

        /// <summary>
        /// Holds the List of Tours
        /// </summary>
        List<TourDetail> _data;

        /// <summary>
        /// The list is kept by reference, so later changes to it show up through Count and GetView.
        /// </summary>
        public TourSelectAdapter(Context c, List<TourDetail> pTourList)
        {
            _ctx = c;
            _data = pTourList;
        }

        /// <summary>
        /// Gets the count of the Tours
        /// </summary>
        public override int Count
        {
            get { return _data.Count; }
        }

        /// <summary>
        /// Gets an item from the list
        /// </summary>
        /// <param name="position">item position to select</param>
        /// <returns>the item selected</returns>
        public override Java.Lang.Object GetItem(int position)
        {
            // Items are not exposed as Java objects; callers must read the list itself.
            return null;
        }

        /// <summary>
        /// Determines which item is selected from the list
        /// </summary>
        /// <param name="position">position to check</param>
        /// <returns>the ItemID</returns>
        public override long GetItemId(int position)
        {
            // The image resource ID serves as the row ID, so two cards with the same image share
            // an ID.
            return _data[position].ImageID;
        }

        /// <summary>
        /// Gets the view of the Tour at the given position
        /// </summary>
        /// <param name="position">position of the Tour</param>
        /// <param name="convertView">view to reuse</param>
        /// <param name="parent">parent view</param>
        /// <returns>the view of the Tour</returns>
        public override Android.Views.View GetView(int position, Android.Views.View convertView, Android.Views.ViewGroup parent)
        {
            TourDetail td = _data[position];
            ChargeCards.Ride.Views.TourCard tour = td.TourCardView;
            // A full collection runs on every row request.
            GC.Collect();

            // A recycled convertView is reused only when it is already this position's own card;
            // otherwise this position's card is taken or made and bound.
            if (convertView == null || tour == null || convertView != tour.TourCardView)
            {
                if (tour == null)
                {
                    tour = new TourCard();
                }

                convertView = tour.TourCardView;

                // Bitmap and text are only set when the title differs, so a cached card is not
                // reloaded each time.
                if (tour.TitleTextView.Text != td.Title)
                {
                    tour.TitleTextView.Text = td.Title;
                    tour.DescriptionTextView.Text = td.Message;
                    tour.TourImageView.SetImageResource(td.ImageID);
                    td.TourCardView = tour;
                }

                // The card is drawn 70 pixels narrower than the screen, e.g. 650 on a
                // 720-pixel-wide display.
                tour.TourCardLayout.LayoutParameters.Width = AppInfo.MyMetrics.WidthPixels - 70;
            }
            return convertView;
        }

        /// <summary>
        /// Scales the image so its width becomes pSizePixel, keeping the aspect ratio. The drawable
        /// must be a BitmapDrawable, or the cast throws.
        /// </summary>
        private void ReSizeImageBitmap(ImageView pImage, int pSizePixel)
        {
            var imageDrawable = pImage.Drawable;
            var imageBitmap = ((BitmapDrawable)imageDrawable).Bitmap;
            var height = imageBitmap.Height;
            var width = imageBitmap.Width;

            // For example, a 200x100 bitmap with pSizePixel 100 gives a scale of 0.5 and a 100x50
            // result. A zero width yields an infinite scale.
            float scale = (float)pSizePixel / width;

            // create matrix for the manipulation
            var matrix = new Matrix();

            matrix.PostScale(scale, scale);

            // resize the bit map
            var resizedImageBitmap = Bitmap.CreateBitmap(imageBitmap,
                                                         0,
                                                         0,
                                                         width,
                                                         height,
                                                         matrix,
                                                         true);

            // set values
            var resultImageDrawable = new BitmapDrawable(resizedImageBitmap);
            pImage.SetImageDrawable(resultImageDrawable);

            // The view is sized from the bitmap that was actually made, which can be rounded.
            width = resizedImageBitmap.Width;
            height = resizedImageBitmap.Height;

            // The parent must be a RelativeLayout, or this cast throws.
            var paramsIcon = (RelativeLayout.LayoutParams)pImage.LayoutParameters;
            paramsIcon.Width = width;
            paramsIcon.Height = height;

            pImage.LayoutParameters = paramsIcon;
        }
        /// <summary>
        /// Converts DIP to pixel
        /// </summary>
        /// <param name="dip">dip value to convert</param>
        /// <returns>integer of the dip</returns>
        private int convertDIPtoPixel(int dip)
        {
            // For example, 10 dip at density 1.5 rounds to 15 pixels.
            var density = Application.MyApplication.ApplicationContext.Resources.DisplayMetrics.Density;
            return System.Convert.ToInt32(System.Math.Round(dip * density));
        }
    }
}
