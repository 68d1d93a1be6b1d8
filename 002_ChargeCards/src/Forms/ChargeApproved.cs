/*
 * Shows the approved-charge screen and moves the charge flow on from it. Show first calls
 * MakeUIChanges, which picks a layout by screen height and binds the view fields. It then keeps
 * the screen on and raises a charge counter stored in shared preferences. It shows or hides the
 * promo web views, makes the buttons shorter on tiny screens, and wires three buttons. Each button
 * sets AppInfo.CurrentStep and calls Application.DisplayStep to move to the next step.
 */
using Android.OS;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Content.PM;
using Android.Graphics;
using Android.Media;
using ChargeCards.Utils;
using ChargeCards.Enums;
using Android.Util;
using Com.Flurry.Android;
using Android.Webkit;

namespace ChargeCards.Forms
{
    public class ChargeApproved
    {
        /// <summary>
        /// Taken from Application.MyApplication when the object is created; every layout, window
        /// and preference call below goes through this activity.
        /// </summary>
        Activity act = Application.MyApplication;

        /// <summary>
        /// The order matters: the view fields are null until MakeUIChanges binds them, so it must
        /// run before any field is used.
        /// </summary>
        public void Show()
        {
            // STEP 9. MONEY APPROVED - GO BACK Button
  
            // SET XML LAYOUT
            MakeUIChanges();

            act.Window.AddFlags(WindowManagerFlags.KeepScreenOn); // keep the screen on until the app closes

            // The count is read with a default of 0, so the first approved charge stores 1 and a
            // stored 4 becomes 5.
            ISharedPreferences ChargeCountPref = act.GetSharedPreferences("ChargeCounts", FileCreationMode.Private);
            long cntCharges = ChargeCountPref.GetLong("Charges", 0) + 1;
            ISharedPreferencesEditor editorChargeCountPref = ChargeCountPref.Edit();
            editorChargeCountPref.PutLong("Charges", cntCharges);
            // Commit writes the new count at once, before the screen goes on.
            editorChargeCountPref.Commit();

            if (Application.MyDriverInfo.ReceiptPromo)
            {
                webViewPromoHeader.LoadUrl(AppInfo.EReceiptPromoHeaderUrl);
                // Setting Focusable to false stops the promo pages from taking focus.
                webViewPromoHeader.Focusable = false;
                webViewPromoHeader.SetBackgroundColor(Color.Transparent);
                webViewPromoFooter.LoadUrl(AppInfo.EReceiptPromoFooterUrl);
                webViewPromoFooter.Focusable = false;
                webViewPromoFooter.SetBackgroundColor(Color.Transparent);
            }
            else
            {
                // Gone also removes the space the views would take, so the buttons move up.
                webViewPromoHeader.Visibility = ViewStates.Gone;
                webViewPromoFooter.Visibility = ViewStates.Gone;
            }

            if (AppInfo.IsTinyScreen())
            {
                // LayoutParameters.Height is in raw pixels, so these heights do not scale with
                // screen density.
                btnReceiptToEmail.LayoutParameters.Height = 50;
                btnReceiptToSMS.LayoutParameters.Height = 50;
                btnCancel.LayoutParameters.Height = 40;
            }

            btnReceiptToEmail.Click +=
                (b, c) =>
                {
                    // IgnoreGlobalSetting makes the tap vibrate even when the user has turned
                    // haptic feedback off.
                    btnReceiptToEmail.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
                    AppInfo.CurrentStep = ChargeStep.ReceiptToEMail;
                    Application.DisplayStep();
                };

            btnReceiptToSMS.Click +=
                (b, c) =>
                {
                    btnReceiptToSMS.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
                    AppInfo.CurrentStep = ChargeStep.ReceiptToSMS;
                    Application.DisplayStep();
                };

            btnCancel.Click +=
                (b, c) =>
                {
                    btnCancel.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
                    // Cancel goes back to the DriverTotal step instead of sending a receipt.
                    AppInfo.CurrentStep = ChargeStep.DriverTotal;
                    Application.DisplayStep();
                };
        }

        /// <summary>
        /// A height of 480 or less gets the small layout, and 481 gets the full one.
        /// </summary>
        private void MakeUIChanges()
        {
            // use the smaller layout on short screens
            if (AppInfo.ScreenHeight > 480)
                act.SetContentView(Resource.Layout.TripCharge);
            else
                act.SetContentView(Resource.Layout.TripChargeSm);
            
            // Both layouts must define every id that Show uses; a missing id leaves its field
            // null.
            imgLogo = act.FindViewById<ImageView>(Resource.Id.TripChargeLogo);
            tvTitle = act.FindViewById<TextView>(Resource.Id.TripChargeTV);
            viewLine = act.FindViewById<View>(Resource.Id.viewLine);
            llMain = act.FindViewById<LinearLayout>(Resource.Id.TripChargeLL);

            // headers
            webViewPromoHeader = act.FindViewById<WebView>(Resource.Id.webViewPromoHeader);
            btnReceiptToSMS = act.FindViewById<ImageView>(Resource.Id.ivSendSms);
            btnReceiptToEmail = act.FindViewById<ImageView>(Resource.Id.ivSendEMail);
            btnCancel = act.FindViewById<ImageView>(Resource.Id.ivCancel);
            webViewPromoFooter = act.FindViewById<WebView>(Resource.Id.webViewPromoFooter);
        }

        /// <summary>
        /// These fields hold the views of the current layout and are set only by MakeUIChanges.
        /// </summary>
        protected ImageView imgLogo;
        protected TextView tvTitle;
        protected View viewLine;
        protected LinearLayout llMain;

        // headers
        protected WebView webViewPromoHeader;
        protected ImageView btnReceiptToSMS;
        protected ImageView btnReceiptToEmail;
        protected ImageView btnCancel;

        // promos
        protected WebView webViewPromoFooter;
    }
}
