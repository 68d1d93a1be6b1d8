/*
 * Builds a one-column menu of three buttons on the shared activity, with the choices: a cashing
 * map, a list of cashing locations, and a way back to the main menu. Show inflates the layout,
 * attaches handlers, fills a list of GridItem entries and gives it to the nested MenuAdapter,
 * which makes one button per entry. Each entry's tag is a CashingMenuOption value. The static
 * click handler reads that value from the tapped view and either opens a link, opens a web form,
 * or changes the current step and redraws.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using ChargeCards.Utils;
using ChargeCards.Enums;
using LanvoDex;


namespace ChargeCards.Forms
{
	public class CashingLocationsMenu
	{
		protected TextView tvAppInfo;
		protected ImageView imgLogo, imgBack;
		protected TextView tvTitle;
        protected Button buttonCharge, buttonHelp;
		protected LinearLayout 	llMain;
		protected GridView gridMenuButtons;

		/// <summary>
		/// Static, so it holds whatever Application.MyApplication was when this class was first
		/// used.
		/// </summary>
		private static Activity _context = Application.MyApplication;
		/// <summary>
		/// Show appends to this list and never clears it, so each Show call on the same instance
		/// adds three more entries.
		/// </summary>
		private List<GridItem> gridItems = new List<GridItem>();
	
	
		public void Show()
		{
			InitializeComponents ();

			AddEvents ();

			//action button functionality
			gridItems.Add(new GridItem ((int)CashingMenuOption.Map, String.Format("{0}", _context.Resources.GetText(Resource.String.title_cashing_map))));
			gridItems.Add(new GridItem ((int)CashingMenuOption.CashingLocations, String.Format("{0}", _context.Resources.GetText(Resource.String.menu_cashing_locations))));
			// The literal 2 equals CashingMenuOption.MainMenu, so this entry routes back to the
			// main menu.
			gridItems.Add(new GridItem (2, _context.Resources.GetText(Resource.String.title_cashing_menu)));
			gridMenuButtons.Adapter = new MenuAdapter(_context, gridItems);
			gridMenuButtons.SetNumColumns(1);
		}

		/// <summary>
		/// Map opens URL_CASHING_LOCATIONS in an outside viewer through ActionView.
		/// CashingLocations opens URL_CASHING_LOC in a WebViewForm that returns to
		/// CashingLocationsMenu. MainMenu sets the step and redraws. Any other tag does nothing.
		/// </summary>
		private static void OnTabButtonItemClick(View sender)
		{
			sender.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
			// The view's tag is unboxed to int and then cast to the menu enum, so the tag must
			// hold one of its values.
			var actionText = (CashingMenuOption)(int) sender.Tag;

			Application.LogEvent(String.Format("{0} clicked", actionText.ToString()));

			switch(actionText) 
			{
				case CashingMenuOption.Map:
					var intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(Application.MyDriverInfo.URL_CASHING_LOCATIONS));
					Application.MyApplication.StartActivity(intent);
					break;
				case CashingMenuOption.CashingLocations:
					var locationsFrom = new WebViewForm(Application.MyDriverInfo.URL_CASHING_LOC,null,ChargeStep.CashingLocationsMenu);
					locationsFrom.Show(false);
					break;
				case CashingMenuOption.MainMenu:
					ChargeCards.Utils.AppInfo.CurrentStep = ChargeStep.MainMenu;
					Application.DisplayStep();
					break;
			}
		}

		private void AddEvents()
		{
			imgBack.Visibility = ViewStates.Visible;
			imgBack.Click += OnButtonBackClick;
			imgLogo.Click += delegate { Application.DisplayStep(); };
			// Taps reach the same handler from the grid's item click and from the buttons' own
			// Click handlers.
			gridMenuButtons.ItemClick += (sender, args) => OnTabButtonItemClick((View) sender);
			tvTitle.Visibility = ViewStates.Gone;
		}

		private void OnButtonBackClick(object sender, EventArgs e) 
		{
			imgBack.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
			// Back always leads to the help menu, whatever step came before.
			ChargeCards.Utils.AppInfo.CurrentStep = ChargeStep.HelpMenu;
			Application.DisplayStep();
		}
		
		private void InitializeComponents()
		{
		    _context.SetContentView (Resource.Layout.cashing_locations_menu);
		    tvAppInfo = _context.FindViewById<TextView> (Resource.Id.tvAppInfoCashingLocations);
		    tvTitle = _context.FindViewById<TextView> (Resource.Id.tvTitleMap);
		    imgLogo = _context.FindViewById<ImageView> (Resource.Id.imgLogoMap);
		    imgBack = _context.FindViewById<ImageView> (Resource.Id.btnBackCashingLocations);
		    gridMenuButtons = _context.FindViewById<GridView> (Resource.Id.buttonGridCashingRoadMenu);
		    llMain = _context.FindViewById<LinearLayout> (Resource.Id.linearLayoutMainMap);
			buttonCharge = _context.FindViewById<Button> (Resource.Id.btnChargeCashingLocations);
			buttonHelp = _context.FindViewById<Button> (Resource.Id.btnHelpCashingLocations);			
		}

		
		/// <summary>
		/// Turns the shared GridItem list into styled buttons; the list is held by reference, not
		/// copied.
		/// </summary>
		public class MenuAdapter : BaseAdapter
		{
			Context context;
			List<GridItem> gridItems = new List<GridItem>();

			public MenuAdapter(Context c, List<GridItem> pGridItems) 
			{
				context = c;
				gridItems = pGridItems;
			}
			
			public override int Count
			{
				get { return gridItems.Count; }
			}
			
			/// <summary>
			/// Nothing reads items or ids from the adapter; each button carries its choice in its
			/// Tag.
			/// </summary>
			public override Java.Lang.Object GetItem(int position)
			{
				return null;
			}
			
			public override long GetItemId(int position)
			{
				return 0;
			}

			const int buttonPadding = 10;
			public override View GetView(int position, View convertView, ViewGroup parent)
			{
				Button button;
				GradientColor gradientColor;
				int buttonHeight;

				// A new button is sized, styled and given its click handler only here. A recycled
				// view is reused as it is, which keeps one handler per button.
				if (convertView == null) 
				{
					button = new Button(context);
					// Small screens get ScaledHeight(50) with 20sp text, large screens
					// ScaledHeight(170) with 35sp, and all others ScaledHeight(100) with 30sp.
					if (AppInfo.IsSmallScreen()) {
						buttonHeight = AppInfo.ScaledHeight(50);
						button.SetTextSize(Android.Util.ComplexUnitType.Sp, 20);
					} else if (AppInfo.IsLargeScreen()) {
						buttonHeight = AppInfo.ScaledHeight(170);
						button.SetTextSize(Android.Util.ComplexUnitType.Sp, 35);
					} else {
						buttonHeight = AppInfo.ScaledHeight(100);
						button.SetTextSize(Android.Util.ComplexUnitType.Sp, 30);
					}

					// Width -1 is MATCH_PARENT, so each button fills the grid's single column.
					button.LayoutParameters = new AbsListView.LayoutParams(-1, buttonHeight);
					button.SetTextColor(Android.Graphics.Color.White);
					button.SetShadowLayer(3f, 3f, 2f, Android.Graphics.Color.Black);
					button.SetPadding(buttonPadding, buttonPadding, buttonPadding, buttonPadding);
					button.Click += (sender, e) => OnTabButtonItemClick((View) sender);
					
				} else 
				{
					button = (Button) convertView;
				}
				
				// Every button gets the first gradient, and it is set again on each call, recycled
				// buttons included.
				gradientColor = GradientColor.AllGradients()[0];
				button.SetBackgroundDrawable(GradientColor.NewGradient(gradientColor));
				
				GridItem gridItem = gridItems[position];
				// Text and tag are set on every call so a recycled button shows the entry for its
				// new position.
				button.Text = gridItem.Text;
				button.Tag = gridItem.Tag;
				
				return button;
			}
		}

		/// <summary>
		/// These numbers are the tags stored on the menu buttons.
		/// </summary>
		private enum CashingMenuOption
		{
			CashingLocations = 0,
			Map = 1,
			MainMenu = 2
		}
	}
}
