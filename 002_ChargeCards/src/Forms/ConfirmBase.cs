/*
 * Shows the base charge breakdown for the driver to review and confirm. Show lays out the screen,
 * builds the rows from the shared Application.ChargeInfo, and binds them through a static adapter.
 * Tapping an editable row sets AppInfo.CurrentStep to the matching charge step and asks
 * Application to display it. Confirm and Back hand control to Application.ProcessStep with a true
 * or false flag, and Cancel jumps to the main menu step. LoadValues also moves the airport, drop
 * and booking amounts out of RideCharge into ChargeInfo when the ChargeInfo fee is still zero.
 */
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using ChargeCards.Utils;
using System;
using Newtonsoft.Json;
using LanvoDex;
using ChargeCards.Enums;

namespace ChargeCards.Forms
{
    public class ConfirmBase
    {
        /// <summary>
        /// The activity used for SetContentView and every FindViewById call, taken from Application
        /// when the object is constructed.
        /// </summary>
        Activity myParentActivity = Application.MyApplication;
        protected ImageView imgHeaderBar;
        protected LinearLayout llBack;
        protected Button btnBack;
        protected ImageView imgLogo;
        protected LinearLayout llCancel;
        protected Button btnCancel;
        protected ListView lvDetails;
        protected Button btnConfirmBase;
        protected TextView txtVersion;

        /// <summary>
        /// Rows in display order, so a list position indexes straight into this list. The adapter
        /// reads it through a lambda, which means the list rebuilt in LoadValues is the one shown.
        /// </summary>
        private List<ListItem> values;

        /// <summary>
        /// Static, so it holds the adapter from the latest Show call across all instances.
        /// </summary>
        public static GenericAdapter<ListItem> myGenericAdapter;

        /// <summary>
        /// ProcessStep maps each member to one ChargeStep. The Total row sets no Type and keeps the
        /// default Tolls, but it is not selectable, so it never reaches ProcessStep.
        /// </summary>
        public enum ConfirmBaseType
        {
            Tolls,
            WaitTime,
            Airport,
            Drop,
            Booking,
            MiscFee,
            Fare
        }

        public class ListItem:IViewFillable
        {
            public string Title { get; set;}
            public decimal Value { get; set; }
            public bool Selectable { get; set; }
            public bool LargerFont { get; set; }
            public ConfirmBaseType Type { get; set; }

            /// <summary>
            /// Binds one row. The title and value text are always set. Only the 24 sp size and the
            /// arrow visibility depend on the flags.
            /// </summary>
            public void FillView(View v)
            {
                var ctlTitle = v.FindViewById<TextView>(Resource.Id.txtTitle);
                ctlTitle.Text = this.Title;

                if(this.LargerFont)
                {
                    ctlTitle.SetTextSize(ComplexUnitType.Sp, 24);
                }

                var value = v.FindViewById<TextView>(Resource.Id.txtValue);
                // The "c" format uses the current culture's currency, e.g. 12.5 shows as $12.50
                // under en-US.
                value.Text = this.Value.ToString("c");

                if(this.LargerFont)
                {
                    value.SetTextSize(ComplexUnitType.Sp, 24);
                }

                var arrow = v.FindViewById<ImageView>(Resource.Id.imgListItemArrow);

                // Gone, not Invisible, so a read-only row leaves no empty space where the arrow
                // would be.
                if(!this.Selectable)
                {
                    arrow.Visibility = ViewStates.Gone;
                }
                else
                {
                    arrow.Visibility = ViewStates.Visible;
                }
            }
        }

        private void LoadValues()
        {
            this.values = new List<ListItem>();

            // The Fare is only editable if the Driver is allowed to Change the Fare
            bool DriverChangeFare = false;

            // With no RideCharge the fare row stays read-only.
            if(Application.ChargeInfo.RideCharge != null)
            {
                DriverChangeFare = Application.ChargeInfo.RideCharge.DriverChangeFare;
            }

            values.Add(new ListItem(){Selectable = DriverChangeFare, Title = "Fare", Value = Application.ChargeInfo.Fare, Type = ConfirmBaseType.Fare });

            values.Add(new ListItem(){Selectable = true, Title = "Tolls", Value = Application.ChargeInfo.Tolls, Type = ConfirmBaseType.Tolls });

            values.Add(new ListItem(){Selectable = true, Title = "Wait Time", Value = Application.ChargeInfo.WaitTime, Type = ConfirmBaseType.WaitTime });

            // Airport, Drop, Booking Fee and Misc Fee rows appear only for ride jobs that have a
            // RideCharge. Otherwise the list is just Fare, Tolls, Wait Time and Total.
            if(Application.ChargeInfo.RideJob && Application.ChargeInfo.RideCharge != null)
            {
                // Moves the amount instead of copying it, so it is not counted twice. E.g.
                // RideCharge.Airport 5 and AirportFee 0 become AirportFee 5 and RideCharge.Airport
                // 0. A later LoadValues then keeps the 5, because AirportFee is no longer zero.
                if(Application.ChargeInfo.AirportFee == 0)
                {
                    Application.ChargeInfo.AirportFee = Application.ChargeInfo.RideCharge.Airport;
                    Application.ChargeInfo.RideCharge.Airport = 0;
                }

                values.Add(new ListItem(){Selectable = true, Title = "Airport", Value = Application.ChargeInfo.AirportFee, Type = ConfirmBaseType.Airport });

                if(Application.ChargeInfo.DropFee == 0)
                {
                    Application.ChargeInfo.DropFee = Application.ChargeInfo.RideCharge.Drop;
                    Application.ChargeInfo.RideCharge.Drop = 0;
                }

                values.Add(new ListItem(){Selectable = true, Title = "Drop", Value = Application.ChargeInfo.DropFee, Type = ConfirmBaseType.Drop });

                // Find Booking Fee
                if(Application.ChargeInfo.BookingFee == 0)
                {
                    Application.ChargeInfo.BookingFee = Application.ChargeInfo.RideCharge.Booking;
                    Application.ChargeInfo.RideCharge.Booking = 0;
                }

                values.Add(new ListItem(){Selectable = true, Title = "Booking Fee", Value = Application.ChargeInfo.BookingFee, Type = ConfirmBaseType.Booking });

                values.Add(new ListItem(){Selectable = true, Title = "Misc Fee", Value = Application.ChargeInfo.MiscFee, Type = ConfirmBaseType.MiscFee });
            }

            // TotalBase is read from ChargeInfo and not summed from the rows above. The row is
            // read-only and shown in the larger font.
            values.Add(new ListItem(){Selectable = false, Title = "Total", Value = Application.ChargeInfo.TotalBase, LargerFont = true });
        }

