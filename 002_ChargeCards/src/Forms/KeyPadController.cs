 /*
  * Collects a numeric entry from an on-screen keypad, keeps it in the static Value, redraws it in
  * a format chosen by the pad type, and hands control back through Application.ProcessStep when OK
  * or Cancel is pressed. The constructor only stores options and seeds Value through FillKeyPad.
  * Show must then be called to inflate the layout, bind the views and attach the click handlers.
  * Each key press edits Value and redraws it through RefreshValueKeyPad. GetValue reads the same
  * static Value and treats its digits as hundredths.
  */
 using System;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.OS;
using ChargeCards.Forms;
using ChargeCards.Enums;
using ChargeCards.Utils;
using LanvoDex;
using Application = ChargeCards.Application;

namespace ChargeCards.Forms
{
    public class KeyPadController
    {
        /// <summary>
        /// Static, so every instance shares it. Each constructor call overwrites it, and GetValue
        /// reads it without needing an instance.
        /// </summary>
        public static string Value;
        private string currencyString = "$";
        private string updatedTitle;
        private KeyPadType keyPadType;
        /// <summary>
        /// Caps how long Value can grow through key presses. A longer starting value is not
        /// trimmed; it just blocks further digits.
        /// </summary>
        private int maxLength = 4;
        /// <summary>
        /// Recomputed on every refresh from the screen size and the length of the currency string.
        /// </summary>
        private int fontSize = 30;
        private bool isDecimal = true;
        private string startingValue="";
        public bool DisableTimer=false;
        public bool DisableCancel;
        public string SubTitle;
        private Activity activity;

        protected ImageView imgLogo;
        protected TextView tvTitle ;
        protected View viewLine ;
        protected TextView txtSubTitle ;
        protected TextView txtValue ;
		protected TableLayout tableLayout1;
		protected ImageButton btnKey1 ;
		protected ImageButton btnKey2 ;
		protected ImageButton btnKey3 ;
		protected ImageButton btnKey4 ;
		protected ImageButton btnKey5;
		protected ImageButton btnKey6 ;
		protected ImageButton btnKey7 ;
		protected ImageButton btnKey8 ;
		protected ImageButton btnKey9 ;
		protected ImageButton btnCancel ;
		protected LinearLayout linearLayout1;
		protected ImageButton btnKey0 ;
		protected ImageButton btnKeyDelete ;
		protected ImageButton btnOk ;

		protected TextView lblVersion ;

        /// <summary>
        /// Delegates with decimal display on and an empty starting value.
        /// </summary>
        public KeyPadController(string pTitle, KeyPadType pKeyPadType, int pMaxLength, string pCurrencyString)
            : this(pTitle, pKeyPadType, pMaxLength, true, "", pCurrencyString) { }

        /// <summary>
        /// Same as the full constructor but with an empty starting value.
        /// </summary>
        public KeyPadController(string pTitle, KeyPadType pKeyPadType, int pMaxLength, bool pIsDecimal, string pCurrencyString)
            : this(pTitle, pKeyPadType, pMaxLength, pIsDecimal, "", pCurrencyString) { }

        /// <summary>
        /// Touches no views, so nothing appears until Show runs.
        /// </summary>
        public KeyPadController(string pTitle, KeyPadType pKeyPadType, int pMaxLength, bool pIsDecimal, string pStartingValue, string pCurrencyString, bool pDisableCancel = false)
        {
            updatedTitle = pTitle;
            keyPadType = pKeyPadType;
            maxLength = pMaxLength;
            isDecimal = pIsDecimal;
            // A profile value not entered yet (null) starts the entry empty, as the field's own default does.
            startingValue = pStartingValue ?? "";
            currencyString = pCurrencyString;
            DisableCancel = pDisableCancel;
            // Every view lookup and the layout swap go through this activity.
            activity = Application.MyApplication;
            FillKeyPad();
        }

        /// <summary>
        /// Number and PhoneNo pads start from the starting value as given, possibly empty. Any
        /// other type starts at "0" unless a non-empty starting value replaces it.
        /// </summary>
        private void FillKeyPad()
        {
            if (keyPadType == KeyPadType.Number || keyPadType == KeyPadType.PhoneNo)
            {
                Value = startingValue;
                return;
            }
            Value = "0";
            if (!StringUtils.IsNullOrEmpty(startingValue))
                Value = startingValue;
        }

