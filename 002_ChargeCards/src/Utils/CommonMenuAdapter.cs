/*
 * Supplies one styled button per grid item to a grid view, sizing text and height by the screen
 * class that AppInfo reports. Buttons are created once and recycled. Each call to GetView restyles
 * the background and copies the item's text and tag, so a press is identified through the button's
 * Tag and the shared Click handler rather than through GetItem.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Widget;
using Android.Views;
using LanvoDex;

namespace ChargeCards.Utils
{
    public class CommonMenuAdapter : BaseAdapter
    {
        Android.Content.Context context;
        List<GridItem> gridItems;

        // Give opportunity to those who use this class to add more height to fit
        // buttons to the entire screen.
        public int IncreaseButtonHeight = 0;

        #region "Constructors"
        public CommonMenuAdapter(Android.Content.Context c, List<GridItem> pGridItems)
        {
            // Constuctor
            this.context = c;
            this.gridItems = pGridItems;
            
        }
        #endregion
        #region "Custom events handlers"
        /// <summary>
        /// Attached only when a new button is built, so handlers should be subscribed before the
        /// grid first draws its views.
        /// </summary>
        public event EventHandler Click;
        #endregion
        #region "BaseAdapter overrides"
        #region "Accessors"
        // Return the size
        public override int Count { get { return gridItems.Count; } }
        #endregion
        //  Get the data item associated with the specified position in the data set
        public override Java.Lang.Object GetItem(int position)
        {
            // No item object is exposed; the item's tag travels on the button instead.
            return null;
        }
        // Get the row id associated with the specified position in the list
        public override long GetItemId(int position)
        {
            return 0;
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            Button button;
            float textSize = 30;
            int height;
            // A new button is built and styled only when there is no view to reuse.
            if (convertView == null)
            {
                button = new Button(context);
                if (AppInfo.IsTinyScreen())
                {
                    button.SetPadding(5, 5, 5, 5);
                }
                else
                {
                    button.SetPadding(10, 10, 10, 10);
                }
                // Default for screens that are neither tiny, small nor large: text 30 sp and
                // height scaled from 65 plus the extra. Example: on a large screen at least 960
                // tall, 5 items give a height scaled from 100 plus the extra, and 6 or more give
                // 95, while text stays 30.
                height = AppInfo.ScaledHeight(65 + IncreaseButtonHeight);
                if (AppInfo.IsTinyScreen())
                {
                    textSize = 20;
                    height = AppInfo.ScaledHeight(15 + IncreaseButtonHeight);
                }
                else
                {
                    if (AppInfo.IsSmallScreen())
                    {
                        textSize = 24;
                        height = AppInfo.ScaledHeight(40 + IncreaseButtonHeight);
                    }
                    else
                    {
                        if (AppInfo.IsLargeScreen())
                        {
                            if (AppInfo.ScreenHeight < 960)
                            {
                                textSize = 25;
                                height = AppInfo.ScaledHeight(70 + IncreaseButtonHeight);
                            }
                            else
                            {
                                if (gridItems.Count < 6)
                                {
                                    height = AppInfo.ScaledHeight(100 + IncreaseButtonHeight);
                                }
                                else
                                {
                                    height = AppInfo.ScaledHeight(95 + IncreaseButtonHeight);
                                }
                            }
                        }
                    }
                }

                button.SetTextSize(Android.Util.ComplexUnitType.Sp, textSize);
                // Fills the row's width; height is the value picked above.
                button.LayoutParameters = new Android.Widget.AbsListView.LayoutParams(Android.Views.ViewGroup.LayoutParams.FillParent, height);
                button.SetTextColor(Android.Graphics.Color.White);
                button.SetShadowLayer(3, 3, 2, Android.Graphics.Color.Black);

                if (Click != null)
                {
                    button.Click += Click;
                }
            }
            else
            {
                button = (Button)convertView;
            }
            // Done for both new and recycled buttons, since a recycled button still shows the
            // previous item's background, text and tag.
            var pColor = GradientColor.AllGradients()[0];

            button.SetBackgroundDrawable(GradientColor.NewGradient(pColor));
            var item = gridItems[position];
            button.Text = item.Text;
            button.Tag = item.Tag;

            return button;
        }
        #endregion

    }
}
