/*
 * Builds an admin screen on the application's activity as a grid of buttons, each tagged with a
 * FunctionTypes value. Show must be called first: it inflates the layout, looks up the views,
 * fills menuItems with labels showing each setting's current state, and wires the adapter and back
 * button. A grid tap reaches Adapter_Click, which turns the tapped view's tag back into a
 * FunctionTypes value. GridButton_Click then either flips a setting at once and shows a toast, or
 * defers the change to an alert's action.
 */
using System.Collections.Generic;
using Android.App;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using ChargeCards.Utils;

namespace ChargeCards.Forms
{
    public class AdminMenu
    {
        /// <summary>
        /// Grid items in display order; Show adds them through GetFunctions.
        /// </summary>
        private List<GridItem> menuItems = new List<GridItem>();
        /// <summary>
        /// Captured when the menu is constructed; the layout and all view lookups go through this
        /// activity.
        /// </summary>
        private Activity activity = Application.MyApplication;
        protected TextView lblVersion;
        protected ImageView imgLogo;
        protected ImageView btnBack;
        protected View viewLine;
        protected LinearLayout llMain;
        protected GridView gridMenuButtons;
        /// <summary>
        /// Values count from 0, so DisplayGPS is 0 and RateApp is 4; these numbers are the grid
        /// item ids that come back as view tags.
        /// </summary>
        enum FunctionTypes
        {
            DisplayGPS,
            AddressLookup,
            TestMode,
            LogData,
            RateApp,

        }

        /// <summary>
        /// Each label puts the current state on a second line, for example "Display GPS \nON".
        /// </summary>
        private void GetFunctions()
        {
            menuItems.Add(new GridItem ((int)FunctionTypes.DisplayGPS, 
                string.Format("Display GPS \n{0}", Application.MyApplication.DisplayGPSAddressNotification ? "ON": "OFF")));
            menuItems.Add(new GridItem((int)FunctionTypes.AddressLookup,
                string.Format("Address Lookup \n{0}", Application.MyApplication.GPSAddressLookUp ? "ON" : "OFF")));
            menuItems.Add(new GridItem((int)FunctionTypes.TestMode,
                string.Format("Send and Accept Test Trips \n{0}", Application.RunAsTest() ? "ON" : "OFF")));
            // The literal 4 equals (int)FunctionTypes.RateApp, so this tap reaches the RateApp
            // case.
            menuItems.Add(new GridItem(4, "Rate App"));
            
        }

        private void GridButton_Click(FunctionTypes e)
        {
            var message = string.Format("Here {0}",e.ToString());
            Application.LogEvent(message);
            switch (e)
            {
                case FunctionTypes.LogData:
                    // The flipped value is computed now but stored only inside the alert's action.
                    var logData = !Application.ForceLogging;
                    Application.MyApplication.ShowAlert("Logging", string.Format("Logging is {0}", logData ? "ON" : "off"), () =>
                    {
                        Application.ForceLogging = logData;
                    });
                    break;

                case FunctionTypes.TestMode:
                    // Test mode is saved and the app ended inside the alert's action, so the
                    // change lands together with shutting the app down.
                    var testMode = !Application.RunAsTest();
                    var testModeText = testMode ? "ON" : "OFF";
                    Application.MyApplication.ShowAlert("Test Mode", string.Format("For sending and accepting trips \n{0}", testModeText), () =>
                    {
                        Application.SaveTestMode(testMode);
                        Application.EndApp();
                    });
                    break;

                case FunctionTypes.DisplayGPS:
                    // Flips the setting immediately with no confirmation, shows a short toast at
                    // the top, then calls DisplayStep.
                    Application.MyApplication.DisplayGPSAddressNotification = !Application.MyApplication.DisplayGPSAddressNotification;
                    var displayString = Application.MyApplication.DisplayGPSAddressNotification ? "GPS address notification is ON" : "GPS address notification is OFF";
                    var toast1 = Toast.MakeText(Application.MyApplication, displayString, ToastLength.Short);
                    toast1.SetGravity(GravityFlags.Top | GravityFlags.CenterHorizontal, 0, 0);
                    toast1.Show();
                    Application.DisplayStep();
                    break;
                case FunctionTypes.AddressLookup:
                    Application.MyApplication.GPSAddressLookUp = !Application.MyApplication.GPSAddressLookUp;
                    var toast = Toast.MakeText(Application.MyApplication, Application.MyApplication.GPSAddressLookUp ? "GPS Address lookup ON" : "GPS Address lookup OFF", ToastLength.Short);
                    toast.SetGravity(GravityFlags.Top | GravityFlags.CenterHorizontal, 0, 0);
                    toast.Show();
                    Application.DisplayStep();
                    break;

                case FunctionTypes.RateApp:
                    var rater = new LanvoDex.Controls.AppRater();
                    rater.ForceDisplay = true;
                    rater.AppLaunched(Application.MyApplication, Properties.Resources.RateAppQuestion, Application.MyDriverInfo.RateAppMessage, "ChargeCards");
                    break;

            }


        }

        /// <summary>
        /// SetUiItems must run before the text, adapter and handler assignments, because it sets
        /// every view field they use.
        /// </summary>
        public void Show()
        {
            SetUiItems();
            GetFunctions();
            lblVersion.Text = Application.VersionLabel;
            var adapter = new CommonMenuAdapter(activity, menuItems);
            adapter.IncreaseButtonHeight = 30;
            adapter.Click += Adapter_Click;
            btnBack.Click += BtnBack_Click;
            gridMenuButtons.Adapter = adapter;
        }

        private void Adapter_Click(object sender, System.EventArgs e)
        {
            ((View)sender).PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
            // The tag holds the item's int id, for example 2, which casts to
            // FunctionTypes.TestMode.
            var function = (FunctionTypes)(int)((View)sender).Tag;
            GridButton_Click(function);
        }

        private void BtnBack_Click(object sender, System.EventArgs e)
        {
            btnBack.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
            // Steps back to the previous screen, then DisplayStep shows it.
            ChargeCards.Utils.AppInfo.ReturnToPreviousStep();
            Application.DisplayStep();
        }

        
        private void SetUiItems()
        {
            activity.SetContentView(Resource.Layout.AdminMenu);
            llMain = activity.FindViewById<LinearLayout>(Resource.Id.llMain);
            viewLine = activity.FindViewById<View>(Resource.Id.viewLine);
            btnBack = activity.FindViewById<ImageView>(Resource.Id.IconBack);
            imgLogo = activity.FindViewById<ImageView>(Resource.Id.Logo);
            lblVersion = activity.FindViewById<TextView>(Resource.Id.lblVersion);
            gridMenuButtons = activity.FindViewById<GridView>(Resource.Id.GridMenu);
        }
 
    }
}
