/*
 * Shows a tip choice screen for the current charge and records the chosen tip in the static Value.
 * The constructor loads the FTipSelect layout into the shared activity and looks up its views.
 * Show then fills in the fare or base text, picks one of two button image sets and wires the
 * handlers. A tap on a tip button maps the button to an amount and moves the flow forward with
 * ProcessStep(true). The back button instead sets AppInfo.CurrentStep to an earlier step and calls
 * DisplayStep.
 */
using System;
using System.Text;

using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;

using ChargeCards.Enums;
using ChargeCards.Utils;

namespace ChargeCards.Forms
{
    public class TipSelectForm
    {
        /// <summary>
        /// Holds the selected tip amount: 20, 25 or 30 when the fare is over 10, 2, 3 or 4
        /// otherwise, and 0 for the fourth button. It is static, so it keeps the choice after the
        /// form's handlers return.
        /// </summary>
        public static int Value = 0;

        private ChargeInfo m_ChargeInfo;

        protected ImageView imgLogo;

        protected TextView tvTitle;

        protected View viewLine;

        protected LinearLayout llMain;

        protected TextView txtConfirmFare;

        protected TableLayout tableLayout1;
        /// <summary>
        /// The position of each image must match the case of the same index in TipSelect_OnClick.
        /// For example, index 1 shows the 25 image here and sets Value to 25 there. Both arrays end
        /// with the button whose index falls through to the default case of 0.
        /// </summary>
        private int[] m_TipImages = new int[] { Resource.Drawable.btn_20dlr,
                                                Resource.Drawable.btn_25dlr,
                                                Resource.Drawable.btn_30dlr,
                                                Resource.Drawable.btn_cancel };
        private int[] m_TipImagesDE = new int[] { Resource.Drawable.btn_20dlr_de,
                                                  Resource.Drawable.btn_25dlr_de,
                                                  Resource.Drawable.btn_30dlr_de,
                                                  Resource.Drawable.btn_free_ride_de };

        protected ImageButton btnTip1;
        protected ImageButton btnTip2;
        protected ImageButton btnTip3;
        protected ImageButton btnTip4;
        protected ImageView btnBack;

        /// <summary>
        /// A static field initializer, so it reads MyApplication once, when the class is first
        /// used, and every later instance shares that activity.
        /// </summary>
        private static Activity m_MyActivity = global::ChargeCards.Application.MyApplication;

        public TipSelectForm()
        {
            m_ChargeInfo = global::ChargeCards.Application.ChargeInfo;
            InitializeComponent();
        }

        public void Show()
        {
            // Clears any earlier choice, so Value stays 0 until a button is tapped on this
            // showing.
            Value = 0;

            // The format shows the amount as a currency string.
            if (global::ChargeCards.Application.MyDriverInfo.DisplayExtraFees)
                txtConfirmFare.Text = string.Format("Base: {0}", m_ChargeInfo.TotalBase.ToString("C"));
            else 
                txtConfirmFare.Text = string.Format( AppInfo.MyResources.GetString( Resource.String.pay_fare ) + " {0}", this.m_ChargeInfo.Fare.ToString("C"));

            // A fare of exactly 10 is not over 10, so it gets the second image set. The click
            // handler must apply the same threshold, or the amounts would not match the pictures.
            if (global::ChargeCards.Application.ChargeInfo.Fare > 10)
            {
                btnTip1.SetImageResource(m_TipImages[0]);
                btnTip2.SetImageResource(m_TipImages[1]);
                btnTip3.SetImageResource(m_TipImages[2]);
                btnTip4.SetImageResource(m_TipImages[3]);
            }
            else
            {
                // Display a different set of TIP values
                btnTip1.SetImageResource(m_TipImagesDE[0]);
                btnTip2.SetImageResource(m_TipImagesDE[1]);
                btnTip3.SetImageResource(m_TipImagesDE[2]);
                btnTip4.SetImageResource(m_TipImagesDE[3]);
            }

            btnTip1.Click += TipSelect_OnClick;
            btnTip2.Click += TipSelect_OnClick;
            btnTip3.Click += TipSelect_OnClick;
            btnTip4.Click += TipSelect_OnClick;
            btnBack.Click += btnBack_Click;

            if (global::ChargeCards.Application.MyDriverInfo.DisplayExtraFees)
                tvTitle.Text = "CONFIRMATION";
        }

