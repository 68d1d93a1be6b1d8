/*
 * Shows a signature pad screen on the shared activity, sometimes topped by a promo image, and
 * stores the drawn signature on the charge record as a Base64 string. Show first calls FindViews
 * to inflate the layout and look up the widgets, then decides whether the header stays, then wires
 * the three buttons. The three button handlers share the _Back flag, so the first accepted click
 * locks every button on this instance. Accepting the pad goes through a background thread back to
 * the UI thread, where ProcessOfflineMode rotates the bitmap, stores it and advances the flow.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Content.Res;

using Android.Widget;
using Android.Views;
using Android.Graphics;
using ChargeCards.Controls;
using SignatureView = LanvoDex.Controls.SignatureView;
using Android.Util;
using System.Threading;
using ChargeCards.Enums;
using ChargeCards.Utils;
using LanvoDex;

namespace ChargeCards.Forms
{
    /// <summary>
    /// see: http://developer.apple.com/library/ios/#documentation/2ddrawing/conceptual/drawingprintingios/dp_images/dp_images.html#//apple_ref/doc/uid/TP40010156-CH23-SW1
    /// http://stackoverflow.com/questions/9263088/android-image-rotate-method-working-fine-but-crashing-with-some-images
    /// http://stackoverflow.com/questions/4242789/how-do-i-scale-bitmap-width-equal-to-screen-width-increase-height-proportionally
    /// http://www.techrepublic.com/blog/programming-and-development/embracing-a-small-screen-android-or-ios-development/4045
    /// http://mobiforge.com/developing/story/four-basic-ways-design-flexible-mobile-application-ui
    /// http://mobiforge.com/search?keys=Android
    /// http://stackoverflow.com/questions/2486934/programmatically-retrieve-screen-width-and-height-in-android
    /// </summary>
    public class SignatureCapture
    {
        /// <summary>
        /// Promo header image above the pad; RemoveSigPromoHeader hides it, and so does an empty
        /// promo response.
        /// </summary>
        protected ImageView imgDownloadGetRide;
        protected LinearLayout llSig;
        /// <summary>
        /// Drawing surface; its Signed flag gates the OK button and its bitmap is what gets stored.
        /// </summary>
        protected SignatureView sigView;
        protected ImageView imgSignOk;
        protected VerticalTextView txtPassengerName;
        protected ImageView btnOk;
        protected ImageView btnClear;
        protected ImageView btnCancel;

        /// <summary>
        /// One-shot guard set by the OK (only once a signature exists), Clear and Cancel handlers;
        /// after that every handler on this instance returns at once, so a double tap cannot
        /// process or navigate twice.
        /// </summary>
        private bool _Back = false;

        static DisplayMetrics dm = new DisplayMetrics();

        /// <summary>
        /// Every SetContentView and view lookup goes through this shared activity, so showing this
        /// form replaces whatever screen was on it.
        /// </summary>
        private Activity _activity = Application.MyApplication;

        public void Show()
        {
            // Must run before anything below, because it sets the content view that every widget
            // field is read from.
            FindViews();

            // Keeps the display awake while the user signs.
            _activity.Window.AddFlags(WindowManagerFlags.KeepScreenOn);

            if (Application.MyDriverInfo.SignaturePromo)
            {
                // The response body is used as the image location for the header bitmap.
                var stringData = Application.HttpGet(AppInfo.SignaturePromoHeaderUrl);
                if (!stringData.IsNullOrEmpty())
                {
                    // Only a response not starting with "<" is passed on to build the bitmap; a
                    // markup response drops the header and moves the pad to the edge.
                    if (!stringData.StartsWith("<"))
                    {
                        try
                        {
                            // A failed download or decode lands in the catch, which falls back to
                            // the headerless layout.
                            Bitmap bmp = BitMapUtils.GetImageBitmapFromUrl(stringData);
                            imgDownloadGetRide.SetImageBitmap(bmp);
                        }
                        catch (Exception)
                        {
                            RemoveSigPromoHeader();
                        }
                    }
                    else
                    {
                        RemoveSigPromoHeader();
                    }
                }
                else
                {
                    // An empty response only hides the image; unlike the other paths, the pad's
                    // left margin keeps the value the layout gives it.
                    imgDownloadGetRide.Visibility = ViewStates.Gone;
                }
            }
            else
            {
                RemoveSigPromoHeader();
            }

            btnOk.Click += (b, c) =>
            {
                if (_Back)
                {
                    return;
                }

                btnOk.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);

                // With no strokes the user gets an alert and _Back stays false, so they can sign
                // and press OK again.
                if (!sigView.Signed)
                {
                    AlertDialog alert = new AlertDialog.Builder(_activity).Create();

                    alert.SetIcon(Android.Resource.Attribute.AlertDialogStyle);
                    alert.SetTitle(Application.GetContextMessageByKey(Resource.String.Signature_NoSignature_title));
                    alert.SetMessage(Application.GetContextMessageByKey(Resource.String.Signature_NoSignature_message));
                    // -1 is the positive button; its handler is empty, so tapping it just closes
                    // the alert.
                    alert.SetButton(-1, Application.GetContextMessageByKey(Resource.String.ButtonText_Ok), new EventHandler<DialogClickEventArgs>(OnOkClick));
                    alert.Show();
                    return;
                }

                // Set before the work starts so a second tap while the wait dialog is up is
                // ignored.
                _Back = true;

                Application.ShowPleaseWait();
                
                //Start a new thread to process offline capture
                new Thread(new ThreadStart(this.RunProcessOfflineMode)).Start();
            };

            btnClear.Click += (b, c) =>
            {
                if (_Back)
                {
                    return;
                }

                _Back = true;

                btnClear.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
                // Clearing rebuilds the whole screen with a fresh instance, which resets the
                // layout and the pad and starts with its own _Back false, while this instance
                // stays locked.
                SignatureCapture signatureCapture = new SignatureCapture();
                signatureCapture.Show();
            };

            btnCancel.Click += (b, c) =>
            {
                if (_Back)
                {
                    return;
                }

                btnCancel.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);

                _Back = true;

                // Cancel drops the signature and returns to the main menu.
                AppInfo.CurrentStep = ChargeStep.MainMenu;
                Application.DisplayStep();
            };
        }

        private static void OnOkClick(object sender, DialogClickEventArgs e)
        {
        }

        private void RunProcessOfflineMode()
        {
            // View and bitmap work must run on the UI thread, so the background thread only posts
            // ProcessOfflineMode back to it.
            _activity.RunOnUiThread(() => ProcessOfflineMode());
        }

        /// <summary>
        /// Process offline capture of signature.
        /// </summary>
        private void ProcessOfflineMode()
        {
            btnOk.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);

            Bitmap source = sigView.getBitmap();
            Matrix matrix = new Matrix();
            // Positive degrees turn clockwise, so a 400x200 pad bitmap comes out as 200x400.
            matrix.PostRotate(90);

            // Passing the full source bounds with the matrix and filtering on yields a smoothed,
            // rotated copy; the pad's own bitmap is not changed.
            Bitmap rotatedBitmap = Bitmap.CreateBitmap(source, 0, 0, source.Width, source.Height,
                                                        matrix, true);

            Application.ChargeInfo.Signature = rotatedBitmap.ToBase64String();

            // Hands control back to the application flow once the signature is stored.
            Application.ProcessStep(true);
        }

        private void RemoveSigPromoHeader()
        {
            imgDownloadGetRide.Visibility = ViewStates.Gone;

            RelativeLayout.LayoutParams lp = (RelativeLayout.LayoutParams)llSig.LayoutParameters;

            // Layout margins are in pixels, so with the header gone the pad sits 5 pixels from the
            // left edge.
            lp.LeftMargin = 5;

            // Assigning the params back is what makes the view pick up the changed margin.
            llSig.LayoutParameters = lp;
        }

        private void FindViews()
        {
            _activity.SetContentView(Resource.Layout.SignatureCapture);

            // Fills the shared static dm with the current display's metrics.
            _activity.WindowManager.DefaultDisplay.GetMetrics(dm);

            imgDownloadGetRide = _activity.FindViewById<ImageView>(Resource.Id.imgDownloadGetRide);
            llSig = _activity.FindViewById<LinearLayout>(Resource.Id.llSig);
            sigView = _activity.FindViewById<SignatureView>(Resource.Id.signaturePad);
            imgSignOk = _activity.FindViewById<ImageView>(Resource.Id.imgSignOk);
            txtPassengerName = _activity.FindViewById<VerticalTextView>(Resource.Id.txtPassengerName);
            btnOk = _activity.FindViewById<ImageView>(Resource.Id.btnOk);
            btnClear = _activity.FindViewById<ImageView>(Resource.Id.btnSigClear);
            btnCancel = _activity.FindViewById<ImageView>(Resource.Id.btnCancel);
        }


    }
}
