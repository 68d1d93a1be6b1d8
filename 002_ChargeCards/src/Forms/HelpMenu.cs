/*
 * Builds and runs the help menu screen. Show loads the layout, rebuilds a static list of GridItem
 * tiles from the driver settings and card reader state, chooses one or two grid columns, and
 * attaches MenuAdapter, which draws each tile as a styled Button. Tile taps, grid item clicks and
 * the cab number button all reach processClick. It turns the view's integer Tag back into an
 * Options value and then either moves AppInfo.CurrentStep and calls Application.DisplayStep or
 * opens a WebViewForm. Quick taps on the logo open an admin password prompt whose success flips
 * the static adminUp flag. That flag decides whether an Admin tile is added on the next Show.
 */
using System;
using System.Collections.Generic;

using Android.Media;
using Android.Graphics;
using System.IO;

using ChargeCards.Utils;
using ChargeCards.Enums;

using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Android.Content;

using LanvoDex;
using MobileTransWebAPI.Controllers;

using ChargeCards.Forms;

namespace ChargeCards.Forms
{
	public class HelpMenu
	{
		protected ImageView imgLogo;
		protected ImageView btnBack;
		protected Button btnMyMelvaVo;
		protected LinearLayout llMain;
		protected GridView gridMenuButtons;
		protected Button btnMainMenu;
		protected TextView lblAppInfo;

		/// <summary>
		/// Field initializer, so it keeps the DriverInfo that Application.MyDriverInfo referenced
		/// when this HelpMenu was constructed; Show reads some settings from here and others from
		/// Application.MyDriverInfo directly.
		/// </summary>
		private DriverInfo myDriverInfo = Application.MyDriverInfo;

		/// <summary>
		/// Reads the static gridItems list, so Count and every view reflect whatever the most
		/// recent Show built.
		/// </summary>
		public class MenuAdapter : BaseAdapter
		{
			Context mContext;

			// create a new MenuAdapter
			public MenuAdapter(Context c)
			{
				mContext = c;
			}
			
			// track how many items for our finite array list
			public override int Count
			{
				get { return gridItems.Count; }
			}
			
			// required override since we extend BaseAdapter
			public override Java.Lang.Object GetItem(int position)
			{
				// Nothing is returned per item; click handling reads the Button's Tag instead.
				return null;
			}
			
			// required override since we extend BaseAdapter
			public override long GetItemId(int position)
			{
				return 0;
			}
			
			// returns a Button to be displayed
			public override View GetView(int position, View convertView, ViewGroup parent)
			{					
				Button b;

				GridItem myItem = gridItems[position];

				// A recycled button keeps the padding, height, text size and click handler from
				// when it was first created; only background, text and tag are refreshed below.
				if (convertView != null) // if it's not recycled, return the recycled version
				{
					b = ((Button)convertView);
				}
				else
				{
					b = new Button(mContext);

					if (AppInfo.IsTinyScreen()) {
						b.SetPadding(5, 5, 5, 5);
					} else {
						b.SetPadding(10, 10, 10, 10);
					}

					// Example: a tiny screen gives ScaledHeight(50) at 20sp, while a large screen
					// at least 960 high gives ScaledHeight(167) and keeps 30sp.
					int myHeight = AppInfo.ScaledHeight(100);
					float myTextSize = 30;

					if (AppInfo.IsTinyScreen()) {
						myHeight = AppInfo.ScaledHeight(50);
						myTextSize = 20;
					} else if (AppInfo.IsSmallScreen()) {
						myHeight = AppInfo.ScaledHeight(75);
						myTextSize = 24;
					} else if (AppInfo.IsLargeScreen()) {
						if (AppInfo.ScreenHeight >= 960) {
							myHeight = AppInfo.ScaledHeight(167);
						} else {
							myHeight = AppInfo.ScaledHeight(125);
							myTextSize = 25;
						}
					}

					// A 23-character label on a small screen drops from 24sp to 19sp.
					if (myItem.Text.Length > 22) {
						myTextSize -= 5;
					}

					b.SetTextSize(ComplexUnitType.Sp, myTextSize);

					b.LayoutParameters = new Android.Widget.AbsListView.LayoutParams(Android.Views.ViewGroup.LayoutParams.FillParent, myHeight);

					b.SetTextColor(Android.Graphics.Color.White);

					b.SetShadowLayer(3, 3, 2, Android.Graphics.Color.Black);

					// Attached once per new button, so a recycled button does not gain a second
					// handler.
					b.Click += (sender, e) => HelpMenu.processClick((View) sender);
				}

				// Every tile uses the first gradient in the list, whatever its position.
				GradientColor myColor = GradientColor.AllGradients()[0];

				b.SetBackgroundDrawable(GradientColor.NewGradient(myColor));

				b.Text = myItem.Text;

				// The integer Options value travels on the view so processClick can map the tap
				// back to an action.
				b.Tag = myItem.Tag;
				
				return b;
			}
		}

