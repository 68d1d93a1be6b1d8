/*
 * Builds a one-column menu screen with three buttons that let a driver load this month's or last
 * month's transaction list, or return to the main menu. Show loads the layout through
 * GetReferences and fills the shared static item list the first time. It then binds a MenuAdapter
 * that draws each item as a styled button whose Tag carries the item number. Tapping a button
 * calls MenuButtonClick, which turns that tag into MyDriverInfoLoadType and logs the choice. It
 * then either sends a transaction-list request behind a wait screen or switches the application
 * step back to the main menu.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

using ChargeCards.Enums;
using ChargeCards.Utils;
using LanvoDex;
using ChargeCards;
using MobileTransWebAPI.Controllers;

namespace ChargeCards.Forms
{
    public class ListTransMenu
    {
		/// <summary>
		/// Static, so it is filled once and shared with MenuAdapter, which reads its count and its
		/// entries by position; the Count check in Show stops repeated visits from adding
		/// duplicates.
		/// </summary>
		private static List<GridItem> MenuItems = new List<GridItem> ();

        private DriverInfo MyDriverInfo;
        /// <summary>
        /// The shared application activity, used for the layout, the view lookups and the string
        /// resources.
        /// </summary>
        private Activity Activity = Application.MyApplication;
        protected TextView tvAppInfo;
        protected ImageView imgLogo;
        protected TextView tvTitle;
        protected ImageView imgBack;
        protected Button buttonCharge;
        protected LinearLayout llMain;
        protected GridView gridMenuButtons;
        protected Button buttonHelp;

        public void Show ()
        {
            // Must run first, because SetContentView replaces the whole screen; the view fields
            // and click handlers below then attach to fresh views on every Show.
            GetReferences ();

            tvAppInfo.Text = Application.VersionLabel;

            if (MenuItems.Count == 0)
            {
                // Tags 0, 1 and 2 match the enum values CurrentMonth, LastMonth and MainMenu, and
                // MenuButtonClick relies on that match.
                MenuItems.Add(new GridItem(0, Activity.Resources.GetText(Resource.String.MainMenu1_12_months)));
                MenuItems.Add(new GridItem(1, Activity.Resources.GetText(Resource.String.MainMenu4_12_months)));
                MenuItems.Add(new GridItem(2, Activity.Resources.GetText(Resource.String.MainMenu3_MelvaVoManager)));
            }

            imgLogo.Click += (b, c) => {
                Application.DisplayStep();
            };

            tvTitle.SetText (Resource.String.MainMenuTitle);
            tvTitle.Visibility = ViewStates.Gone;

            imgBack.Visibility = ViewStates.Visible;

            imgBack.Click += (b, c) => {
                imgBack.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
                AppInfo.CurrentStep = ChargeStep.MainMenu;
                Application.DisplayStep();
            };

            gridMenuButtons.SetNumColumns (1);
            gridMenuButtons.Adapter = new MenuAdapter (Activity);

            gridMenuButtons.ItemClick += (b, c) => {
                MenuButtonClick((View)b);
            };
        }

        private void GetReferences() {
            Activity.SetContentView(Resource.Layout.MainMenuTablet);

            tvAppInfo = Activity.FindViewById<TextView>(Resource.Id.tvAppInfo);
            imgLogo = Activity.FindViewById<ImageView>(Resource.Id.imageviewLogo);
            tvTitle = Activity.FindViewById<TextView>(Resource.Id.tvTitle);
            imgBack = Activity.FindViewById<ImageView>(Resource.Id.imgBack);
            buttonCharge = Activity.FindViewById<Button>(Resource.Id.buttonCharge);
            llMain = Activity.FindViewById<LinearLayout>(Resource.Id.llMain);
            gridMenuButtons = Activity.FindViewById<GridView>(Resource.Id.gridMenuButtons);
            buttonHelp = Activity.FindViewById<Button>(Resource.Id.buttonHelp);
        }

		/// <summary>
		/// Member order matters, because the integer tag on each menu button is cast straight to
		/// this enum; for example, tag 1 means LastMonth.
		/// </summary>
		private enum MyDriverInfoLoadType {
			CurrentMonth,
			LastMonth,
			MainMenu
		}

        private static void MenuButtonClick (View view)
        {
            view.PerformHapticFeedback (FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);

            // For example, the second item was given tag 1 in Show, which GetView copies onto its
            // button; here it becomes LastMonth.
            MyDriverInfoLoadType loadType = (MyDriverInfoLoadType)(int)view.Tag;

			TransListRequest tlr = new TransListRequest ();
            tlr.AffDriverID = Application.MyDriverInfo.AffiliateDriverID;
            tlr.DriverID = Application.MyDriverInfo.DriverID;

            // For example, this gives "MyDriverInfoLoad-CurrentMonth".
            string xtype = string.Format ("MyDriverInfoLoad-{0}", loadType.ToString ());

            Application.LogEvent (xtype);

            switch (loadType) {
                case MyDriverInfoLoadType.CurrentMonth:
                    SendTransListRequest (true);
                    break;
                case MyDriverInfoLoadType.LastMonth:
                    SendTransListRequest (false);
                    break;
                case MyDriverInfoLoadType.MainMenu:
                    AppInfo.CurrentStep = ChargeStep.MainMenu;

                    Application.DisplayStep ();
                    break;
            }
        }

        private static void SendTransListRequest (bool currentMonth)
        {
			// The wait screen is shown before the request is sent; true asks for the current month
			// and false for the previous one.
			new PleaseWaitForm().Show ();

			TransListRequest tlr = new TransListRequest ();
            tlr.CurrentMonth = currentMonth;
            tlr.SendRequest();
        }

        public class MenuAdapter : BaseAdapter
        {
            Context context;

            public MenuAdapter(Context c)
            {
                context = c;
            }

            public override int Count
            {
				get { return MenuItems.Count; }
            }

            /// <summary>
            /// Items are not exposed through the adapter; GetView reads MenuItems directly, and the
            /// button Tag carries each item's identity.
            /// </summary>
            public override Java.Lang.Object GetItem(int position)
            {
                return null;
            }

            public override long GetItemId(int position)
            {
                return 0;
            }

            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                Button b;
                float textSize;
                int height;

                // Base size; only the large-screen case below raises it, to 40.
                textSize = 35;

                // A new button is made only when there is no recycled view, and its size, colours
                // and click handler are set once here; background, text size, text and tag are
                // refreshed for every position below.
                if (convertView == null) {
                    b = new Button (context);

                    height = ChargeCards.Utils.AppInfo.ScaledHeight (100);
                    b.SetPadding(10, 10, 10, 10);

                    // Tiny screens get ScaledHeight(50); screens that are neither tiny nor small
                    // but large get ScaledHeight(150) with 40 sp text; all others keep
                    // ScaledHeight(100).
                    if (ChargeCards.Utils.AppInfo.IsTinyScreen()) {
                        height = ChargeCards.Utils.AppInfo.ScaledHeight (50);
                    } else
                        if (!ChargeCards.Utils.AppInfo.IsSmallScreen()) {
                            if (ChargeCards.Utils.AppInfo.IsLargeScreen()) {
                                height = ChargeCards.Utils.AppInfo.ScaledHeight (150);
                                textSize = 40;
                            } else {
                                textSize = 35;
                            }
                        }

                    // Rows shrink only when there are more than three items, which the three
                    // entries added in Show do not reach.
                    if (MenuItems.Count > 3 && !ChargeCards.Utils.AppInfo.IsLargeScreen ()) {
                        height -= 17;
                    }

                    b.LayoutParameters = new GridView.LayoutParams (GridView.LayoutParams.MatchParent, height);

                    b.SetTextColor(Android.Graphics.Color.White);
                    b.SetShadowLayer(3, 3, 2, Android.Graphics.Color.Black);

                    // The handler is attached only to new buttons, so a recycled button does not
                    // get a second handler.
                    b.Click += (sender, e) => {
                        MenuButtonClick((View)sender);
                    };
                } else {
                    b = (Button)convertView;
                }

                GradientColor gradient = GradientColor.AllGradients () [0];

                b.SetBackgroundDrawable (GradientColor.NewGradient (gradient));

                GridItem gi = MenuItems [position];

				// Labels longer than 20 characters after trimming lose 5 sp; for example, a
				// 25-character label on a new large-screen button gets 35 instead of 40.
				if (gi.Text.Trim ().Length > 20) {
					textSize -= 5;
				}

                b.SetTextSize(Android.Util.ComplexUnitType.Sp, textSize);

                b.Text = gi.Text;
                // MenuButtonClick reads this tag back to choose the action.
                b.Tag = gi.Tag;

                return b;
            }
        }
    }
}