        /// <summary>
        /// This function processes the click events for each of the buttons
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        private void TipSelect_OnClick(object sender, EventArgs eventArgs)
        {
            btnTip1.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);

            // Get the button pressed and find out the index
            ImageButton btnClicked = sender as ImageButton;
            // The button's Tag must hold its index as text from "0" to "3". A missing or
            // non-numeric Tag makes this line throw, and any number other than 0, 1 or 2 falls to
            // the default case, which sets Value to 0.
            int index = Convert.ToInt32(btnClicked.Tag.ToString());

            // Mirrors the image choice in Show. For example, with a fare of 12.50 a tap on the
            // button tagged "2" sets Value to 30. With a fare of 8 the same button sets it to 4.
            if (m_ChargeInfo.Fare > 10)
            {
                switch (index)
                {
                    case 0:
                        Value = 20;
                        break;
                    case 1:
                        Value = 25;
                        break;
                    case 2:
                        Value = 30;
                        break;
                    default:
                        Value = 0;
                        break;
                }
            }
            else
            {
                switch (index)
                {
                    case 0:
                        Value = 2;
                        break;
                    case 1:
                        Value = 3;
                        break;
                    case 2:
                        Value = 4;
                        break;
                    default:
                        Value = 0;
                        break;
                }
            }

            // Display the new step.
            global::ChargeCards.Application.ProcessStep(true);
        }
        private void btnBack_Click(object sender, EventArgs e)
        {
            ((ImageView)sender).PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);

            if (global::ChargeCards.Application.MyDriverInfo.DisplayExtraFees)
            {
                // With extra fees shown, this screen can be reached from two confirmation steps.
                // Back returns to ConfirmTotal only when it was entered from there, and to
                // ConfirmBase otherwise.
                if (AppInfo.CurrentStep == ChargeStep.TipFromConfirmTotal)
                    AppInfo.CurrentStep = ChargeStep.ConfirmTotal;
                else
                    AppInfo.CurrentStep = ChargeStep.ConfirmBase;
            }
            else
                AppInfo.CurrentStep = ChargeStep.Fare;
            global::ChargeCards.Application.DisplayStep();
        }

        private void InitializeComponent()
        {
            m_MyActivity.SetContentView(Resource.Layout.FTipSelect);

            imgLogo = m_MyActivity.FindViewById<ImageView>(Resource.Id.imgLogo);
            btnBack = m_MyActivity.FindViewById<ImageView>(Resource.Id.btnBack);
            tvTitle = m_MyActivity.FindViewById<TextView>(Resource.Id.tvTitle);
            llMain = m_MyActivity.FindViewById<LinearLayout>(Resource.Id.llMain);
            viewLine = m_MyActivity.FindViewById<View>(Resource.Id.viewLine);
            tableLayout1 = m_MyActivity.FindViewById<TableLayout>(Resource.Id.tableLayout1);
            txtConfirmFare = m_MyActivity.FindViewById<TextView>(Resource.Id.txtConfirmFare);
            btnTip1 = m_MyActivity.FindViewById<ImageButton>(Resource.Id.btnTip1);
            btnTip2 = m_MyActivity.FindViewById<ImageButton>(Resource.Id.btnTip2);
            btnTip3 = m_MyActivity.FindViewById<ImageButton>(Resource.Id.btnTip3);
            btnTip4 = m_MyActivity.FindViewById<ImageButton>(Resource.Id.btnTip4);  
        }
    }
}