		/// <summary>
		/// Tile tags are these values cast to int; TrainingHotline, QuitApp and MyMelvaVo are
		/// handled in processClick but never added to the grid by Show.
		/// </summary>
		enum Options
		{
			Admin,
			MyMelvaVo,
			HowToVideos,
			CashingLocations,
			Redemption,
			MyProfile,
			NeedSwipe,
			PracticeSwipe,
			CabNumber,
			TrainingHotline,
			BookingApp,
			QuitApp
		}

		/// <summary>
		/// Logo tap counter and the start of its current three-second window, used by the handler
		/// in Show.
		/// </summary>
		private int incCabNoCount;
		private DateTime cabNoStartTime;

		private static int columnNo = 1;
		/// <summary>
		/// Static and shared with the nested adapter; Show replaces it with a new list on every
		/// call.
		/// </summary>
		private static List<GridItem> gridItems = new List<GridItem>();

		/// <summary>
		/// Static, so it survives new HelpMenu instances; ShowAdmin inverts it on each correct
		/// admin code.
		/// </summary>
		private static bool adminUp = false;

		private static Activity mActivity = Application.MyApplication;

		/// <summary>
		/// Shared by both password dialogs; ShowMyProfile's OK handler looks up its field through
		/// this at click time, so it reads whichever prompt was inflated last.
		/// </summary>
		private static View layout; // Used for password prompt inflater.

		public HelpMenu ()
		{
		}

		/// <summary>
		/// Replaces the activity's content, so it must run before any of the view fields are used.
		/// </summary>
		private void InitializeComponent()
		{
			mActivity.SetContentView(Resource.Layout.helpmenu);
			     
			imgLogo = mActivity.FindViewById<ImageView>(Resource.Id.imgLogo);
			btnBack = mActivity.FindViewById<ImageView>(Resource.Id.imgBack);
			btnMyMelvaVo = mActivity.FindViewById<Button>(Resource.Id.btnMyMelvaVo);
			llMain = mActivity.FindViewById<LinearLayout>(Resource.Id.llMain);
			gridMenuButtons = mActivity.FindViewById<GridView>(Resource.Id.grid_menu_buttons);
			btnMainMenu = mActivity.FindViewById<Button>(Resource.Id.btnMainMenu);
			lblAppInfo = mActivity.FindViewById<TextView>(Resource.Id.lblAppInfo);
		}

