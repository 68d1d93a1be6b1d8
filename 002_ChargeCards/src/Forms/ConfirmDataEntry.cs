/*
 * Shows a confirmation screen on the application's activity, listing a new driver's pricing plan,
 * license details or profile as titled rows. Show records which section to display and inflates
 * the layout. It then attaches a GenericAdapter that reads the DataList field through a delegate,
 * rebuilds DataList from Application.NewDriverProfile, and binds. The OK and cancel images both
 * call Application.ProcessStep, with true and false respectively. Each row is a nested ListItem
 * that writes itself into a row view, with header rows styled differently.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using LanvoDex;
using CabRideEngineEF;
using ChargeCards.Utils;
using MobileTransWebAPI.Models;

namespace ChargeCards.Forms
{
    public class ConfirmDataEntry
    {
        protected ImageView imgLogo;
        protected TextView tvTitle;
        protected View viewLine;

        protected ListView lvDataInfo;


        protected ImageView btnCancel;
        protected ImageView btnOk;

        public List<ListItem> DataList;
        private GenericAdapter<ListItem> CreateDataInfoAdapter;
        private ViewData _data;

        /// <summary>
        /// The screen is drawn on whatever activity Application.MyApplication holds when this
        /// object is created, and SetContentView replaces that activity's whole content.
        /// </summary>
        private Activity _activity = Application.MyApplication;


        /// <summary>
        /// All shows the pricing and license sections separated by a blank row. DriverProfile is
        /// only ever shown on its own, never as part of All.
        /// </summary>
        public enum ViewData
        {
            All,
            Pricing,
            LicenseInfo,
            DriverProfile,
        }

        public void Show(ViewData pViewData)
        {
            _data = pViewData;

            CreateViews();

            // The adapter is made once per instance and reused on later Show calls. Its delegate
            // reads DataList each time it is asked, so it sees the list CreateData assigns below.
            if (CreateDataInfoAdapter == null)
            {
                CreateDataInfoAdapter = new GenericAdapter<ListItem>(_activity, Resource.Layout.ConfirmDataRow, () => DataList, true);
            }
            // Each call's CreateViews inflates a new ListView, which is given the adapter here.
            lvDataInfo.Adapter = CreateDataInfoAdapter;

            CreateData();
            // The adapter was made before DataList existed; it takes the new list now.
            CreateDataInfoAdapter.Bind();


            // The handlers go on the button views found by this call's CreateViews.
            btnOk.Click += OnOkClick;
            btnCancel.Click += BtnOnClick;
        }

        /// <summary>
        /// Must run before any view field is used, since each field points into the layout inflated
        /// here.
        /// </summary>
        private void CreateViews()
        {
            _activity.SetContentView(Resource.Layout.ConfirmDataEntry);

            imgLogo = _activity.FindViewById<ImageView>(Resource.Id.imageViewLogo);
            tvTitle = _activity.FindViewById<TextView>(Resource.Id.textViewTitle);
            viewLine = _activity.FindViewById<View>(Resource.Id.imageViewLine);
            lvDataInfo = _activity.FindViewById<ListView>(Resource.Id.listViewInfo);

            btnOk = _activity.FindViewById<ImageView>(Resource.Id.imageViewDone);

            btnCancel = _activity.FindViewById<ImageView>(Resource.Id.imageViewCancel);
        }

        private void CreateData()
        {
            // A new list is created on every call, so rows from a previous Show never carry over.
            DataList = new List<ListItem>();

            DriverProfile pd = Application.NewDriverProfile;

            // When the profile has no pricing plan, a fresh DriverPricing stands in, so the
            // pricing rows still fill with whatever that new object holds.
            DriverPricing selectedPlan = pd.Pricing;
            if (selectedPlan == null)
            {
                selectedPlan = new DriverPricing();
            }

            if (_data == ViewData.All || _data == ViewData.Pricing)
            {
                DataList.Add(new ListItem() { Title = "Pricing Plan", Value = "", HeaderLine = true });

                // The "$" is literal in this custom format, so 1234.5 becomes "$1,234.50" and 2
                // becomes "$2.00".
                DataList.Add(new ListItem() { Title = "Base", Value = selectedPlan.BaseFare.ToString("$#,##0.00") });
                DataList.Add(new ListItem() { Title = "Minimum", Value = selectedPlan.MinimumFare.ToString("$#,##0.00") });
                DataList.Add(new ListItem() { Title = "Per Mile", Value = selectedPlan.PerMileCharge.ToString("$#,##0.00") });
                DataList.Add(new ListItem() { Title = "Per Minute", Value = selectedPlan.PerMinCharge.ToString("$#,##0.00") });
                DataList.Add(new ListItem() { Title = "Extras", Value = selectedPlan.Extras.ToString("$#,##0.00") });
                DataList.Add(new ListItem() { Title = "Flat Rates", Value = selectedPlan.FlatRates, MultiLine = true });
            }

            if (_data == ViewData.All)
            {
                // An empty row acts as a spacer between the two sections, and only in the combined
                // view.
                DataList.Add(new ListItem() { Title = "", Value = "" });
            }

            if (_data == ViewData.All || _data == ViewData.LicenseInfo)
            {
                HackLicense pl = pd.HackLicense;

                DataList.Add(new ListItem() { Title = "License Info", Value = "", HeaderLine = true });

                DataList.Add(new ListItem() { Title = "License Class", Value = pl.LicenseClass });
                // Counts above 8 are shown as text: 10 reads "8 or more", while exactly 8 reads
                // "8".
                DataList.Add(new ListItem() { Title = "Max Passengers", Value = (pd.MaxPassengers > 8) ? "8 or more" : pd.MaxPassengers.ToString() });
                DataList.Add(new ListItem() { Title = "Email", Value = pd.Email });
                DataList.Add(new ListItem() { Title = "License #", Value = pl.LicenseNo });
                // "d" is the short date pattern of the current culture.
                DataList.Add(new ListItem() { Title = "Expiry", Value = pl.LicenseExpiry.ToString("d") });
                DataList.Add(new ListItem() { Title = "PickUp Location", Value = pd.PickUpLocations, MultiLine = true });
            }

            if (_data == ViewData.DriverProfile)
            {
                DataList.Add(new ListItem() { Title = "Your Profile", Value = "", HeaderLine = true });

                DataList.Add(new ListItem() { Title = "Phone #", Value = pd.PhoneNo.FormattedPhoneNumber() });
                DataList.Add(new ListItem() { Title = "State", Value = pd.State });
                DataList.Add(new ListItem() { Title = "City", Value = pd.City });
                DataList.Add(new ListItem() { Title = "Fleet / Medallion #", Value = pd.FleetName });
                DataList.Add(new ListItem() { Title = "Vehicle #", Value = pd.VehicleNo });
                DataList.Add(new ListItem() { Title = "Driver", Value = pd.DriverName });
            }
        }

        private void OnOkClick(object sender, EventArgs e)
        {
            // Accepting passes true to ProcessStep; the cancel handler below passes false.
            Application.ProcessStep(true);
        }

        private void BtnOnClick(object sender, EventArgs eventArgs)
        {
            Application.ProcessStep(false);
        }

        /// <summary>
        /// Holds one row's text and flags. FillView writes it into a ConfirmDataRow view supplied
        /// by the adapter.
        /// </summary>
        public class ListItem : IViewFillable
        {
            public string Title { get; set; }
            public string Value { get; set; }

            public bool HeaderLine { get; set; }
            public bool MultiLine { get; set; }
            public bool SmallFont { get; set; }

            public void FillView(View v)
            {
                // Android takes this minimum height in pixels.
                v.SetMinimumHeight(40);

                TextView t = v.FindViewById<TextView>(Resource.Id.textViewLabel);

                TextView t2 = v.FindViewById<TextView>(Resource.Id.textViewValue);

                ImageView im = v.FindViewById<ImageView>(Resource.Id.imageViewArrow);

                RelativeLayout lay = v.FindViewById<RelativeLayout>(Resource.Id.labelLayout);

                t.Text = this.Title;

                t2.Text = Value;

                // The arrow image in the row layout is hidden on every row.
                im.Visibility = ViewStates.Gone;

                // Header rows get a yellow background and a centred, blue 24sp title. Android's
                // TextSize setter uses scaled pixels.
                if (HeaderLine == true)
                {
                    lay.SetBackgroundColor(Android.Graphics.Color.Yellow);

                    t.Gravity = GravityFlags.Center;


                    t.TextSize = 24;
                    t.SetTextColor(new Android.Graphics.Color(0, 0, 255));
                }
            }
        }
    }

}
