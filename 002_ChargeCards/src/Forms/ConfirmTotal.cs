/*
 * Shows a charge summary screen with the fare, gratuity, an optional fee, tolls, wait time and the
 * total, and routes the user onward from it. Show loads the layout, computes the fee and builds
 * the rows, binds them through a generic adapter and wires the click handlers. Tapping the
 * selectable gratuity row jumps to tip entry. Confirm and back call Application.ProcessStep with
 * true or false, while cancel sets the step to the main menu. The adapter reads MyItems through a
 * lambda, so FillListView must run before any rows are drawn.
 */
using System.Collections.Generic;
using LanvoDex;
using ChargeCards.Enums;
using ChargeCards.Utils;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Widget;
using Android.Views;
using Android.Graphics;

namespace ChargeCards.Forms
{
	public class ConfirmTotal
	{
		private Activity MyActivity = Application.MyApplication;
		
		private List<ListItem> MyItems;
		
		/// <summary>
		/// Static, so each call to Show replaces the adapter that every instance shares.
		/// </summary>
		public static GenericAdapter<ListItem> myGenericAdapter;
		
		#region designer vars
		
		protected ImageView imgHeaderBar;
		protected LinearLayout llBack;
		protected Button btnBack;
		protected ImageView imgLogo;
		protected LinearLayout llCancel;
		protected Button btnCancel;
		protected ListView lvDetails;
		protected Button btnConfirm;
		protected TextView txtVersion;
		
		#endregion
		
        public void Show()
        {
            SetupViews();

            // Sets the keep-screen-on flag on the shared activity window so the display stays
            // awake while the total is reviewed.
            Application.MyApplication.Window.AddFlags(WindowManagerFlags.KeepScreenOn);

            FillListView();

            txtVersion.Text = Application.VersionLabel;

            // The lambda returns MyItems when the adapter asks for it, so the adapter sees the
            // list that FillListView built just above.
            myGenericAdapter = new GenericAdapter<ListItem>(MyActivity, Resource.Layout.List_ConfirmTotal, () => MyItems, true);

            #region event handlers (on click events)
            lvDetails.ItemClick += delegate(object b, AdapterView.ItemClickEventArgs c)
            {
                // The position indexes MyItems directly, which is valid because the adapter draws
                // from the same list in the same order.
                ListItem myItem = MyItems[c.Position];

                //is it tip? if yes, them  take the user to enter tip 
                if (myItem.Selectable)
                {
                    lvDetails.PerformHapticFeedback(FeedbackConstants.ContextClick, FeedbackFlags.IgnoreGlobalSetting);

                    // Setting the step and then calling DisplayStep moves the flow to tip entry
                    // without going through ProcessStep.
                    AppInfo.CurrentStep = ChargeStep.TipFromConfirmTotal;
                    Application.DisplayStep();
                    return;
                }
            };

            #endregion

            lvDetails.Adapter = myGenericAdapter;
            btnConfirm.Click += OnConfirmClick;
            btnBack.Click += OnBackClick;
            btnCancel.Click += OnCancelButtonClick;

            Application.LogEvent("ConfirmTotal");
        }

        public class ListItem : IViewFillable
        {
            public string Title { get; set; }
            public decimal Value { get; set; }

            public bool Selectable { get; set; }
            public bool LargerFont { get; set; }

            /// <summary>
            /// The larger text size is applied only when LargerFont is true, and the arrow shows
            /// only on selectable rows.
            /// </summary>
            public void FillView(View v)
            {
                TextView tvTitle = v.FindViewById<TextView>(Resource.Id.tvTitle);
                TextView tvValue = v.FindViewById<TextView>(Resource.Id.tvValue);
                ImageView imgArrow = v.FindViewById<ImageView>(Resource.Id.imgArrow);

                if (LargerFont)
                {
                    tvTitle.SetTextSize(ComplexUnitType.Sp, 24);
                    tvValue.SetTextSize(ComplexUnitType.Sp, 24);
                }

                if (Selectable)
                    imgArrow.Visibility = ViewStates.Visible;
                else
                    imgArrow.Visibility = ViewStates.Gone;

                tvTitle.Text = Title;
                // The "C" format uses the current culture's currency, so 12.5 shows as $12.50
                // under en-US.
                tvValue.Text = Value.ToString("C");
            }
        }

