/*
 * Builds and shows the screen that follows an approved card charge, listing the fare parts, the
 * trip total, the driver's deductions and net total, and the voucher and card details. Show reads
 * the charge state from shared Application properties and inflates the layout through
 * InitializeComponents. It then fills a list of ListItem rows and binds them through a
 * GenericAdapter, which gets the list from a callback; each ListItem styles its own row view in
 * FillView. The OK button clears the current job and sends the flow back to the main menu.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using ChargeCards.Enums;
using ChargeCards.Utils;
using LanvoDex;

namespace ChargeCards.Forms
{
    public class DriverTotal
    {
        protected ImageView imgLogo;
        protected TextView tvTitle;
        protected View viewLine;
        protected ListView lvDataInfo;
        protected ImageView btnOk;

        private List<ListItem> _items;
        private GenericAdapter<ListItem> _listAdapter;

        private Activity _activity = Application.MyApplication;

        public void Show()
        {
            ChargeResult chargeResult = Application.ChargeResult;
            ChargeInfo chargeInfo = Application.ChargeInfo;
            // Writes the approved voucher number back onto the shared ChargeInfo, so later code
            // reading Application.ChargeInfo sees it.
            chargeInfo.VoucherNo = chargeResult.VoucherNo;

            // Must run before the visibility changes below, because the view fields stay unset
            // until the layout is inflated and looked up.
            InitializeComponents();

            if (AppInfo.IsSmallScreen())
            {
                imgLogo.Visibility = ViewStates.Gone;
                tvTitle.Visibility = ViewStates.Gone;
                viewLine.Visibility = ViewStates.Gone;
            }

            _items = new List<ListItem>();

            DriverProfile driverProfile = Application.NewDriverProfile;
            CabRideEngineEF.DriverPricing cPricing = driverProfile.Pricing;

            ChargeResult cResult = Application.ChargeResult;
            ChargeInfo cInfo = Application.ChargeInfo;

            _items.Add(new ListItem() { Title = "Fare / Taxi Charges", Value = cResult.Fare.ToString("F2") });
            // Fare always gets a row; the optional amounts here and below get a row only when
            // greater than zero, so zero or negative values are left off.
            if (cResult.Tolls > 0)
                _items.Add(new ListItem() { Title = "Tolls", Value = cResult.Tolls.ToString("F2") });
            if (cInfo.WaitTime > 0)
                _items.Add(new ListItem() { Title = "Wait time fee", Value = cInfo.WaitTime.ToString("F2") });

            // The label for the total row comes from RideJob: true gives "Ride Total", otherwise
            // "Taxi Total".
            String totalType = "Taxi Total";
            if (Application.ChargeInfo.RideJob)
                totalType = "Ride Total";

            if (cInfo.AirportFee > 0)
                _items.Add(new ListItem() { Title = "Airport fee", Value = cInfo.AirportFee.ToString("F2") });
            if (cInfo.DropFee > 0)
                _items.Add(new ListItem() { Title = "Drop fee", Value = cInfo.DropFee.ToString("F2") });
            if (cInfo.BookingFee > 0)
                _items.Add(new ListItem() { Title = "Booking fee", Value = cInfo.BookingFee.ToString("F2") });
            if (cInfo.MiscFee > 0)
                _items.Add(new ListItem() { Title = "Miscellaneous", Value = cInfo.MiscFee.ToString("F2") });

            _items.Add(new ListItem() { Title = totalType, Value = cInfo.TotalCharge.ToString("F2") });
            if (chargeResult.DriverFee != 0)
                _items.Add(new ListItem() { Title = "Driver fee", Value = (chargeResult.DriverFee > 0 ? -chargeResult.DriverFee : chargeResult.DriverFee).ToString("F2") });
            if (chargeResult.DispatchFee != 0)
                _items.Add(new ListItem() { Title = "Dispatch charge", Value = (-Math.Abs(chargeResult.DispatchFee)).ToString("F2") });

            // HeaderLine makes FillView give this row the highlighted background and larger
            // centred title.
            _items.Add(new ListItem() { Title = "Driver's Total", Value = chargeResult.DriverTotal.ToString("F2"), HeaderLine = true});
            // For a test card, the value cell reads "CHARGE APPROVED" in place of the voucher
            // number.
            _items.Add(new ListItem() { Title = "Voucher No", Value = chargeResult.IsTestCard ? "CHARGE APPROVED" : chargeResult.VoucherNo });
            _items.Add(new ListItem() { Title = "Card no", Value = chargeResult.CardNo });
            // Empty value with SmallFont, so this text-only line draws at 14sp.
            _items.Add(new ListItem() { Title = "The charge was approved", Value = "" , MultiLine = true, SmallFont = true});

            // The delegate hands back _items itself, so the adapter reads the list as it stands
            // when it asks.
            _listAdapter = new GenericAdapter<ListItem>(_activity, Resource.Layout.ItemDataInfo,
                delegate
                {
                    return _items;
                },
                true
                );

            lvDataInfo.Adapter = _listAdapter;

            btnOk.Click += delegate
            {
                btnOk.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
                // The step is set before ProcessStep runs, so the processing that follows starts
                // from the main menu.
                AppInfo.CurrentStep = ChargeStep.MainMenu;
                Application.CurrentJob = null;
                Application.ProcessStep(true);
            };
        }

        private void InitializeComponents()
        {
            _activity.SetContentView(Resource.Layout.ScreenDriverTotal);

            imgLogo = _activity.FindViewById<ImageView>(Resource.Id.imgLogo);
            tvTitle = _activity.FindViewById<TextView>(Resource.Id.tvTitle);
            viewLine = _activity.FindViewById<View>(Resource.Id.viewLine);
            lvDataInfo = _activity.FindViewById<ListView>(Resource.Id.lvDataInfo);
            btnOk = _activity.FindViewById<ImageView>(Resource.Id.btnOk);
        }

        /// <summary>
        /// One label and value row on the screen; the flags only change how FillView styles the
        /// row.
        /// </summary>
        public class ListItem : IViewFillable
        {
            public String Title { get; set; }
            public String Value { get; set; }
            public bool HeaderLine { get; set; }
            public bool MultiLine { get; set; }
            public bool SmallFont { get; set; }

            public void FillView(View v)
            {
                // Every row, header or not, gets the same minimum height and bold title and value
                // text.
                v.SetMinimumHeight(40);

                var txtTitle = v.FindViewById<TextView>(Resource.Id.tvTitle);
                txtTitle.Text = Title;
                txtTitle.Typeface = Typeface.DefaultBold;

                var txtValue = v.FindViewById<TextView>(Resource.Id.tvValue);
                txtValue.Text = Value;
                txtValue.Typeface = Typeface.DefaultBold;

                var img = v.FindViewById<ImageView>(Resource.Id.imgArrow);
                // The arrow in the shared row layout is hidden on every row here.
                img.Visibility = ViewStates.Gone;

                if(HeaderLine)
                {
                    var rText = v.FindViewById<RelativeLayout>(Resource.Id.relativeLayoutTest);
                    // Only header rows get a background colour, set from RGB values 255, 250, 205.
                    rText.SetBackgroundColor(new Color(255, 250, 205));

                    txtTitle.SetTextColor(Color.Blue);
                    txtTitle.Gravity = GravityFlags.Center;
                    txtTitle.SetTextSize(Android.Util.ComplexUnitType.Sp, 22);
                    txtValue.SetTextSize(Android.Util.ComplexUnitType.Sp, 22);
                }
                else
                {
                    // Non-header rows use 20sp text, or 14sp when SmallFont is set.
                    txtTitle.SetTextSize(Android.Util.ComplexUnitType.Sp, SmallFont ? 14 : 20);
                    txtValue.SetTextSize(Android.Util.ComplexUnitType.Sp, SmallFont ? 14 : 20);
                }
            }
        }
    }
}
