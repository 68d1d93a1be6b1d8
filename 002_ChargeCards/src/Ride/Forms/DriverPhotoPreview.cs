/*
 * Runs the driver photo preview step on the bitmap held in Application.MyBitmap. Show sets the
 * layout, displays that bitmap and attaches the button handlers. The rotate handlers replace the
 * shared bitmap with a rotated copy and redisplay it, so the change carries to anything that later
 * reads Application.MyBitmap. Cancel hands control back through Application.ProcessStep(false). OK
 * either advances to ConfirmBookingDataEntry or, when Application.DispatchProfileUpdate is false,
 * encodes the bitmap and uploads it as the driver's picture.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using Android.OS;
using ChargeCards.Enums;
using RideService;
using ChargeCards.Utils;
using LanvoDex;

namespace ChargeCards.Ride.Forms
{
    /// <summary>
    /// This class represents the photo preview screen.  It is the class that will allow a user to view 
    /// the image taken.  The user can rotate the image, then save it or cancel.
    /// </summary>
    public class DriverPhotoPreview
    {
        protected ImageView imgHeaderBar;
        protected TextView lblTitle, lblMessage;
        protected ImageView btnRotateLeft, btnRotateRight;
        protected LinearLayout llCardDisplay;
        protected ImageView imgCardFrame, imgPicture, imgMinsAway;
        protected TextView lblMinsAway;
        protected ImageView imgMinsNum1, imgMinsNum2;
        protected ImageView btnCancel, btnOk;
        protected TextView lblAppInfo;
        Activity context = Application.MyApplication;

// ----------------------------------------------------------------------------------------------------

        public void Show()
        {
            // GetReferences must run before anything else here, because it sets the content view
            // that every later lookup and handler depends on.
            GetReferences();

            if (AppInfo.IsSmallScreen())
            {
                // Small screens get a fixed header height of 55. LayoutParameters.Height is in
                // pixels, so this value is not scaled by screen density.
                imgHeaderBar.LayoutParameters.Height = 55;
            }

            imgPicture.SetImageBitmap(Application.MyBitmap);

            lblAppInfo.Text = Application.VersionLabel;

            btnRotateLeft.Click += (b, c) =>
                {
                    // Each tap stores the rotated result back into the shared bitmap, so taps
                    // accumulate: two left taps apply -90 twice to the original image.
                    Application.MyBitmap = BitMapUtils.RotateImage(Application.MyBitmap, -90);
                    imgPicture.SetImageBitmap(Application.MyBitmap);
                };

            btnRotateRight.Click += (b, c) =>
                {
                    Application.MyBitmap = BitMapUtils.RotateImage(Application.MyBitmap, 90);
                    imgPicture.SetImageBitmap(Application.MyBitmap);
                };

            btnCancel.Click += (b, c) =>
                {
                    btnCancel.PerformHapticFeedback(FeedbackConstants.VirtualKey, FeedbackFlags.IgnoreGlobalSetting);

                    Application.LogEvent("User canceled profile update.");

                    // Cancel leaves the bitmap as it is and passes false to ProcessStep; nothing
                    // is uploaded and no step is set here.
                    Application.ProcessStep(false);
                };

            btnOk.Click += (b, c) =>
            {
                btnOk.PerformHapticFeedback(FeedbackConstants.VirtualKey, FeedbackFlags.IgnoreGlobalSetting);

                Application.LogEvent("User saved profile update");

                // When DispatchProfileUpdate is set, the photo is not uploaded from this screen.
                // The flow moves on to ConfirmBookingDataEntry with the bitmap still in
                // Application.MyBitmap.
                if (Application.DispatchProfileUpdate)
                {
                    AppInfo.CurrentStep = ChargeStep.ConfirmBookingDataEntry;

                    Application.DisplayStep();
                }
                else
                {
                    RideDriver driver = new RideDriver();

                    // The current bitmap, including any rotations, is converted to a Base64 string
                    // and wrapped by RideImage.SetPic, with its other two arguments null, before
                    // the upload call.
                    driver.Picture = RideImage.SetPic(BitMapUtils.ToBase64String(Application.MyBitmap), null, null);
                    driver.UploadProfileImage();
                }
            };
        }

// ----------------------------------------------------------------------------------------------------

        private void GetReferences()
        {
            context.SetContentView(Resource.Layout.DriverPhotoPreview);

            imgHeaderBar = (ImageView) context.FindViewById(Resource.Id.imgTaxiheader);
            lblTitle = (TextView) context.FindViewById(Resource.Id.lblProfilePreviewTitle);
            lblMessage = (TextView) context.FindViewById(Resource.Id.lblMessage);
            btnRotateLeft = (ImageView) context.FindViewById(Resource.Id.btnRotateLeft);
            btnRotateRight = (ImageView) context.FindViewById(Resource.Id.btnRotateRight);

            llCardDisplay = (LinearLayout) context.FindViewById(Resource.Id.pnlPicture);
            imgCardFrame = (ImageView) context.FindViewById(Resource.Id.imgCardFrame);
            imgPicture = (ImageView) context.FindViewById(Resource.Id.imgPicture);
            imgMinsAway = (ImageView) context.FindViewById(Resource.Id.imgMinsAway);
            lblMinsAway = (TextView) context.FindViewById(Resource.Id.minsAway);
            imgMinsNum1 = (ImageView) context.FindViewById(Resource.Id.num1);
            imgMinsNum2 = (ImageView) context.FindViewById(Resource.Id.num2);
            
            btnCancel = (ImageView) context.FindViewById(Resource.Id.btnCancel);
            btnOk = (ImageView) context.FindViewById(Resource.Id.btnOk);

            lblAppInfo = (TextView)context.FindViewById(Resource.Id.lblVersion);
        }

// ----------------------------------------------------------------------------------------------------


    }
}