		public void Show()
		{
			InitializeComponent();

			lblAppInfo.Text = Application.VersionLabel;

			// A fresh list per call stops tiles from piling up when the screen is shown again.
			gridItems = new List<GridItem>();

			ViewGroup.LayoutParams p = btnMyMelvaVo.LayoutParameters;

			float btnMyMelvaVoTextSize = 30;

			if (AppInfo.IsTinyScreen()) {
				p.Height = AppInfo.ScaledHeight(45);

				btnMyMelvaVoTextSize = 20;
			} else if (AppInfo.IsSmallScreen()) {
				btnMyMelvaVoTextSize = 24;
			}

			imgLogo.Click += delegate {
				// cabNoStartTime starts at its default value, so the first tap always opens a new
				// window. Example: seven taps within three seconds of the first push the count to
				// 7, which exceeds 6, resets it and opens ShowAdmin.
				TimeSpan ts = DateTime.Now.Subtract(cabNoStartTime);

				if (ts.TotalSeconds > 3) {
					incCabNoCount = 0;

					cabNoStartTime = DateTime.Now;
				}

				incCabNoCount++;

				if (incCabNoCount > 6) {
					incCabNoCount = 0;

					ShowAdmin();
				}
			};

			btnMyMelvaVo.Click += delegate {
				btnMyMelvaVo.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
				Application.LogEvent("Help Menu: User clicked My MelvaVo");

				WebViewForm myWF = new WebViewForm(Application.MyDriverInfo.URL_MY_GETRIDE, null, ChargeStep.HelpMenu);
				// This button passes false to Show, while the tile paths in processClick pass
				// true.
				myWF.Show(false);
			};

			btnMyMelvaVo.SetTextSize(ComplexUnitType.Sp, btnMyMelvaVoTextSize);

			gridItems.Add(new GridItem((int) Options.HowToVideos, mActivity.Resources.GetText(Resource.String.strHowToVideos)));

			gridItems.Add(new GridItem((int) Options.CashingLocations, mActivity.Resources.GetText(Resource.String.strCashingLocations)));

			if (myDriverInfo.IsRedeemer) {
				gridItems.Add(new GridItem((int) Options.Redemption, mActivity.Resources.GetText(Resource.String.strRedemption)));
			}

			if (!Application.MyDriverInfo.DisplayLogout) {
				gridItems.Add(new GridItem((int) Options.MyProfile, mActivity.Resources.GetText(Resource.String.strMyProfile)));
			}

			// A Practice Swipe tile appears when either reader reports a device, otherwise a Need
			// Swipe tile takes its place.
			if ((Application.RenveDexReaderController != null && Application.RenveDexReaderController.IsDevicePresent)
			    || (Application.MilaRexReaderController != null && Application.MilaRexReaderController.IsReaderConnected)) {
				gridItems.Add(new GridItem((int) Options.PracticeSwipe, mActivity.Resources.GetText(Resource.String.strPracticeSwipe)));
			} else {
				gridItems.Add(new GridItem((int) Options.NeedSwipe, mActivity.Resources.GetText(Resource.String.strNeedSwipe)));
			}

			gridItems.Add(new GridItem((int) Options.BookingApp, "Booking App"));

			if (adminUp) {
				gridItems.Add(new GridItem((int) Options.Admin, "Admin Menu"));
			}

			if (myDriverInfo.AskForCabNo) {
				string cabNoFormat = "Cab #{0}";

				if (Application.MyDriverInfo.IsTaxiFleet()) {
					cabNoFormat = "#{0}";
				}

				// The cab number goes into the grid only when it makes the tile count even.
				// Example: How To, Cashing, Need Swipe and Booking App make 4, so the separate
				// btnMainMenu shows it; adding Redemption makes 5, so it becomes a sixth tile.
				if (gridItems.Count % 2 != 0) {
					gridItems.Add(new GridItem((int) Options.CabNumber, String.Format(cabNoFormat, Application.MyDriverInfo.VehicleNo)));
					btnMainMenu.Visibility = ViewStates.Gone;
				} else {
					// Same tag as the tile, so processClick treats both routes alike.
					btnMainMenu.Tag = (int) HelpMenu.Options.CabNumber;
					btnMainMenu.Visibility = ViewStates.Visible;
					btnMainMenu.SetTextSize(ComplexUnitType.Sp, btnMyMelvaVoTextSize);
					btnMainMenu.Text = String.Format(cabNoFormat, Application.MyDriverInfo.VehicleNo);

					btnMainMenu.Click += (sender, e) => processClick((View) sender);

					if (AppInfo.IsTinyScreen()) {
						p = btnMainMenu.LayoutParameters;
						p.Height = AppInfo.ScaledHeight(45);
					}
				}
			} else {
				btnMainMenu.Visibility = ViewStates.Gone;
			}

			btnBack.Click += delegate {
				btnBack.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);

				AppInfo.CurrentStep = ChargeStep.MainMenu;
				Application.DisplayStep();
			};

			// Large screens need at least four tiles for two columns, others only three; for
			// example three tiles give one column on a large screen and two elsewhere.
			if (AppInfo.IsLargeScreen()) {
				 if (gridItems.Count >= 4) {
					 columnNo = 2;
				 } else {
					 columnNo = 1;
				 }
			} else if (gridItems.Count >= 3) {
				columnNo = 2;
			} else {
				columnNo = 1;
			}

			gridMenuButtons.SetNumColumns(columnNo);

			gridMenuButtons.Adapter = new MenuAdapter(mActivity);
			
			// e.View is the Button returned by GetView, whose Tag carries the option.
			gridMenuButtons.ItemClick += (sender, e) => processClick(e.View);
		}

		
		/// <summary>
		/// Static entry point for tiles, grid clicks and the cab button; the view's Tag must hold
		/// an integer that is one of the Options values.
		/// </summary>
		public static void processClick(View view)
		{
			view.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);

			Options myOption = (Options) (int) view.Tag;

			Application.LogEvent(String.Format("Help Menu: {0}", myOption.ToString()));
			