        public void Show()
        {
            // Must come first, because every later step here uses the bound views.
            InitControls();

            if (!StringUtils.IsNullOrEmpty(SubTitle))
            {
                txtSubTitle.Text = SubTitle;
            }
            else
            {
                txtSubTitle.Visibility = ViewStates.Gone;
            }

            // These steps keep the screen on. The flag is only added here, never cleared.
            switch (Utils.AppInfo.CurrentStep)
            {
                case ChargeStep.TipOther:
                case ChargeStep.Tolls:
                case ChargeStep.Fare:
                case ChargeStep.WaitTime:
                case ChargeStep.TipFromConfirmTotal:
                case ChargeStep.TipOtherConfirmTotal:
                case ChargeStep.TotalFareTip:
                case ChargeStep.BillingZip:
                case ChargeStep.CardNumber:
                case ChargeStep.CardCVV:
                case ChargeStep.CardExpiry:
                    activity.Window.AddFlags(WindowManagerFlags.KeepScreenOn);
                    break;
            }

            lblVersion.Text = Application.VersionLabel;

            // A title of exactly two words is split onto two lines, for example "Enter Fare"
            // becomes "Enter" and "Fare". Only large screens set the title text at all.
            if (AppInfo.IsLargeScreen())
            {
                var strings = updatedTitle.Split(' ');
                if (strings.Length == 2)
                {
                    updatedTitle = string.Join(System.Environment.NewLine, strings);
                }
                tvTitle.Text = updatedTitle;
            }
            else if (AppInfo.IsSmallScreen())
            {
                // Small screens drop the title, logo and divider to make room for the pad. Any
                // error while hiding them is ignored.
                try
                {
                    tvTitle.Visibility = ViewStates.Gone;
                    imgLogo.Visibility = ViewStates.Gone;
                    viewLine.Visibility = ViewStates.Gone;
                }
                catch (Exception)
                {
                }
            }

            if (Utils.AppInfo.IsSmallScreen())
            {
                lblVersion.Visibility = ViewStates.Gone;
            }

            // When the currency string equals this marker, ignoring case, the version label set
            // above is replaced by the driver ID followed by the app version.
            if (currencyString.Equals("PLACEHOLDER_PROMPT", StringComparison.OrdinalIgnoreCase))
            {
                lblVersion.Text = string.Format("{0}{1}", Application.MyDriverInfo.DriverID, AppInfo.AppVersion);
            }

            // Draws the seeded value before any key can be pressed.
            RefreshValueKeyPad();
            btnCancel.Click += btnCancel_Click;
            btnOk.Click += btnOk_Click;
            btnKey0.Click += Key_Click;
            btnKey1.Click += Key_Click;
            btnKey2.Click += Key_Click;
            btnKey3.Click += Key_Click;
            btnKey4.Click += Key_Click;
            btnKey5.Click += Key_Click;
            btnKey6.Click += Key_Click;
            btnKey7.Click += Key_Click;
            btnKey8.Click += Key_Click;
            btnKey9.Click += Key_Click;
            btnKeyDelete.Click += Key_Click;

            // The handler stays attached; only the button is disabled.
            if (DisableCancel)
                btnCancel.Enabled = false;
        }

        private void InitControls()
        {
            try
            {
                // Replaces the activity's whole screen with the keypad layout. If anything here
                // throws, only the message is logged.
                activity.SetContentView(Resource.Layout.KeyPad);

                imgLogo = activity.FindViewById<ImageView>(Resource.Id.imageView1);
                tvTitle = activity.FindViewById<TextView>(Resource.Id.tvTitle);
                viewLine = activity.FindViewById<View>(Resource.Id.view1);
                txtSubTitle = activity.FindViewById<TextView>(Resource.Id.txtSubtitle);
                txtValue = activity.FindViewById<TextView>(Resource.Id.txtValue);
                tableLayout1 = activity.FindViewById<TableLayout>(Resource.Id.tableLayout1);
                btnKey1 = activity.FindViewById<ImageButton>(Resource.Id.btnKey1);
                btnKey2 = activity.FindViewById<ImageButton>(Resource.Id.btnKey2);
                btnKey3 = activity.FindViewById<ImageButton>(Resource.Id.btnKey3);
                btnKey4 = activity.FindViewById<ImageButton>(Resource.Id.btnKey4);
                btnKey5 = activity.FindViewById<ImageButton>(Resource.Id.btnKey5);
                btnKey6 = activity.FindViewById<ImageButton>(Resource.Id.btnKey6);
                btnKey7 = activity.FindViewById<ImageButton>(Resource.Id.btnKey7);
                btnKey8 = activity.FindViewById<ImageButton>(Resource.Id.btnKey8);
                btnKey9 = activity.FindViewById<ImageButton>(Resource.Id.btnKey9);
                btnKey0 = activity.FindViewById<ImageButton>(Resource.Id.btnKey0);
                btnKeyDelete = activity.FindViewById<ImageButton>(Resource.Id.btnKeyDelete);
                btnOk = activity.FindViewById<ImageButton>(Resource.Id.btnOk);
                btnCancel = activity.FindViewById<ImageButton>(Resource.Id.btnCancel);
                linearLayout1 = activity.FindViewById<LinearLayout>(Resource.Id.linearLayout1);
                lblVersion = activity.FindViewById<TextView>(Resource.Id.tvVersion);
            }
            catch (Exception ex)
            {
                Application.LogIt(ex.Message);
            }
        }