        /// <summary>
        /// LayoutControls must run first, because the control fields are null until it finds them.
        /// Handlers are attached to the new views on each call.
        /// </summary>
        public void Show()
        {
            this.LayoutControls();

            this.LoadValues();

            Application.LogEvent("ConfirmBaseDisplayed");

            this.txtVersion.Text = Application.VersionLabel;

            Activity parentActivity = this.myParentActivity;

            // The lambda hands over the list built just above by LoadValues.
            myGenericAdapter = new GenericAdapter<ListItem>(parentActivity, Resource.Layout.ConfirmBaseDetail, ()=>{ return this.values; }, true);

            ((ListView) this.lvDetails).Adapter = (IListAdapter) myGenericAdapter;
            ((AdapterView) this.lvDetails).ItemClick += this.ItemClickHandler;

            ((Button) this.btnBack).Click += this.BackClickHandler;

            ((Button) this.btnConfirmBase).Click += this.ConfirmClickHandler;
            ((Button) this.btnCancel).Click += this.CancelClickHandler;
        }

        private void ItemClickHandler(object sender, AdapterView.ItemClickEventArgs args)
        {
            // args.Position matches the index in values, because the adapter shows the rows in
            // list order.
            var value = values[args.Position];

            // Taps on read-only rows, such as Total or a locked Fare, do nothing and give no
            // haptic feedback.
            if(!value.Selectable)
            {
                return;
            }

            this.lvDetails.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);

            this.ProcessStep(value);
        }

        /// <summary>
        /// Routes an editable row to its edit screen. The step is set first, and then DisplayStep
        /// shows it.
        /// </summary>
        private void ProcessStep(ListItem value)
        {
            switch (value.Type)
            {
                case ConfirmBaseType.Fare:
                    AppInfo.CurrentStep = ChargeStep.Fare;
                    break;
                case ConfirmBaseType.Drop:
                    AppInfo.CurrentStep = ChargeStep.DropFee;
                    break;
                case ConfirmBaseType.Airport:
                    AppInfo.CurrentStep = ChargeStep.AirportFee;
                    break;
                case ConfirmBaseType.Tolls:
                    AppInfo.CurrentStep = ChargeStep.Tolls;
                    break;
                case ConfirmBaseType.WaitTime:
                    AppInfo.CurrentStep = ChargeStep.WaitTime;
                    break;
                case ConfirmBaseType.MiscFee:
                    AppInfo.CurrentStep = ChargeStep.MiscFee;
                    break;
                case ConfirmBaseType.Booking:
                    AppInfo.CurrentStep = ChargeStep.BookingFee;
                    break;
            }

            Application.DisplayStep();
        }

        private void ConfirmClickHandler(object sender, EventArgs e)
        {
            this.btnConfirmBase.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);

            // Confirm passes true and Back passes false. Application.ProcessStep decides where to
            // go from that flag.
            Application.ProcessStep(true);
        }

        protected void BackClickHandler(object sender, EventArgs e)
        {
            this.btnBack.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);

            Application.ProcessStep(false);
        }
        
        private void CancelClickHandler(object sender, EventArgs e)
        {
            this.btnCancel.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
            // Cancel bypasses ProcessStep and goes straight to the main menu step.
            AppInfo.CurrentStep = ChargeStep.MainMenu;
            Application.DisplayStep();
        }

        private void LayoutControls()
        {
            // Replaces the activity's whole content view. Every control is then looked up again
            // from the new layout.
            myParentActivity.SetContentView (Resource.Layout.ConfirmBase);

            this.imgHeaderBar = myParentActivity.FindViewById<ImageView>(Resource.Id.imgHeaderBar);
            this.llBack = myParentActivity.FindViewById<LinearLayout>(Resource.Id.llBack);

            this.btnBack = myParentActivity.FindViewById<Button>(Resource.Id.btnBack);
            this.imgLogo = myParentActivity.FindViewById<ImageView>(Resource.Id.imgLogo);
            this.llCancel = myParentActivity.FindViewById<LinearLayout>(Resource.Id.llCancel);
            this.btnCancel = myParentActivity.FindViewById<Button>(Resource.Id.btnCancel);
            this.lvDetails = myParentActivity.FindViewById<ListView>(Resource.Id.lvDetails);
            this.btnConfirmBase = myParentActivity.FindViewById<Button>(Resource.Id.btnConfirmBase);
            this.txtVersion = myParentActivity.FindViewById<TextView>(Resource.Id.txtVersion);
        }
    }
}