        private void FillListView()
        {
            MyItems = new List<ListItem>();
            // The fee is computed on TotalBase plus Gratuity and stored back into ChargeInfo, so
            // later steps read the same value. For example, a base of 20 with a gratuity of 3
            // prices the fee on 23.
            Application.ChargeInfo.TPFee = Application.MyDriverInfo.GetMelvaVoFee(Application.ChargeInfo.TotalBase + Application.ChargeInfo.Gratuity);

            MyItems.Add(new ListItem
                            { Selectable = false, Title = "Fare", Value = Application.ChargeInfo.Fare});
            MyItems.Add(new ListItem
                            { Selectable = true, Title = "Gratuity", Value = Application.ChargeInfo.Gratuity});
            // The fee row is added only when WhoPaysTPFee is 0.
            if (Application.ChargeInfo.WhoPaysTPFee == 0)
                MyItems.Add(new ListItem
                                { Selectable = false, Title = "MelvaVo Fee", Value = Application.ChargeInfo.TPFee});
            // Tolls and wait time get rows only when they are above zero, so zero or negative
            // amounts are left off.
            if (Application.ChargeInfo.Tolls > 0)
                MyItems.Add(new ListItem
                                { Selectable = false, Title = "Tolls", Value = Application.ChargeInfo.Tolls});
            if (Application.ChargeInfo.WaitTime > 0)
                MyItems.Add(new ListItem
                                { Selectable = false, Title = "Wait Time", Value = Application.ChargeInfo.WaitTime});
            // The total comes from TotalCharge rather than from summing the rows above it, and it
            // stays the last row with a larger font.
            MyItems.Add(new ListItem
                            { Selectable = false, Title = "TOTAL CHARGE", Value = Application.ChargeInfo.TotalCharge, LargerFont = true });
        }

        private void SetupViews()
        {
            // SetContentView replaces the whole activity content, so it must come before the
            // FindViewById lookups below.
            Application.MyApplication.SetContentView(Resource.Layout.Control_GratuityFragment);

            imgHeaderBar = Application.MyApplication.FindViewById<ImageView>(Resource.Id.app_headerbar);
            llBack = Application.MyApplication.FindViewById<LinearLayout>(Resource.Id.control_back);
            btnBack = Application.MyApplication.FindViewById<Button>(Resource.Id.control_button_back);
            imgLogo = Application.MyApplication.FindViewById<ImageView>(Resource.Id.app_image_logo);
            llCancel = Application.MyApplication.FindViewById<LinearLayout>(Resource.Id.control_cancel);
            btnCancel = Application.MyApplication.FindViewById<Button>(Resource.Id.control_button_cancel);

            lvDetails = Application.MyApplication.FindViewById<ListView>(Resource.Id.listview_details);
            btnConfirm = Application.MyApplication.FindViewById<Button>(Resource.Id.button_confirm);
            txtVersion = Application.MyApplication.FindViewById<TextView>(Resource.Id.textview_version);

            // Overrides the layout's button label for this screen.
            btnConfirm.Text = "Confirm Total";
        }

        private void OnConfirmClick(object b, System.EventArgs c)
        {
            btnConfirm.PerformHapticFeedback(FeedbackConstants.ContextClick, FeedbackFlags.IgnoreGlobalSetting);
            Application.ProcessStep(true);
        }
        private void OnBackClick(object b, System.EventArgs c)
        {
            btnBack.PerformHapticFeedback(FeedbackConstants.ContextClick, FeedbackFlags.IgnoreGlobalSetting);
            Application.ProcessStep(false);
        }
        private void OnCancelButtonClick(object b, System.EventArgs c)
        {
            btnCancel.PerformHapticFeedback(FeedbackConstants.ContextClick, FeedbackFlags.IgnoreGlobalSetting);

            // Cancel does not call ProcessStep. It sets the main menu step directly and then
            // redraws.
            AppInfo.CurrentStep = ChargeStep.MainMenu;

            Application.DisplayStep();
        }
    }
}