        /// <summary>
        /// manage all then click for keys.
        /// </summary>
        /// <param name="b">button that it will be pressed</param>
        void Key_Click(object b, System.EventArgs c)
        {
            ((View)btnOk).PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
			// Each key's Tag holds either its digit text or "BackSpace". Digits are appended as
			// text, not added numerically.
			var _button = b as ImageButton;
            var valueText = _button.Tag.ToString();
            // Backspace drops the last character. An emptied Currency entry falls back to "0".
            if (valueText.Equals("BackSpace", StringComparison.OrdinalIgnoreCase))
            {
                valueText = "";
                if (Value.Length > 0)
                    Value = StringUtils.Left(Value, Value.Length - 1);
                if (StringUtils.IsNullOrEmpty(Value) && keyPadType == KeyPadType.Currency)
                    Value = "0";
            }

            // A lone Currency "0" is emptied so the next digit replaces it. For example, "0"
            // followed by 5 gives "5", and backspace from "5" gives "0", which is emptied and then
            // shown as just the currency string.
            if (Value.Equals("0") && keyPadType == KeyPadType.Currency)
            {
                while (Value.StartsWith("0"))
                {
                    Value = Value.Substring(1);
                }
            }

            // Once Value reaches maxLength characters, digits are ignored, but backspace still
            // works.
            if (!StringUtils.IsNullOrEmpty(valueText))
                if (Value.Length < maxLength)
                    Value = Value + valueText;
            RefreshValueKeyPad();
        }

        void RefreshValueKeyPad()
        {
            // Blocks soft-keyboard editing, so the keys are the only input.
            txtValue.InputType = InputTypes.Null;
            if (AppInfo.IsLargeScreen())
                fontSize = 30;
            else if (AppInfo.IsSmallScreen())
                fontSize = 25;
            else
                fontSize = 30;
            // Long currency strings, such as prompt text, get a smaller font.
            if (currencyString.Length > 25)
                fontSize -= 4;
            txtValue.SetTextSize(ComplexUnitType.Sp, fontSize);

            // Only parsed when non-empty. A value that fails to parse reads as 0.
            decimal _value = 0;
            if (Value != "")
                _value = GetValue();

            // An empty entry, or a zero Currency amount, shows the currency string alone as a
            // prompt.
            if ((_value == 0 && keyPadType == KeyPadType.Currency) || StringUtils.IsNullOrEmpty(Value))
            {
                txtValue.Text = currencyString;
            }
            else if (keyPadType == KeyPadType.Currency)
            {
                // Digits are read as cents. For example, "12345" becomes 123.45 and shows as
                // "$123.45", while "1000" becomes 10 and shows as "$10", because "#" drops
                // trailing zeros.
                if (isDecimal)
                    txtValue.Text = currencyString + _value.ToString("###,###.##");
                else
                    txtValue.Text = _value.ToString("###,###.##");
            }
            else if (keyPadType == KeyPadType.Number)
            {
                // Number pads show the raw digits, prefixed with the currency string only when
                // isDecimal is set.
                if (isDecimal)
                    txtValue.Text = currencyString + Value;
                else
                    txtValue.Text = "" + Value;
            }
            else
            {
                // Remaining types, such as PhoneNo, are punched into a fixed pattern. For
                // "5551234567", "(" goes at 0, "." at 4 and "-" at 9, giving "$(555.1234-567".
                var moneyUSA = new StringBuilder(Value);
                if (Value.Length <= 2)
                {
                    // One or two digits are shown as cents, padded to three characters; for
                    // example, "7" shows as "($0.7  )".
                    txtValue.Text = "($0." + Value.PadRight(3) + ")";
                }
                else
                {
                    moneyUSA.Insert(0, '(');
                    moneyUSA.Insert(4, ".");
                    if (Value.Length > 6)
                        moneyUSA.Insert(9, '-');
                    txtValue.Text = "$" + moneyUSA;
                }
            }

            // Very long decimal displays shrink by one more point.
            if (txtValue.Text.Length > 22 && isDecimal)
                txtValue.SetTextSize(ComplexUnitType.Sp, fontSize - 1);
        }

        /// <summary>
        /// Divides the parsed digits by 100, so "250" gives 2.50. Empty or non-numeric text returns
        /// 0 instead of throwing.
        /// </summary>
        public static decimal GetValue()
        {
            try
            {
                return decimal.Parse(KeyPadController.Value)/100;
            }
            catch (Exception)
            {
                
            }
            return 0;
        }

        void btnCancel_Click(object b, System.EventArgs c)
        {
            ((View)btnCancel).PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
            // false tells the step flow the entry was cancelled.
            Application.ProcessStep(false);
        }
        void btnOk_Click(object b, System.EventArgs c)
        {
            ((View)btnOk).PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
            // true tells the step flow to go on with the entered Value.
            Application.ProcessStep(true);
        }
    }
}
