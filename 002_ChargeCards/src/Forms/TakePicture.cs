/*
 * Shows a confirmation screen for a picture already taken, then either saves it to the new driver
 * profile or backs out. The constructor stores the picture type and bitmap and inflates the
 * layout, so the widget fields exist before Show attaches the OK and Cancel handlers. What each
 * button does depends on the picture type: on OK a voided check is encoded and saved, and on
 * Cancel the voided check path returns to the bank deposit form.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Views;
using Android.Graphics;
using ChargeCards.Utils;
using ChargeCards.Enums;
using ChargeCards;
using LanvoDex;

namespace ChargeCards.Forms
{
    /// <summary>
    /// Take picture.
    /// </summary>
    public class TakePicture
    {
        //References to the widgets on the activity layout.
        protected ImageView imgLogo;
        protected TextView tvTitle;
        protected View viewLine;
        protected TextView tvMessage;
        protected ImageView imgPicture;
        protected ImageView btnCancel;
        protected ImageView btnOk;

        /// <summary>
        /// Chooses which branch the two click handlers take.
        /// </summary>
        private PictureTypes _picType; // Picture type.

        /// <summary>
        /// The captured image; the OK handler reads it when encoding.
        /// </summary>
        private Bitmap _bitmap = null;
        private Activity _actitvity = Application.MyApplication;

        /// <summary>
        /// Calls FindViews, so constructing this replaces the activity's current screen before Show
        /// is called.
        /// </summary>
        public TakePicture(PictureTypes pPicType, Bitmap pBitmap)
        {
            _picType = pPicType;
            _bitmap = pBitmap;
            FindViews();
        }

        /// <summary>
        /// Show this instance.
        /// </summary>
        public void Show()
        {
            //Capture some global events.
            btnOk.Click += new System.EventHandler(btnOk_Click);
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
        }

        /// <summary>
        /// Handles the Ok click to save the picture.
        /// </summary>
        protected void btnOk_Click(object sender, EventArgs args)
        {
            btnOk.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);

            // The type name is written to the event log for both OK and Cancel, so either choice
            // can be traced per picture type.
            Application.LogEvent(string.Format("Clicked Ok to save picture of {0}", _picType.ToString()));

            //Start please wait dialog.
            Application.ShowPleaseWaitASync();

            // The wait dialog above is started before the save and is not dismissed in this
            // method.
            DriverProfile driver = Application.NewDriverProfile;

            //Work with each picture type.
            switch (_picType)
            {
                case PictureTypes.VoidedCheck:
                    // The bitmap is stored as Base64 text on the profile, then saved with
                    // Complete12BizDays passed as the step to go to next.
                    driver.VoidedCheck = _bitmap.ToBase64String();
                    driver.SaveVoidedCheckOrDriversLicense(ChargeStep.Complete12BizDays);
                    break;

            }
        }

        /// <summary>
        /// Handles the Cancel click.
        /// </summary>
        protected void btnCancel_Click(object sender, EventArgs args)
        {
            btnCancel.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);

            Application.LogEvent(string.Format("Clicked Cancel to save picture of {0}", _picType.ToString()));

            switch (_picType)
            {
                case PictureTypes.VoidedCheck:
                    // Backing out of a voided check rebuilds the bank deposit form and hands it
                    // the current step.
                    BankDeposit bankDeposit = new BankDeposit(AppInfo.CurrentStep);

                    bankDeposit.Show();
                    break;

                default:
                    //Do nothing but back to the previous activity.
                    AppInfo.CurrentStep = ChargeStep.MainMenu;

                    Application.DisplayStep();
                    break;
            }
        }

        #region check SD Card

        /// <summary>
        /// True only when external storage reports the mounted state.
        /// </summary>
        private bool IsSDCardPresent
        {
            get
            {
                return Android.OS.Environment.ExternalStorageState.Equals(Android.OS.Environment.MediaMounted);
            }
        }

        #endregion

        //Find and setup all UI widgets.

        private void FindViews()
        {
            // Inflates the layout first, because the lookups below find the widgets in this
            // layout.
            _actitvity.SetContentView(Resource.Layout.TakePicture);

            imgLogo = _actitvity.FindViewById<ImageView>(Resource.Id.imgLogo);
            tvTitle = _actitvity.FindViewById<TextView>(Resource.Id.tvTitle);
            viewLine = _actitvity.FindViewById<View>(Resource.Id.viewLine);
            tvMessage = _actitvity.FindViewById<TextView>(Resource.Id.txtMessageExplainSecure);
            imgPicture = _actitvity.FindViewById<ImageView>(Resource.Id.imgPicture);
            btnOk = _actitvity.FindViewById<ImageView>(Resource.Id.btnOk);
            btnCancel = _actitvity.FindViewById<ImageView>(Resource.Id.btnCancel);
        }
    }
}
