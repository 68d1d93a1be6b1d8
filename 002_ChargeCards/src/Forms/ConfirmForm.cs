/*
 * Builds the charge confirmation screen. The constructor takes the current ChargeInfo and activity
 * from Application, loads the confirm_charge layout and looks up its views. Show then fills in
 * fare, tolls, tip, fee and total, and wires the two buttons. The fee shown depends on who pays
 * it, and that adjusted value is stored back into the charge info. Tapping OK or Cancel hands
 * control back to Application.ProcessStep with true or false.
 */
using System;
using System.Runtime.CompilerServices;
using Android.App;
using Android.Util;
using Android.Views;
using Android.Widget;
using ChargeCards.Utils;
using ChargeInfo = ChargeCards.Utils.ChargeInfo;

namespace ChargeCards.Forms
{
    public class ConfirmForm
    {
        private ChargeInfo _chargeInfo;
        private MobileTransWebAPI.Controllers.DriverInfo _driverInfo;
        private Activity _Activity;

        // Layout
        protected ImageView  imgLogo;
        protected TextView   tvTitle;
        protected View       viewLine;
        protected LinearLayout llMain;

        protected TextView   txtFare;
        protected TextView   txtTolls;
        protected TextView   txtTip;
        protected TextView   txtFee;
        protected TextView   txtTotal;
        protected TextView   txtFeeMessage;
        protected ImageView  btnCancel;
        protected ImageView  btnOk;

        /// <summary>
        /// init_title has to run here because Show writes to the view fields it fills; calling it
        /// replaces whatever the activity was showing.
        /// </summary>
        public ConfirmForm()
        {
            _chargeInfo = Application.ChargeInfo;
            _Activity = Application.MyApplication;
            init_title();
        }

        /// <summary>
        /// Amounts are formatted as culture currency strings padded left to 8 characters so they
        /// line up: $12.50 becomes two spaces then $12.50. The tolls line is hidden when tolls are
        /// zero or less.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Show()
        {
            // Update Info
            txtFare.Text = @"Fare:  " + _chargeInfo.Fare.ToString ("c").PadLeft (8);

            // Tolls
            if (_chargeInfo.Tolls > 0)
            {
                txtTolls.Text = @"Tolls:  " + _chargeInfo.Tolls.ToString ("c").PadLeft (8);
                txtTolls.Visibility = ViewStates.Visible;
            }
            else
                txtTolls.Visibility = ViewStates.Gone;

            var l = _chargeInfo.Gratuity;
            txtTip.Text = @"Tip: " + l.ToString ("c").PadLeft (8);

            // Split halves TPFee and Driver sets it to zero, and the result is written back into
            // _chargeInfo. For example, a 3.00 fee under Split is shown as 1.50, while any other
            // payer value keeps the fee whole.
            if (_chargeInfo.WhoPaysTPFee == (int)ChargeInfo.WhoPaysFee.Split)   // Split Fee
                _chargeInfo.TPFee = _chargeInfo.TPFee / 2;
            else if (_chargeInfo.WhoPaysTPFee == (int) ChargeInfo.WhoPaysFee.Driver)
                _chargeInfo.TPFee = 0;

            var p = _chargeInfo.TPFee;
            var strFee = p.ToString ("c");
            txtFee.Text = @"Fee: " + strFee.PadLeft (8);

            // A zero fee hides the fee line; otherwise its visibility is left as the layout sets
            // it.
            if(_chargeInfo.TPFee == 0)
                txtFee.Visibility = ViewStates.Gone;

            txtTotal.Text = string.Format(@"Total:  {0}", _chargeInfo.TotalCharge.ToString("c").PadLeft(8));

            // On tiny screens the total drops to 25 dip, fare, tip and fee drop to 20 dip, and OK
            // gets a different image.
            if (AppInfo.IsTinyScreen())
            {
                // Set Text Sizes
                txtTotal.SetTextSize(ComplexUnitType.Dip, 25);
                txtTip.SetTextSize(ComplexUnitType.Dip, 20);
                txtFee.SetTextSize(ComplexUnitType.Dip, 20);
                txtFare.SetTextSize(ComplexUnitType.Dip, 20);
                btnOk.SetImageResource (Resource.Drawable.imgButtonStepStart);
            }

            // TPFee Text
            var strFeeMsg = _Activity.Resources.GetText (Resource.String.TXT_TPFEE_TEXT);
            // The resource text holds an xx placeholder that is replaced by the formatted fee,
            // without the padding used on txtFee.
            strFeeMsg = strFeeMsg.Replace ("xx", strFee);
            txtFeeMessage.Text = strFeeMsg;

            // The explanatory message is hidden together with the fee line when the fee is zero.
            if(_chargeInfo.TPFee == 0)
                txtFeeMessage.Visibility = ViewStates.Gone;

            ClickEvents();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void init_title()
        {
            // This must come before the lookups below, because the ids resolve against the layout
            // just set; an id absent from confirm_charge yields null.
            _Activity.SetContentView (Resource.Layout.confirm_charge);

            imgLogo     = _Activity.FindViewById<ImageView>(Resource.Id.imgLogo);
            tvTitle     = _Activity.FindViewById<TextView>(Resource.Id.tvTitle);
            viewLine    = _Activity.FindViewById<View>(Resource.Id.viewLine);
            llMain      = _Activity.FindViewById<LinearLayout> (Resource.Id.llMain);
            txtFare     = _Activity.FindViewById<TextView> (Resource.Id.txtFare);
            txtTolls    = _Activity.FindViewById<TextView> (Resource.Id.txtTolls);
            txtTip      = _Activity.FindViewById<TextView> (Resource.Id.txtTip);
            txtFee      = _Activity.FindViewById<TextView> (Resource.Id.txtFee);
            txtTotal    = _Activity.FindViewById<TextView> (Resource.Id.txtTotal);
            txtFeeMessage= _Activity.FindViewById<TextView> (Resource.Id.txtFeeMessage);
            btnCancel   = _Activity.FindViewById<ImageView> (Resource.Id.btnCancel);
            btnOk       = _Activity.FindViewById<ImageView> (Resource.Id.btnOk);
        }

        /// <summary>
        /// Called at the end of Show. Cancel sends false and OK sends true to
        /// Application.ProcessStep, each after a keyboard-tap haptic that ignores the global haptic
        /// setting.
        /// </summary>
        private void ClickEvents()
        {
            btnCancel.Click += delegate{ 
                btnCancel.PerformHapticFeedback(FeedbackConstants.KeyboardTap ,  FeedbackFlags.IgnoreGlobalSetting);
                Application.ProcessStep (false);
            };
            btnOk.Click += delegate {
                btnOk.PerformHapticFeedback(FeedbackConstants.KeyboardTap ,  FeedbackFlags.IgnoreGlobalSetting);
                Application.ProcessStep (true);
            };
        }
    }
}
