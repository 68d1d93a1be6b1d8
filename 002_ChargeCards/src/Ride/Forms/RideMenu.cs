/*
 * Builds the driver's main menu screen and routes every menu button to a charge step, a PIN check
 * or a logout or availability change. Show inflates the layout, fills a list of grid items by
 * driver settings and screen size, then wires buttons whose integer Tag holds a MenuOption; each
 * click goes through MenuButtonClicked to DoMenuAction. The static fields buttonHeight and
 * buttonTextSize are set in Show and read later by MainMenuAdapter when the grid draws its
 * buttons, so Show must size them before the adapter renders. PIN entry stores the step to
 * continue with in static nextStep, which PinDialog_OkClick consumes after the PIN matches.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Util;

using ChargeCards.Utils;
using ChargeCards.Enums;
using ChargeCards.Forms;
using LanvoDex;
using LanvoDex.Controls;

namespace ChargeCards.Ride.Forms
{
    public class RideMenu
    {
        /// <summary>
        /// Each value is stored as an int in a view's Tag and cast back to this enum in
        /// MenuButtonClicked, so tags and enum values must stay in step.
        /// </summary>
        private enum MenuOption
        {
            Charge,
            ChargeVoucher,
            ChargeHistory,
            SignUpDriver,
            Help,
            Tour,
            DriverPhoto,
            GetRideTestBooking,
            CabNumber,
            Logout,
            TestMapping
        }

        /// <summary>
        /// Holds the inflated PIN dialog so PinDialog_OkClick, which runs later as a callback, can
        /// read the entered PIN from it.
        /// </summary>
        private static View pinView;

        /// <summary>
        /// Menu entries shown in the grid; Show appends to it and MainMenuAdapter reads the same
        /// list object.
        /// </summary>
        private List<GridItem> gridItems = new List<GridItem>();

        /// <summary>
        /// The grid shows two columns, which is why Show checks whether the item count is even when
        /// it decides between a separate button and one more grid cell.
        /// </summary>
        private static int gridColumns = 2;

        /// <summary>
        /// Static so the nested MainMenuAdapter can read it when it creates buttons; Show
        /// overwrites it before setting the adapter.
        /// </summary>
        private static float buttonTextSize = 25f;

        /// <summary>
        /// Pixel height for grid buttons, also used for the charge and more buttons; set in Show by
        /// screen class and item count.
        /// </summary>
        private static int buttonHeight = 45;

        private static Activity activity = Application.MyApplication;

        /// <summary>
        /// Step to display after a correct PIN; NoAction means open the transaction list instead.
        /// </summary>
        private static ChargeStep nextStep = ChargeStep.NoAction;

        protected ImageView imgHeaderBar;
        protected TextView lblTitle;
        protected ImageButton btnOverview;
        protected ImageView imgMelvaVoLogo;
        protected ImageButton btnNewDriverSignUp;
        protected Button btnCharge;
        protected GridView gridMenuButtons;
        protected Button btnMore;
        protected Button btnLogout;
        protected Button btnAvailable;
        protected TextView lblAppInfo;


        /// <summary>
        /// Finds the controls, builds the grid items, sizes buttons for the screen and attaches
        /// click handlers; any exception is logged by message and the remaining setup, including
        /// ApplyDriverSettings, is skipped.
        /// </summary>
        public void Show()
        {
            try {
                InitControls();
                AppInfo.CheckForJob();

                activity.Window.ClearFlags(WindowManagerFlags.KeepScreenOn);

                MobileTransWebAPI.Controllers.DriverInfo myDriverInfo = Application.MyDriverInfo;

                // Only small screens that are not also tiny get the shorter header bar.
                if (!AppInfo.IsTinyScreen() && AppInfo.IsSmallScreen())
                {
                    ((View)imgHeaderBar).LayoutParameters.Height = 100;
                }

                lblAppInfo.Text = Application.VersionLabel;

                ((View)btnNewDriverSignUp).SetBackgroundResource(Resource.Drawable.AddUserButton);
                ((View)btnAvailable).Click += BtnAvailable_Click;

                // When the driver is not dispatch-available and has no availability time, driver
                // info is reloaded from the device, but only once the license is validated.
                if (!Application.MyDriverInfo.DispatchAvailable && Application.MyDriverInfo.DispatchAvailableTime == null)
                {
                    if (Application.MyDriverInfo.HackLicense.LicenseValidated)
                    {
                        Application.LoadDriverInfoFromDevice();
                    }
                }

                UpdateAvailableButton();
                ((TextView)btnCharge).Text = Application.GetText(R.Menu_Charge_InProgress_Characters);

                if (myDriverInfo.ChargeKioskSlip)
                {
                    // The voucher entry is only added for drivers with ChargeKioskSlip, which also
                    // changes the count parity used below.
                    gridItems.Add(new GridItem((int)MenuOption.ChargeVoucher, Application.GetText(R.button_chargeVoucher)));
                }

                gridItems.Add(new GridItem((int)MenuOption.ChargeHistory, Application.GetText(R.button_chargeHistory)));

                gridItems.Add(new GridItem((int)MenuOption.Tour, Application.GetText(R.more_takeTour)));

                gridItems.Add(new GridItem((int)MenuOption.GetRideTestBooking, activity.Resources.GetText(Ride.R.more_RideTestBooking)));

                // The cab or vehicle number entry is only offered when the More button is hidden
                // and the driver must enter a cab number; fleet drivers get the vehicle wording.
                if (myDriverInfo.HideMoreButton && myDriverInfo.AskForCabNo)
                {
                    string strOwnerCabFormat = Application.GetText(R.more_ownerCabFormat);
                    if (myDriverInfo.IsTaxiFleet())
                    {
                        strOwnerCabFormat = Application.GetText(R.more_fleetVehFormat);
                    }

                    gridItems.Add(new GridItem((int)MenuOption.CabNumber, String.Format(strOwnerCabFormat, Application.MyDriverInfo.VehicleNo)));

                    int intTestMapCount = myDriverInfo.VehicleTypes.Count;
                }

                if (AppInfo.IsLargeScreen())
                {
                    ((TextView)btnAvailable).SetHeight(150);
                }

                // Default text size; the screen-class branches below override it.
                buttonTextSize = 30;

                if (AppInfo.IsTinyScreen())
                {
                    buttonHeight = AppInfo.ScaledHeight(45);
                    buttonTextSize = 25;
                }
                else if (AppInfo.IsSmallScreen())
                {
                    buttonHeight = AppInfo.ScaledHeight(58);
                    buttonTextSize = 24;
                }
                else
                {
                    // On normal and large screens the height is in density-independent units, e.g.
                    // 70 at density 2.0 gives 140 px.
                    buttonHeight = (int)(70 * AppInfo.ScreenDensity);
                    buttonTextSize = 30;

                    if (AppInfo.IsLargeScreen())
                    {
                        // On large screens a height under 960 gets 96 units and text 27, e.g. 96 ×
                        // 1.5 = 144 px at density 1.5.
                        if (AppInfo.ScreenHeight < 960)
                        {
                            buttonHeight = (int)(96 * AppInfo.ScreenDensity);
                            buttonTextSize -= 3;
                        }
                        else if (AppInfo.ScreenHeight <= 1200)
                        {
                            buttonHeight = (int)(130 * AppInfo.ScreenDensity);
                        }
                        else
                        {
                            buttonHeight = (int)(160 * AppInfo.ScreenDensity);

                            // Counts rows from pairs plus one when the count is even; e.g. 4 items
                            // gives 4/2 = 2, then 3, which is over 2 and lowers the height to 140
                            // units, while 3 items gives 1 and keeps 160.
                            int rowCount = gridItems.Count / 2;
                            if (gridItems.Count % 2 == 0)
                            {
                                rowCount++;
                            }

                            if (rowCount > 2)
                            {
                                buttonHeight = (int)(140 * AppInfo.ScreenDensity);
                            }
                        }
                    }
                    else
                    {
                        buttonTextSize = 25;

                        // adjust button size based on number of buttons
                        if (gridItems.Count > 4)
                        {
                            buttonHeight = buttonHeight - (int)(25 * AppInfo.ScreenDensity);
                        }
                    }
                }

                ViewGroup.LayoutParams buttonMoreLayoutParams = ((View)btnMore).LayoutParameters;
                // Trimmed from the more and charge button heights; stays 0 unless the count is
                // even and above 3, then 5 px.
                int tmpLayoutHeight = 0;

                // An even count fills the grid, so Help goes on the separate More button; an odd
                // count leaves a free cell, so Help is appended to the grid instead, unless
                // HideMoreButton is set. E.g. ChargeHistory, Tour and test booking give 3, so Help
                // becomes the fourth cell.
                if (gridItems.Count % 2 == 0)
                {
                    ((View)btnMore).Tag = (int)MenuOption.Help;
                    ((TextView)btnMore).Text = Application.GetText(R.button_more);
                    if (AppInfo.IsTinyScreen())
                    {
                        ((View)btnMore).SetPadding(5, 0, 5, 0);
                    }
                    else
                    {
                        ((View)btnMore).SetPadding(10, 0, 10, 0);
                    }

                    ((TextView)btnMore).SetTextSize(ComplexUnitType.Sp, buttonTextSize);

                    if (gridItems.Count > 3)
                    {
                        tmpLayoutHeight = 5;
                    }

                    // Matches the charge button height so both stand at the same size.
                    buttonMoreLayoutParams.Height = buttonHeight - tmpLayoutHeight;
                    ((View)btnMore).LayoutParameters = buttonMoreLayoutParams;

                    ((View)btnMore).Visibility = ViewStates.Visible;
                    ((View)btnMore).Click += delegate (object sender, EventArgs e) {
                        MenuButtonClicked((View)sender);
                    };
                }
                else if (!myDriverInfo.HideMoreButton)
                {
                    gridItems.Add(new GridItem((int)MenuOption.Help, Application.GetText(R.button_help)));
                }

                // The same parity rule decides where Logout goes: after the Help step an even
                // count gets the separate Logout button, an odd count gets Logout as the last grid
                // cell and the separate button is hidden.
                if (myDriverInfo.DisplayLogout)
                {
                    if (gridItems.Count % 2 == 0)
                    {
                        ((View)btnLogout).Visibility = ViewStates.Visible;
                        ((View)btnLogout).Tag = (int)MenuOption.Logout;
                        ((View)btnLogout).Click += delegate (object sender, EventArgs e) {
                            MenuButtonClicked((View)sender);
                        };
                    }
                    else
                    {
                        gridItems.Add(new GridItem((int)MenuOption.Logout, activity.Resources.GetText(Ride.R.more_Logout)));
                        ((View)btnLogout).Visibility = ViewStates.Gone;
                    }
                }
                else
                {
                    ((View)btnLogout).Visibility = ViewStates.Gone;
                }

                ViewGroup.LayoutParams buttonChargeLayoutParams = ((View)btnCharge).LayoutParameters;
                ((View)btnCharge).Tag = (int)MenuOption.Charge;

                // Voucher drivers see the voucher label on the main charge button, while its Tag
                // still selects Charge.
                if (Application.MyDriverInfo.ChargeKioskSlip)
                {
                    ((TextView)btnCharge).Text = Application.GetText(R.button_chargeVoucher);
                }

                if (AppInfo.IsTinyScreen())
                {
                    ((View)btnCharge).SetPadding(5, 0, 5, 0);
                }
                else
                {
                    ((View)btnCharge).SetPadding(10, 0, 10, 0);
                }

                ((TextView)btnCharge).SetTextSize(ComplexUnitType.Sp, buttonTextSize);
                // Uses the same trim as the More button so the two sit level.
                buttonChargeLayoutParams.Height = buttonHeight - tmpLayoutHeight;
                ((View)btnCharge).LayoutParameters = buttonChargeLayoutParams;

                ((TextView)btnCharge).SetTextColor(Color.White);
                ((View)btnCharge).Visibility = ViewStates.Visible;
                ((View)btnCharge).Click += delegate (object sender, EventArgs e) {
                    MenuButtonClicked((View)sender);
                };

                // The adapter reads buttonHeight and buttonTextSize as each button is created, so
                // all sizing above has to be done before this point.
                gridMenuButtons.SetNumColumns(gridColumns);
                gridMenuButtons.Adapter = new MainMenuAdapter(activity, gridItems);

                if (AppInfo.IsTinyScreen())
                {
                    gridMenuButtons.SetVerticalSpacing(5);
                }

                gridMenuButtons.ItemClick += delegate(object sender, AdapterView.ItemClickEventArgs clickEventArgs) {
                    MenuButtonClicked((View)sender);
                };

                ((TextView)btnCharge).SetTextSize(ComplexUnitType.Sp, buttonTextSize);

                ((View)btnNewDriverSignUp).Click += BtnNewDriverSignUp_Click;

                ((View)btnOverview).Click += delegate (object sender, EventArgs e) {
                    // The overview button skips DoMenuAction and switches the step directly.
                    AppInfo.CurrentStep = ChargeStep.Overview;
                    Application.DisplayStep();
                };

                // Reads a stored counter from private preferences; once it reaches the driver's
                // RateAppAfterChargeApprovedCount, AppRater is told the app launched, with the
                // driver's rate-app message.
                ISharedPreferences sharedPreferences = ((Context)activity).GetSharedPreferences(Application.GetExtraText(0x3998), FileCreationMode.Private);
                long incrTime;
                if ((incrTime = sharedPreferences.GetLong(Application.GetExtraText(0x3A1A), 0L)) >= (long)Application.MyDriverInfo.RateAppAfterChargeApprovedCount)
                {
                    new AppRater().AppLaunched((Context)activity, Application.GetExtraText(0x3A3E), Application.MyDriverInfo.RateAppMessage, "https://play.google.com/store/apps/details?id=com.melvavo.charge.ride");
                }

                // Runs last so its Gone settings override the Visible states set above.
                ApplyDriverSettings(myDriverInfo);
            }
            catch (Exception e) {
                Application.LogIt(string.Format("RideMenu.Show {0}", e.Message));
            }
        }

        /// <summary>
        /// Shared click path for the charge, more and logout buttons and each grid button; the
        /// view's Tag must hold a MenuOption integer as set in Show or GetView.
        /// </summary>
        private static void MenuButtonClicked(View b)
        {
            b.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);

            MenuOption selectedOption = (MenuOption)(int)b.Tag;
            string clickedMessage = String.Format("Clicked: {0}", selectedOption.ToString());
            Application.LogEvent(clickedMessage);
            DoMenuAction(selectedOption);
        }

        /// <summary>
        /// Stores the step to continue with, inflates the PIN dialog into pinView and opens it with
        /// the keyboard showing. The OK handler sits in the negative button slot and the Cancel
        /// button only hides the keyboard.
        /// </summary>
        public static void AskForPin(ChargeStep pNextStep)
        {
            if (pNextStep != ChargeStep.NoAction)
            {
                nextStep = pNextStep;
            }
            else
            {
                nextStep = ChargeStep.NoAction;
            }

            LayoutInflater layoutInflater = LayoutInflater.From(activity);
            pinView = layoutInflater.Inflate(R.Ride_Dialog_Login, null);

            TextView textView = pinView.FindViewById<TextView>(Resource.Id.lblDriverName);
            textView.Text = Application.MyDriverInfo.DriverName;

            EditText editText = pinView.FindViewById<EditText>(Resource.Id.txtPin);
            // Clears any PIN left from an earlier dialog, since pinView is freshly inflated but
            // the text is set explicitly.
            editText.Text = "";

            AlertDialog alertDialog = new Android.App.AlertDialog.Builder(activity).Create();
            alertDialog.SetIcon(16842845);
            alertDialog.SetView(pinView);
            alertDialog.SetButton((int)DialogButtonType.Negative, Application.GetText(R.button_Ok), PinDialog_OkClick);
            alertDialog.SetButton((int)DialogButtonType.Positive, Application.GetText(R.button_Cancel), delegate(object sender, DialogClickEventArgs eventArgs) {
                AlertDialog dialog = sender as AlertDialog;
                Application.HideKeyboard(dialog.GetButton(eventArgs.Which));
            });

            alertDialog.Show();

            editText.RequestFocus();
            Application.ShowKeyboard(editText);
        }

        /// <summary>
        /// Checks the typed PIN against the driver's stored PIN, then either goes to the pending
        /// licensing step or opens the transaction list.
        /// </summary>
        private static void PinDialog_OkClick(object sender, DialogClickEventArgs eventArgs)
        {
            EditText editText = pinView.FindViewById<EditText>(Resource.Id.txtPin);
            AlertDialog dialog = sender as AlertDialog;
            Application.HideKeyboard(dialog.GetButton(eventArgs.Which));

            // Which PIN is compared depends on DisplayLogout: TaxiPayPin when it is set,
            // DriverPin otherwise. A mismatch shows an alert and ends the flow, and nextStep is
            // not reset.
            if (Application.MyDriverInfo.DisplayLogout)
            {
                if (editText.Text != Application.MyDriverInfo.TaxiPayPin)
                {
                    Application.MyApplication.ShowAlert(Application.GetExtraText(0x39F0), Application.GetExtraText(0x3A16));
                    return;
                }
            }
            else if (editText.Text != Application.MyDriverInfo.DriverPin)
            {
                Application.MyApplication.ShowAlert(Application.GetExtraText(0x39F0), Application.GetExtraText(0x3A16));
                return;
            }

            // Only ConfirmLicensingInfo is carried forward and reset to NoAction; every other
            // pending value, including NoAction from ChargeHistory, opens ListTransMenu.
            if (nextStep == ChargeStep.ConfirmLicensingInfo)
            {
                AppInfo.CurrentStep = nextStep;
                nextStep = ChargeStep.NoAction;
                Application.DisplayStep();
            }
            else
            {
                ListTransMenu listTransMenu = new ListTransMenu();
                listTransMenu.Show();
            }
        }

        /// <summary>
        /// Sets the pending step that the next successful PIN entry consumes; a later AskForPin
        /// call replaces it with its own argument.
        /// </summary>
        public static void SetSecurityPassedStep()
        {
            nextStep = ChargeStep.ConfirmLicensingInfo;
        }

        /// <summary>
        /// Asks before logging out; confirming starts the unavailable timer with the Logout step
        /// and sets the GPS service's kill flag, while the other button only closes the dialog.
        /// </summary>
        private static void ConfirmLogout()
        {
            AlertDialog alertDialog = new Android.App.AlertDialog.Builder(activity).Create();
            alertDialog.SetIcon(16842845);
            alertDialog.SetTitle(Application.GetExtraText(0x3A56));
            alertDialog.SetMessage(Application.GetExtraText(0x3A60));
            alertDialog.SetButton((int)DialogButtonType.Negative, Application.GetExtraText(0x3A7A), delegate(object sender, DialogClickEventArgs eventArgs) {
                BreakTime.SetUnavailableTimer(Application.GetExtraText(0x3A76), ChargeStep.Logout);

                MelvaVoGpsService.Kill_GPS = true;
            });
            alertDialog.SetButton((int)DialogButtonType.Positive, Application.GetExtraText(0x3A54), delegate(object sender, DialogClickEventArgs eventArgs) {
            });
            alertDialog.Show();
        }

        /// <summary>
        /// SetContentView inflates a new layout on each call, so every control reference is looked
        /// up again and the handlers attached in Show go to these new views.
        /// </summary>
        private void InitControls()
        {
            activity.SetContentView(R.Ride_Menu);

            imgHeaderBar = activity.FindViewById<ImageView>(Resource.Id.imgHeaderBar);
            lblTitle = activity.FindViewById<TextView>(Resource.Id.lblTitle);
            btnOverview = activity.FindViewById<ImageButton>(Resource.Id.btnOverview);
            btnCharge = activity.FindViewById<Button>(Resource.Id.btnCharge);
            imgMelvaVoLogo = activity.FindViewById<ImageView>(Resource.Id.imgMelvaVoLogo);
            btnNewDriverSignUp = activity.FindViewById<ImageButton>(Resource.Id.btnNewDriverSignUp);
            gridMenuButtons = activity.FindViewById<GridView>(Resource.Id.gridMenuButtons);
            btnMore = activity.FindViewById<Button>(Resource.Id.btnMore);
            btnLogout = activity.FindViewById<Button>(Resource.Id.btnLogout);
            btnAvailable = activity.FindViewById<Button>(Resource.Id.btnAvailable);
            lblAppInfo = activity.FindViewById<TextView>(Resource.Id.lblAppInfo);
        }

        /// <summary>
        /// Logs the option, then maps it to its action. Charge and ChargeVoucher build a new
        /// ChargeInfo from the driver info first so each charge starts from fresh state; most other
        /// options set AppInfo.CurrentStep and call DisplayStep.
        /// </summary>
        private static void DoMenuAction(MenuOption b)
        {
            string menuMessage = String.Format("Menu: {0}", b.ToString());
            Application.LogEvent(menuMessage);

            switch (b)
            {
                case MenuOption.Charge:
                    Application.ChargeInfo = new ChargeInfo(Application.MyDriverInfo);

                    DriverProcess.DoCharge();
                    return;

                case MenuOption.ChargeVoucher:
                    Application.ChargeInfo = new ChargeInfo(Application.MyDriverInfo);
                    AppInfo.CurrentStep = ChargeStep.ChargeVoucher;

                    Application.DisplayStep();
                    return;

                case MenuOption.ChargeHistory:
                    // Charge history is behind a PIN; NoAction as the next step makes a correct
                    // PIN open the transaction list.
                    AskForPin(ChargeStep.NoAction);
                    return;

                case MenuOption.SignUpDriver:
                    AppInfo.CurrentStep = ChargeStep.NewSignUps;
                    Application.DisplayStep();
                    return;

                case MenuOption.Help:
                    AppInfo.CurrentStep = ChargeStep.HelpMenu;

                    Application.DisplayStep();
                    return;

                case MenuOption.Tour:
                    AppInfo.CurrentStep = ChargeStep.Tour;
                    Application.DisplayStep();
                    return;

                case MenuOption.DriverPhoto:
                    AppInfo.CurrentStep = ChargeStep.DriverPhoto;
                    Application.DisplayStep();
                    return;

                case MenuOption.CabNumber:
                    AppInfo.CurrentStep = ChargeStep.AskForCabNo;
                    Application.DisplayStep();
                    return;

                case MenuOption.GetRideTestBooking:
                    AppInfo.CurrentStep = ChargeStep.PracticeJob;
                    Application.DisplayStep();
                    return;

                case MenuOption.Logout:
                    ConfirmLogout();
                    return;

                case MenuOption.TestMapping:
                    new JobStatus().Show();
                    return;

                default:
                    return;
            }
        }

        /// <summary>
        /// Sign-up has its own button rather than a grid cell, so it calls DoMenuAction directly
        /// instead of going through a Tag.
        /// </summary>
        private void BtnNewDriverSignUp_Click(object b, EventArgs c)
        {
            ((View)btnNewDriverSignUp).PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
            DoMenuAction(MenuOption.SignUpDriver);
        }

        /// <summary>
        /// Toggles dispatch availability. An available driver goes through the unavailable timer
        /// back to the main menu; otherwise the license number, license validation and GPS are
        /// checked in that order, each failure showing a message and stopping.
        /// </summary>
        private void BtnAvailable_Click(object b, EventArgs c)
        {
            ((View)btnAvailable).PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);

            if (Application.MyDriverInfo.DispatchAvailable
                && Application.MyApplication.IsGpsActive
                && Application.MyDriverInfo.HackLicense.LicenseValidated)
            {
                BreakTime.SetUnavailableTimer(Application.GetExtraText(0x39BE), ChargeStep.MainMenu);
                return;
            }

            // With no license number on file, the confirmation's first callback asks for the PIN
            // and then continues to ConfirmLicensingInfo.
            if (StringUtils.IsNullOrEmpty(Application.MyDriverInfo.HackLicense.LicenseNo))
            {
                Application.MyApplication.ShowAlert(Application.GetText(R.AvailabilityConfirmation_Title), 
                    Application.GetText(R.AvailabilityConfirmation_Message), 
                    delegate {
                        AskForPin(ChargeStep.ConfirmLicensingInfo);
                    }, 
                    delegate {
                    }, 
                    Application.GetExtraText(0x3A7E), 
                    Application.GetExtraText(0x3A90)
                );
                return;
            }

            if (!Application.MyDriverInfo.HackLicense.LicenseValidated)
            {
                Application.MyApplication.ShowAlert("", Application.GetExtraText(0x3918));
                return;
            }

            if (!Application.MyApplication.IsGpsActive || !Application.MyApplication.IsGpsEnabled)
            {
                Application.MyApplication.ShowGPSEnableMessage();
                return;
            }
            
            // The flag is set locally before the service call and the same value is sent; this
            // handler does not redraw the button, which UpdateAvailableButton does on the next
            // Show.
            Application.MyDriverInfo.DispatchAvailable = true;

            Application.ShowWaitProgress();
            RideService.RideDriver rideDriver = new RideService.RideDriver();
            rideDriver.SetAvailability(Application.MyDriverInfo.DispatchAvailable);
            
            AppInfo.CurrentStep = ChargeStep.MainMenu;
        }

        /// <summary>
        /// Uses the same three conditions as BtnAvailable_Click to show the available look;
        /// otherwise it shows the busy background with text that depends on whether the license is
        /// validated.
        /// </summary>
        private void UpdateAvailableButton()
        {
            string textAvailable = Application.GetExtraText(0x3AAA);

            if (Application.MyDriverInfo.DispatchAvailable
                && Application.MyApplication.IsGpsActive
                && Application.MyDriverInfo.HackLicense.LicenseValidated)
            {
                ((View)btnAvailable).SetBackgroundResource(Resource.Drawable.AvailableButton);

                ((TextView)btnAvailable).Text = textAvailable;

                return;
            }

            if (Application.MyDriverInfo.HackLicense.LicenseValidated)
            {
                textAvailable = Application.GetExtraText(0x3AC6);
            }
            else
            {
                textAvailable = Application.GetExtraText(0x3AEE);
            }

            ((View)btnAvailable).SetBackgroundResource(Resource.Drawable.BusyButton);

            ((TextView)btnAvailable).Text = textAvailable;
        }

        /// <summary>
        /// Hides the charge, info, more and sign-up buttons per driver flag; it only ever hides, so
        /// a false flag leaves the earlier visibility as it was.
        /// </summary>
        private void ApplyDriverSettings(MobileTransWebAPI.Controllers.DriverInfo b)
        {
            if (b.DisableCharging)
            {
                ((View)btnCharge).Visibility = ViewStates.Gone;
            }

            if (b.HideInfoButton)
            {
                ((View)btnOverview).Visibility = ViewStates.Gone;
            }

            if (b.HideMoreButton)
            {
                ((View)btnMore).Visibility = ViewStates.Gone;
            }

            if (b.HideSignUp)
            {
                ((View)btnNewDriverSignUp).Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Supplies the grid with one styled button per GridItem, using the outer class's static
        /// button sizes.
        /// </summary>
        public class MainMenuAdapter : BaseAdapter
        {
            private Context mContext;

            private List<GridItem> mGridItems;

            public MainMenuAdapter(Context c, List<GridItem> pGridItems)
            {
                mContext = c;
                mGridItems = pGridItems;
            }

            public override int Count
            {
                get
                {
                    return mGridItems.Count;
                }
            }

            /// <summary>
            /// Returns null because clicks are routed by each button's own Tag, not by item lookup.
            /// </summary>
            public override Java.Lang.Object GetItem(int position)
            {
                return null;
            }

            public override long GetItemId(int position)
            {
                return 0L;
            }

            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                Button btnTemp;

                // Only a new button gets size, text style and a click handler; a recycled
                // convertView keeps those and just receives new text, tag and background below.
                if (convertView == null)
                {
                    btnTemp = new Button(mContext);
                    btnTemp.SetPadding(0, 0, 0, 0);
                    // Width -1 fills the column; height comes from the static buttonHeight set in
                    // Show.
                    btnTemp.LayoutParameters = new AbsListView.LayoutParams(-1, buttonHeight);
                    btnTemp.SetTextSize(ComplexUnitType.Sp, buttonTextSize);
                    btnTemp.SetTextColor(Color.White);
                    btnTemp.Gravity = GravityFlags.Center;
                    btnTemp.SetShadowLayer(3, 3, 2, Android.Graphics.Color.Black);

                    EventHandler mainMenuEventHandler = delegate (object sender, EventArgs e) {
                        MenuButtonClicked((View)sender);
                    };

                    btnTemp.Click += mainMenuEventHandler;
                }
                else
                {
                    btnTemp = (Button)convertView;
                }

                // Every cell gets a new drawable built from the first gradient in the list, so all
                // grid buttons share one colour scheme.
                GradientColor mGradient = GradientColor.AllGradients()[0];
                btnTemp.SetBackgroundDrawable(GradientColor.NewGradient(mGradient));

                GridItem tmpGridItem = mGridItems[position];

                btnTemp.Text = tmpGridItem.Text;
                // The Tag set here is what MenuButtonClicked casts back to a MenuOption.
                btnTemp.Tag = tmpGridItem.Tag;

                return btnTemp;
            }
        }
    }
}