			switch (myOption) {
			case Options.BookingApp:
				WebViewForm myBA = new WebViewForm(Application.MyDriverInfo.URL_BOOKING_APP, null, ChargeStep.HelpMenu);
				myBA.Show(true);
				break;

			case Options.MyProfile:
				ShowMyProfile();
				break;
					
			// TrainingHotline and the default case only redisplay the current step without
			// changing it.
			case Options.TrainingHotline:
				Application.DisplayStep();
				break;

			case Options.CashingLocations:
				AppInfo.CurrentStep = ChargeStep.CashingLocationsMenu;
				Application.DisplayStep();
				break;

			case Options.CabNumber:
				AppInfo.CurrentStep = ChargeStep.AskForCabNo;
				Application.DisplayStep();
				break;
					
			case Options.QuitApp:
				Application.EndApp();

				break;

			case Options.Redemption:
				AppInfo.CurrentStep = ChargeStep.Redemption;
				Application.DisplayStep();

				break;

			case Options.Admin:
				AppInfo.CurrentStep = ChargeStep.AdminMenu;
				Application.DisplayStep();
				
				break;

			case Options.MyMelvaVo:
				WebViewForm myWF = new WebViewForm(Application.MyDriverInfo.URL_MY_GETRIDE, null, ChargeStep.HelpMenu);
				myWF.Show(true);
				break;
				
			case Options.HowToVideos:
				WebViewForm mySWF = new WebViewForm(Application.MyDriverInfo.URL_HOW_TO, null, ChargeStep.HelpMenu);
				mySWF.Show(true);
				
				break;

			case Options.PracticeSwipe:
				AppInfo.CurrentStep = ChargeStep.Swipe;

				// A new ChargeInfo is set before the step is displayed, so practice swiping starts
				// from a fresh charge.
				Application.ChargeInfo = new ChargeInfo(Application.MyDriverInfo);

				Application.DisplayStep();
				
				break;

			case Options.NeedSwipe:
				AppInfo.CurrentStep = ChargeStep.GetSwipe;
				
				Application.DisplayStep();
				
				break;

			default:
				Application.DisplayStep();

				break;
			}
		}

		// Prompt for the driver's password, then open the driver profile menu.
		public static void ShowMyProfile()
		{
			// Edit View.
			EditText etPassword;

			// Text View.
			TextView lblLoginInstructions;

			// Inflater.
			LayoutInflater li = LayoutInflater.From(mActivity);

			// Declared before the handlers so their closures can reach the dialog's buttons.
			AlertDialog builder = null;

			layout = li.Inflate(Resource.Layout.passwordprompt, null);

			lblLoginInstructions = layout.FindViewById<TextView>(Resource.Id.lblRedeemInstructions);

			// The prompt label shows the driver's name instead of instructions.
			lblLoginInstructions.Text = Application.MyDriverInfo.DriverName;

			etPassword = layout.FindViewById<EditText>(Resource.Id.etPassword);

			etPassword.Text = "";

			builder = new AlertDialog.Builder(mActivity).Create();

			// ... Set the alert icon.
			builder.SetIcon(Android.Resource.Attribute.AlertDialogStyle);

			// ... Load the login inflater.
			builder.SetView(layout);

			// The Negative slot carries the OK label and does the check; the Positive slot is
			// Cancel.
			builder.SetButton((int) DialogButtonType.Negative, mActivity.Resources.GetText(Resource.String.strOk), delegate(object b, DialogClickEventArgs c) {
				Android.Views.InputMethods.InputMethodManager inputMethodManager = mActivity.BaseContext.GetSystemService(Context.InputMethodService) as Android.Views.InputMethods.InputMethodManager;
				
				// Hides the keyboard using the tapped button's window token before anything else
				// happens.
				inputMethodManager.HideSoftInputFromWindow((builder.GetButton(c.Which)).WindowToken, HideSoftInputFlags.None);

				etPassword = layout.FindViewById<EditText>(Resource.Id.etPassword);
				
				// Drivers without logout are checked against DriverPin, the others against
				// TaxiPayPin; a mismatch shows an error and leaves the current step unchanged.
				if (!Application.MyDriverInfo.DisplayLogout) {
					if (etPassword.Text != Application.MyDriverInfo.DriverPin) {
						Application.ShowErrorMessage(mActivity.Resources.GetText(Resource.String.strPasswordError),
						                             mActivity.Resources.GetText(Resource.String.strPasswordErrorTitle));

						return;
					}
				} else {
					 if (etPassword.Text != Application.MyDriverInfo.TaxiPayPin) {
						Application.ShowErrorMessage(mActivity.Resources.GetText(Resource.String.strPasswordError),
						                             mActivity.Resources.GetText(Resource.String.strPasswordErrorTitle));
						
						return;
					}
				}

				AppInfo.CurrentStep = ChargeStep.DriverProfileMenu;

				Application.DisplayStep();

			});

			builder.SetButton((int) DialogButtonType.Positive, mActivity.Resources.GetText(Resource.String.strCancel), delegate(object b, DialogClickEventArgs c) {
				Android.Views.InputMethods.InputMethodManager inputMethodManager = mActivity.BaseContext.GetSystemService(Context.InputMethodService) as Android.Views.InputMethods.InputMethodManager;

				inputMethodManager.HideSoftInputFromWindow((builder.GetButton(c.Which)).WindowToken, HideSoftInputFlags.None);
			});

			// The dialog is shown first so the field is attached before it takes focus and the
			// keyboard is forced open.
			builder.Show();

			etPassword.RequestFocus();

			Android.Views.InputMethods.InputMethodManager imm = mActivity.BaseContext.GetSystemService(Context.InputMethodService) as Android.Views.InputMethods.InputMethodManager;

			imm.ShowSoftInput(etPassword, ShowFlags.Forced);
			imm.ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.ImplicitOnly);
		}

		/// <summary>
		/// Same dialog pattern as ShowMyProfile, but checks the admin code and toggles adminUp on
		/// success.
		/// </summary>
		public static void ShowAdmin()
		{
			// Edit View.
			EditText adminPassword;

			// Text View.
			TextView lblLogin;
			
			// Inflater.
			LayoutInflater li = LayoutInflater.From(mActivity);

			AlertDialog builder = null;
			
			// Admin code
			layout = li.Inflate(Resource.Layout.passwordprompt, null);
			
			lblLogin = layout.FindViewById<TextView>(Resource.Id.lblRedeemInstructions);
			
			// Reuses the password prompt layout, replacing its label and hint with the
			// administrator text.
			lblLogin.Text = mActivity.Resources.GetText(Resource.String.strEnterAdministratorPassword);
			
			adminPassword = layout.FindViewById<EditText>(Resource.Id.etPassword);

			adminPassword.Text = "";
			
			adminPassword.Hint = mActivity.Resources.GetText(Resource.String.strEnterAdministratorPassword);

			if (builder == null) {
				builder = new AlertDialog.Builder(mActivity).
					Create();
			}
			
			builder.SetIcon(Android.Resource.Attribute.AlertDialogStyle);
			
			builder.SetView(layout);
			
			builder.SetButton((int) DialogButtonType.Negative, mActivity.Resources.GetText(Resource.String.strOk), delegate(Object senderAlert, DialogClickEventArgs e) {
				Android.Views.InputMethods.InputMethodManager inputMethodManager = mActivity.BaseContext.GetSystemService(Context.InputMethodService) as Android.Views.InputMethods.InputMethodManager;
				
				inputMethodManager.HideSoftInputFromWindow((builder.GetButton(e.Which)).WindowToken, HideSoftInputFlags.None);
				
				// A wrong code shows an error and leaves adminUp unchanged.
				if (adminPassword.Text != Application.MyDriverInfo.AdminCode) {
					Application.ShowErrorMessage(mActivity.Resources.GetText(Resource.String.strPasswordError),
					                             mActivity.Resources.GetText(Resource.String.strPasswordErrorTitle));
					return;
				}

				// A correct code shows the Admin tile, and entering it again hides the tile; the
				// change appears once Show runs again.
				if (adminUp == true) {
					adminUp = false;
				} else {
					adminUp = true;
				}

				// Redraws the current step so the changed adminUp value can take effect.
				Application.DisplayStep();
			});
			
			builder.SetButton((int) DialogButtonType.Positive, mActivity.Resources.GetText(Resource.String.strCancel), delegate(Object senderAlert, DialogClickEventArgs e) {
				Android.Views.InputMethods.InputMethodManager inputMethodManager = mActivity.BaseContext.GetSystemService(Context.InputMethodService) as Android.Views.InputMethods.InputMethodManager;
				
				inputMethodManager.HideSoftInputFromWindow((builder.GetButton(e.Which)).WindowToken, HideSoftInputFlags.None);
			});
			
			builder.Show();
			
			adminPassword.RequestFocus();
			
			Android.Views.InputMethods.InputMethodManager imm = mActivity.BaseContext.GetSystemService(Context.InputMethodService) as Android.Views.InputMethods.InputMethodManager;
			
			// Forces the soft keyboard open for the admin field, matching ShowMyProfile.
			imm.ShowSoftInput(adminPassword, ShowFlags.Forced);
			imm.ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.ImplicitOnly);
		}
	}
}
