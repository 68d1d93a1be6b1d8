/*
 * Builds and runs the main menu screen on the application's single activity. Show loads the layout
 * and fills a list of grid entries from the driver's settings. It then sizes the charge button, an
 * optional help button and the grid cells by screen class and column count, and hands the entries
 * to an adapter. Each button and cell stores a MainMenu value in its Tag. Every click goes through
 * processClick to DoStep, which changes the current step, starts a charge or asks for a PIN. The
 * activity and column count are static, so the nested adapter reads the column count that Show
 * chose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Util;

using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using ChargeCards.Enums;
using ChargeCards.Utils;
using LanvoDex;

namespace ChargeCards.Forms
{
	public class MainMenuCtr
	{

		#region Variables
		List<GridItem> mGridItems = new List<GridItem>();
		/// <summary>
		/// Static so the nested adapter can read it; Show sets it before the adapter is created.
		/// </summary>
		static int mNumCols = 1;
        MobileTransWebAPI.Controllers.DriverInfo mDriverInfo ;
        int mHeight;

        /// <summary>
        /// Holds the view inflated by AskForPin so that PinOkClicked can read the PIN field from
        /// the same dialog.
        /// </summary>
        static View mPinView;
        static Activity mActivity;

        protected TextView tvAppInfo;
        protected ImageView imgLogo;
        protected TextView tvTitle;
        protected Button buttonCharge;
        protected LinearLayout llMain;
        protected GridView gridMenuButtons;
        protected Button buttonHelp;

		#endregion

		/// <summary>
		/// Runs once, on the first use of the class, so every instance and every static handler
		/// works against this one activity.
		/// </summary>
		static MainMenuCtr()
		{


			mActivity = Application.MyApplication;
		}


		#region Methods
        /// <summary>
        /// Init must come first because it sets the content view and binds all the widget fields
        /// used below.
        /// </summary>
        public void Show()
        {

            Init();

			if(Application.MyDriverInfo.ChargeKioskSlip)
				mGridItems.Add(new GridItem((int)MainMenu.ChargeVoucher, "Charge Card Voucher"));
			mGridItems.Add(new GridItem((int)MainMenu.ChargeHistory, mActivity.Resources.GetText(Resource.String.menu_charge_hist)));
			mGridItems.Add(new GridItem((int)MainMenu.SignUpDriver, mActivity.Resources.GetText(Resource.String.menu_sign_up)));
			mGridItems.Add(new GridItem((int)MainMenu.Help, "Help"));

			buttonCharge.Tag = (int)MainMenu.Charge;
            buttonCharge.Text = "Charge";

			// With the voucher entry enabled there are four entries and two columns; without it
			// there are three entries and one column.
			if(mGridItems.Count >= 4)
				mNumCols = 2;
			else
				mNumCols = 1;

			// Small screens always get 25; otherwise one column gives 35, and two columns give 30
			// on large screens and 25 elsewhere.
			float fontSize = 30;
			if(AppInfo.IsSmallScreen())
				fontSize = 25f;
			else if(mNumCols == 1)
				fontSize = 35f;
			else if(mNumCols == 2)
			{
				fontSize = 30f;
				if(!AppInfo.IsLargeScreen())
					fontSize = 25f;
			}
			else
				fontSize = 20f;

			var layoutParams = buttonCharge.LayoutParameters;
			buttonCharge.SetPadding(10, 0, 10, 0);

			// Tiny screens use a fixed 45 pixels, not a scaled height. On small screens mHeight is
			// only assigned when there are fewer than four entries or more than one column;
			// otherwise it keeps its current value.
			if(AppInfo.IsTinyScreen())
			{
				mHeight = 45;
				buttonCharge.SetTextSize(ComplexUnitType.Sp, 25f);
			}
			else if(AppInfo.IsSmallScreen())
			{
				if(mGridItems.Count < 4 || mNumCols > 1)
					mHeight = AppInfo.ScaledHeight(50);
				buttonCharge.SetTextSize(ComplexUnitType.Sp, 25f);
			}
			else
			{
				mHeight = AppInfo.ScaledHeight(100);
				if(AppInfo.IsLargeScreen())
					mHeight = AppInfo.ScaledHeight(130);
				else if(mGridItems.Count > 4)
					mHeight -= 25;
				// Example: three entries in one column give 3 / 1 = 3, so the scaled height of 100
				// drops by 25; four entries in two columns give 2 and stay unchanged.
				if(mGridItems.Count / mNumCols > 2)
					mHeight -= 25;
			}

			layoutParams.Height = mHeight;

			buttonCharge.LayoutParameters = layoutParams;

			buttonCharge.SetTextColor(Android.Graphics.Color.White);
			buttonCharge.Visibility = ViewStates.Visible;
			buttonCharge.Click += (object sender, EventArgs e) => processClick(sender as View);

			// With four entries in two columns the grid is already even, so Tour goes on the
			// separate help button. Otherwise Tour is appended as a grid cell, making three
			// entries four.
			if(mGridItems.Count % 2 == 0 && mNumCols > 1)
			{
				buttonHelp.Tag = (int)MainMenu.Tour;
				buttonHelp.Text = "Help/About";

				layoutParams = buttonHelp.LayoutParameters;
				buttonHelp.SetPadding(10, 0, 10, 0);

				if(AppInfo.IsTinyScreen() || AppInfo.IsSmallScreen())
					buttonHelp.SetTextSize(ComplexUnitType.Sp, 25f);

				layoutParams.Height = mHeight;
				buttonHelp.LayoutParameters = layoutParams;
				buttonHelp.Visibility = ViewStates.Visible;
	
				buttonHelp.Click += (object sender, EventArgs e) => processClick(sender as View);
			}
			else
				mGridItems.Add(new GridItem((int)MainMenu.Tour, "Take a Tour"));

            tvTitle.Text = "Drivers, start charging here";
            tvAppInfo.Text = Application.VersionLabel;

			// create an adapter
			gridMenuButtons.SetNumColumns(mNumCols);
            // The adapter receives this height and font size, but it may replace the height for
            // some screen classes when there are two columns.
            MainMenuAdapter mainMenuAdapter = new MainMenuAdapter(mActivity, mGridItems, mHeight, fontSize);
			gridMenuButtons.Adapter = mainMenuAdapter;

			gridMenuButtons.ItemClick += (object sender, AdapterView.ItemClickEventArgs e) => processClick(sender as View);

            // Applied last, so it overrides the 25 sp set earlier on tiny and small screens.
            buttonCharge.SetTextSize(ComplexUnitType.Sp, fontSize);
			if(buttonHelp != null)
				buttonHelp.SetTextSize(ComplexUnitType.Sp, fontSize);
		}

		/// <summary>
		/// Sets the content view and then looks up each widget by its numeric id; the lookups only
		/// find views in the layout that was just set.
		/// </summary>
		void Init()
		{
			mActivity.SetContentView(2130903097);
			tvAppInfo = mActivity.FindViewById<TextView>(2131230970);
			imgLogo = mActivity.FindViewById<ImageView>(2131230799);
			tvTitle = mActivity.FindViewById<TextView>(2131230804);
			buttonCharge = mActivity.FindViewById<Button>(2131230972);
			llMain = mActivity.FindViewById<LinearLayout>(2131230802);
			gridMenuButtons = mActivity.FindViewById<GridView>(2131230803);
			buttonHelp = mActivity.FindViewById<Button>(2131230973);
		}
		#endregion

		#region Control Methods
		/// <summary>
		/// The IgnoreGlobalSetting flag makes the tap vibrate even when the device's haptic setting
		/// is off. The Tag must hold a boxed int, or the cast throws.
		/// </summary>
		static void processClick(View v)
		{
			v.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
			
			MainMenu tag = (MainMenu)(int)v.Tag; 
			string eventMsg = string.Format("Main Menu: {0}", tag.ToString());
			Application.LogEvent( eventMsg);

			DoStep(tag);
		}

        /// <summary>
        /// Clears the PIN field and shows the driver's name, then forces the soft keyboard onto the
        /// PIN field so the driver can type at once.
        /// </summary>
        static void AskForPin()
        {
            LayoutInflater inflater = LayoutInflater.From(mActivity);
            mPinView = inflater.Inflate(Resource.Layout.get_pin, null);
            TextView tvDriverName = mPinView.FindViewById<TextView>(Resource.Id.getPinDialog_DriverName);
            tvDriverName.Text = Application.MyDriverInfo.DriverName;

            EditText txtPin = mPinView.FindViewById<EditText>(Resource.Id.getPinDialog_pin);
            txtPin.Text = "";

            AlertDialog dialog = new AlertDialog.Builder(mActivity).Create();
            dialog.SetIcon(16842845);
			dialog.SetView(mPinView);
            dialog.SetButton((int)DialogButtonType.Negative, "Ok", PinOkClicked);
            dialog.SetButton((int)DialogButtonType.Positive, "Cancel", PinCancelClicked);
            dialog.Show();

            txtPin.RequestFocus();
            Android.Views.InputMethods.InputMethodManager imm = mActivity.GetSystemService(Context.InputMethodService) as Android.Views.InputMethods.InputMethodManager;
            imm.ShowSoftInput(txtPin, Android.Views.InputMethods.ShowFlags.Forced);

            imm.ToggleSoftInput(Android.Views.InputMethods.ShowFlags.Forced, Android.Views.InputMethods.HideSoftInputFlags.ImplicitOnly);
        }

		/// <summary>
		/// Hides the keyboard using the pressed button's window token. It then compares the typed
		/// text with the driver's PIN as an exact string: a mismatch shows an error and stops, and
		/// a match opens the transaction list.
		/// </summary>
		static void PinOkClicked(object sender, DialogClickEventArgs e)
		{
            EditText txtPin = mPinView.FindViewById<EditText>(Resource.Id.getPinDialog_pin);

			AlertDialog a = sender as AlertDialog;
            Android.Views.InputMethods.InputMethodManager imm = mActivity.GetSystemService(Context.InputMethodService) as Android.Views.InputMethods.InputMethodManager;

			imm.HideSoftInputFromWindow(a.GetButton(e.Which).WindowToken, 0);

            if (txtPin.Text != Application.MyDriverInfo.DriverPin)
            {
                MessageForm mf = new MessageForm("Error", "The PIN you entered is invalid");
                mf.Show();
                return;
            }

			ListTransMenu ltm = new ListTransMenu();
			ltm.Show();            
		}
		
		static void PinCancelClicked(object sender, DialogClickEventArgs e)
		{
			AlertDialog a = sender as AlertDialog;

            Application.HideKeyboard(a.GetButton(e.Which));
		}
		#endregion

		#region Android Methods
		/// <summary>
		/// Charge and ChargeVoucher first build a fresh ChargeInfo from the current driver.
		/// ChargeHistory only opens the PIN dialog, and the transaction list follows from
		/// PinOkClicked. RideApp and unknown values reach default and do nothing.
		/// </summary>
		static void DoStep(MainMenu tag)
        {
			string eventMsg = string.Format("Main Menu: {0}", tag.ToString());
			Application.LogEvent(eventMsg);

			switch (tag)
			{
			case MainMenu.SignUpDriver:
				AppInfo.CurrentStep = ChargeStep.NewDriverSignUp;
				Application.DisplayStep();
				break;
			case MainMenu.Charge:
				Application.ChargeInfo = new ChargeInfo(Application.MyDriverInfo);
				DriverProcess.DoCharge();
				break;
			case MainMenu.Help:
				AppInfo.CurrentStep = ChargeStep.HelpMenu;
				Application.DisplayStep();
				break;
            case MainMenu.ChargeHistory:
                AskForPin();
                break;
            case MainMenu.ChargeVoucher:
                Application.ChargeInfo = new ChargeInfo(Application.MyDriverInfo);
                AppInfo.CurrentStep = ChargeStep.ChargeVoucher;
                Application.DisplayStep();
                break;
            case MainMenu.Tour:
                AppInfo.CurrentStep = ChargeStep.Tour;
                Application.DisplayStep();
                break;
			default:
				break;
			
			}

        }

		#endregion
		#region Inner Classes
		/// <summary>
		/// These values are the ints stored in view Tags, and processClick casts them back.
		/// </summary>
		private enum MainMenu 
		{ 
			Charge = 0, 
			ChargeHistory = 1, 
			SignUpDriver = 2,
			Help = 3, 
			RideApp = 4, 
            ChargeVoucher = 5,
            Tour = 6
		};


		/// <summary>
		/// Creates one button per GridItem, using the list passed in by Show.
		/// </summary>
		public class MainMenuAdapter : BaseAdapter
		{
            Context mContext;
			List<GridItem> mGridItems;
	        int mHeight;
			float mFontSize;
            public MainMenuAdapter(Context c, List<GridItem> pGridItems, int pHeight, float pFontSize)
            {
                mContext = c;
				mGridItems = pGridItems;
                mHeight = pHeight;
                mFontSize = pFontSize;
            }

            public override int Count
            {
                get 
				{
                    return mGridItems.Count; 
				}
            }

			/// <summary>
			/// Clicks are resolved from each button's Tag, so no code here reads the item or its
			/// id.
			/// </summary>
			public override Java.Lang.Object GetItem (int position)
			{
			    return null;
			}

			public override long GetItemId (int position)
			{
			    return 0;
			}

            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                Button button;

                if (convertView == null)
                {  // if it's not recycled, initialize some attributes
                    button = new Button(mContext);
                    if(AppInfo.IsTinyScreen())
                        button.SetPadding(5, 5, 5, 5);
                    else
                        button.SetPadding(10, 10, 10, 10);

                    // For two columns, tiny, small and large screens overwrite the adapter's
                    // stored height with 50, 75 or 170. That changed value also applies to cells
                    // created later. The font is 20 sp on tiny screens, 24 sp on small ones and 30
                    // sp elsewhere.
                    float fontSize = 30;
                    if(AppInfo.IsTinyScreen())
                    {
                        if (mNumCols == 2)
                            mHeight = 50;
                        fontSize = 20f;
                    }
                    else if(AppInfo.IsSmallScreen())
                    {
                        if (mNumCols == 2)
                            mHeight = 75;
                        fontSize = 24f;
                    }
                    else if(AppInfo.IsLargeScreen() && mNumCols == 2)
                        mHeight = 170;

                    button.SetTextSize(ComplexUnitType.Sp, fontSize);
                    // A width of -1 is MatchParent, so each button fills its grid column.
                    button.LayoutParameters = new AbsListView.LayoutParams(-1, mHeight);
                    button.SetTextColor(Android.Graphics.Color.White);
                    button.SetShadowLayer(3, 3, 2, Android.Graphics.Color.Black);

                    // The handler is attached only when the button is first created; a recycled
                    // button keeps its handler.
                    button.Click += (object sender, EventArgs e) => processClick(sender as View);
                }
                else
                {
                    button = (Button)convertView;
                }
                // Every cell uses the first gradient in the list.
                LanvoDex.GradientColor[] grads = LanvoDex.GradientColor.AllGradients();
                LanvoDex.GradientColor grad = grads[0];

                button.SetBackgroundDrawable(LanvoDex.GradientColor.NewGradient(grad));

                GridItem gridItem = mGridItems[position];

                button.Text = gridItem.Text;

                // The Tag is reassigned on every call because a recycled button still holds the
                // value of the cell it last showed.
                button.Tag = gridItem.Tag;

                
                return button;
            }

            
        }



		#endregion

	}

}
