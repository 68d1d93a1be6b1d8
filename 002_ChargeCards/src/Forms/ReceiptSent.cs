/*
 * Shows the screen reached after a receipt is sent. It sets the RideReceiptSent layout on the
 * shared activity and keeps the screen on. Tapping the OK image moves the flow to the DriverTotal
 * step. Show must run before any tap, since it fills the view fields that the click handler uses.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using LanvoDex;
using Android.Graphics;
using ChargeCards.Enums;
using ChargeCards.Utils;
using Android.Views;

namespace ChargeCards.Forms
{
    public class ReceiptSent
    {
        protected RelativeLayout relLayout;
        protected ImageView btnOk;
        Activity context = Application.MyApplication;

        // ----------------------------------------------------------------------------------------------------

        public void Show()
        {
            context.Window.AddFlags(WindowManagerFlags.KeepScreenOn);

            ShowForm();

            // The handler is attached only after ShowForm, because btnOk stays null until
            // GetReferences has looked it up in the newly set layout.
            btnOk.Click += delegate
                {
                    btnOk.PerformHapticFeedback(FeedbackConstants.VirtualKey, FeedbackFlags.IgnoreGlobalSetting);

                    AppInfo.CurrentStep = ChargeStep.DriverTotal;

                    Application.DisplayStep();
                };
        }

        // ----------------------------------------------------------------------------------------------------

        void ShowForm()
        {
            // GetReferences depends on this call coming first, since FindViewById searches the
            // activity's current content view.
            context.SetContentView(Resource.Layout.RideReceiptSent);

            GetReferences();
        }

        // ----------------------------------------------------------------------------------------------------

        void GetReferences()
        {
            relLayout = context.FindViewById<RelativeLayout>(Resource.Id.relLayout);
            btnOk = context.FindViewById<ImageView>(Resource.Id.btnOk);
        }

        // ----------------------------------------------------------------------------------------------------
    }
}
