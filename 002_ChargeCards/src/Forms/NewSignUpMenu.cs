/*
 * Shows a three-button menu for choosing driver sign-up, passenger sign-up or a return to the main
 * menu. Show inflates the layout, binds its views, fills a grid adapter with one item per choice
 * and hooks the adapter's Click event. grdData_Click then maps the tapped view back to a choice,
 * logs it, sets the application's current step and calls DisplayStep.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using ChargeCards.Utils;
using ChargeCards.Enums;


namespace ChargeCards.Forms
{
    public class NewSignUpMenu
    {
        Activity myActivity = Application.MyApplication;

        // Use an enum to provide strong type called myMenuItem (i.e. int)
        enum myMenuItem
        {
            /// <summary>
            /// These numbers double as grid item ids. Show casts each one to byte for its GridItem,
            /// and grdData_Click reads the tapped view's Tag back through int, so each value must
            /// stay distinct and match what ends up in Tag.
            /// </summary>
            Driver = 0,
            Passenger = 1,
            MainMenu = 2
        }

        /// <summary>
        /// This list is static, so every instance shares it. Show replaces it with a new list on
        /// each call, so repeated displays don't pile up duplicate buttons.
        /// </summary>
        static List<GridItem> mGridData = new List<GridItem>();

        // Items from the layout definition
        protected ImageView imgLogo;
        protected TextView tvTitle;
        protected View viewLine;
        protected TextView tvMessage;
        protected LinearLayout llMain;
        protected GridView gridMenuButtons;
        protected TextView lblAppInfo;

        // <summary>
        // Bind Controls 
        // </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void bindControls()
        {
            // SetContentView must come first, because each FindViewById below searches the view
            // tree it has just inflated.
            myActivity.SetContentView(ChargeCards.Resource.Layout.NewDriverSignUpMenu);

            imgLogo = myActivity.FindViewById<ImageView>(ChargeCards.Resource.Id.imgLogo);
            viewLine = myActivity.FindViewById<View>(ChargeCards.Resource.Id.viewLine);
            tvMessage = myActivity.FindViewById<TextView>(ChargeCards.Resource.Id.tvMessage);
            tvTitle = myActivity.FindViewById<TextView>(ChargeCards.Resource.Id.tvTitle);
            gridMenuButtons = myActivity.FindViewById<GridView>(ChargeCards.Resource.Id.gridMenuButtons);
            llMain = myActivity.FindViewById<LinearLayout>(ChargeCards.Resource.Id.llMain);

            lblAppInfo = myActivity.FindViewById<TextView>(ChargeCards.Resource.Id.lblAppInfo);
        }

        /// <summary>
        /// Load menu options
        /// </summary>
        public void Show()
        {
            // Binding runs before anything else, since lblAppInfo and gridMenuButtons stay null
            // until bindControls has found them.
            bindControls();

            // Log the menu display
            Application.LogEvent("NewSignUpMenu");

            // Get the application version
            lblAppInfo.Text = Application.VersionLabel;

            // Clear the grid
            mGridData = new List<GridItem>();

            mGridData.Add(new GridItem((byte)myMenuItem.Driver, "I'm a driver"));
            mGridData.Add(new GridItem((byte)myMenuItem.Passenger, "I'm a passenger"));
            mGridData.Add(new GridItem((byte)myMenuItem.MainMenu, "Main menu"));

            // The adapter wraps the freshly built list before the handler is attached. In the size
            // check below, tiny screens are tested first, so a screen that also counts as small
            // gets 25, not 30.
            var grdData = new CommonMenuAdapter(myActivity, mGridData);
            gridMenuButtons.Adapter = grdData;
            grdData.Click += grdData_Click;

            // Make the buttons bigger on smaller screens
            if (AppInfo.IsTinyScreen())
                grdData.IncreaseButtonHeight = 25;
            else if (AppInfo.IsSmallScreen())
                grdData.IncreaseButtonHeight = 30;
        }

        /// <summary>
        /// Fires when a menu button is clicked
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void grdData_Click(object sender, EventArgs e)
        {
            var TheSender = (View)sender;
            myMenuItem MenuChoice = (myMenuItem)(int)TheSender.Tag;

            string LogMsg;

            // Log the button press
            LogMsg = string.Format("NewMenu_{0}", MenuChoice.ToString());
            // For the Driver choice, for example, the logged event reads NewMenu_Driver.
            Application.LogEvent(LogMsg);

            // Go to the appropriate form on the selected menu option
            switch (MenuChoice)
            {
                case myMenuItem.Driver:
                    AppInfo.CurrentStep = ChargeStep.NewDriverSignUp;
                    break;

                case myMenuItem.Passenger:
                    AppInfo.CurrentStep = ChargeStep.NewPassengerSignUp;
                    break;

                case myMenuItem.MainMenu:
                    AppInfo.CurrentStep = ChargeStep.MainMenu;
                    break;
            }
            // This runs for every choice, after the switch has set the step. A value outside the
            // three cases leaves CurrentStep as it was.
            Application.DisplayStep();
        }
    }
}
