/*
 * Builds the license photo capture screen and starts the camera or gallery activity that supplies
 * the picture. Show inflates the layout into the shared application activity, attaches click
 * handlers and loads either the driver's stored license image or a sample image into the web view.
 * The camera and gallery handlers create MediaStore entries and launch activities for a result.
 * They leave the target location in the static PhotoUri and in Application.CameraImageUri for
 * whatever handles those results.
 */
using System;
using System.Text;
using Android.OS;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Android.Webkit;
using Android.Provider;
using LanvoDex;
using ChargeCards.Enums;
using System.Net;
using ChargeCards.Utils;
using Android.Net;
using System.IO;

using ChargeCards;


namespace ChargeCards.Forms
{
	public class LicensePicture
	{
		/// <summary>
		/// Static, so the output location set by a button handler here is still readable once the
		/// launched activity returns its result; each camera or gallery tap replaces it with a new
		/// MediaStore entry.
		/// </summary>
		public static Android.Net.Uri PhotoUri;

		/// <summary>
		/// Every view lookup, layout change and activity launch on this screen goes through this
		/// single application activity.
		/// </summary>
		private Activity _context = Application.MyApplication;

		#region Controls
		protected ImageView imgHeaderBar;
		protected TextView lblTitle;
		protected ImageButton btnCancel;

		protected ScrollView scrollView1;
		protected TextView lblNote;
		protected WebView webViewLicense;
		protected Button btnTakePic;

		protected Button btnGallery;
		
			
		protected TextView lblAppInfo;
		#endregion
		public LicensePicture()
		{
		}
		
		/// <summary>
		/// Builds an HTML head with jQuery and a script whose image error handler switches the
		/// imgLicense element's source to imgurl; pImageURL is inserted through the AppendFormat
		/// call.
		/// </summary>
		public string LicenseHtml(string pImageURL)
		{
			var sb = new StringBuilder ("<!doctype html><html><head><script src=\"http://code.jquery.com/jquery-1.9.1.min.js\"></script>");
			sb.AppendLine ("<script type=\"text/javascript\">");
			sb.AppendLine ("$(function () {");
			sb.AppendLine ("var imgurl = \"{0}\";");
			sb.AppendLine ("$(\"#imgLicense\").error(function() { $(this).unbind(\"error\").attr(\"src\", imgurl); });");
			sb.AppendLine ("});");
			sb.AppendLine ("</script>");
			sb.AppendFormat ("var imgurl =\"{0}\";", pImageURL);
			sb.AppendLine ("});");
			sb.AppendLine ("</script>");
			sb.AppendLine ("</head>");
			return sb.ToString ();
		}

		public void Show()
		{
			// Must come first, because it sets the content view and fills the control fields that
			// the handlers below attach to.
			this.FindControls();
			
			btnCancel.Click += delegate {
				btnCancel.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
				// Passing false tells the step flow this screen was left without a picture.
				Application.ProcessStep(false);
			};
			
			// A null or empty stored URL goes straight to the sample image.
			if (!StringUtils.IsNullOrEmpty (Application.NewDriverProfile.HackLicense.LicenseImageURL)) {
				System.Net.WebRequest req = System.Net.WebRequest.Create (Application.NewDriverProfile.HackLicense.LicenseImageURL);
				try {
					// The response is only a reachability probe: once it succeeds, the web view
					// loads the URL itself and the response is disposed unread.
					using (System.Net.WebResponse resp = req.GetResponse ()) 
					{
						webViewLicense.LoadUrl (Application.NewDriverProfile.HackLicense.LicenseImageURL);
					}
				} catch (System.Exception ex) 
				{
					// Any failure, such as an unreachable host or an HTTP error, shows the sample
					// license instead.
					webViewLicense.LoadUrl (AppInfo.SampleTaxiLicenseUrl);
				}
			} else {
				webViewLicense.LoadUrl (AppInfo.SampleTaxiLicenseUrl);
			}
		
		
			webViewLicense.Focusable = false;
			webViewLicense.SetBackgroundColor (Color.Transparent);
			btnTakePic.Click 
				+= delegate {
				btnTakePic.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
				
				// With no camera, the user is pointed to the gallery button and nothing is
				// launched.
				if (CameraUtils.HasCamera(_context)) {
					// Picks external storage when it is mounted and internal storage otherwise,
					// and keeps that entry's URI as a string on Application.
					Android.Net.Uri uri = _context.ContentResolver.Insert(CameraUtils.IsExternalMediaMounted() ? MediaStore.Images.Media.ExternalContentUri : MediaStore.Images.Media.InternalContentUri, new ContentValues());
					Application.CameraImageUri = uri.ToString();
					// This second entry, always on external storage, is the one the camera is
					// asked to write into.
					PhotoUri = _context.ContentResolver.Insert(MediaStore.Images.Media.ExternalContentUri, new ContentValues());
                    
			        Intent imageIntent = new Intent(MediaStore.ActionImageCapture);
			        // Both branches send the same extras; only the request code differs, 7 for the
			        // license-picture-only step and 5 otherwise, so the result can be told apart
			        // from the gallery's code 6.
			        if (AppInfo.CurrentStep == ChargeStep.LicensePictureOnly) {
						imageIntent.PutExtra(MediaStore.ExtraOutput, PhotoUri);
						imageIntent.PutExtra("return-data", false);
			        	_context.StartActivityForResult(imageIntent, 7);
			        } else {
						imageIntent.PutExtra(MediaStore.ExtraOutput, PhotoUri);
						imageIntent.PutExtra("return-data", false);
			        	_context.StartActivityForResult(imageIntent, 5);
			        }
				} else {	
					new MessageForm("No camera detected, try importing a photo.", "Okay").Show();
				}
			};
			
			btnGallery.Click += delegate {
				btnGallery.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
				// Refreshes PhotoUri even though the gallery intent does not receive it as an
				// output target.
				PhotoUri = _context.ContentResolver.Insert(Android.Provider.MediaStore.Images.Media.ExternalContentUri, new ContentValues());
				
				// GET_CONTENT with the images collection as data lets the user pick an existing
				// image.
				Intent intent = new Intent("android.intent.action.GET_CONTENT", Android.Provider.MediaStore.Images.Media.ExternalContentUri);
				_context.StartActivityForResult(intent, 6);
			};
			
			lblAppInfo.Text = Application.VersionLabel;
			
			// The header height is set in raw pixels, 55, on small screens.
			if (ChargeCards.Utils.AppInfo.IsSmallScreen()) {
				imgHeaderBar.LayoutParameters.Height = 55;
			}
			btnCancel.SetBackgroundResource(Resource.Drawable.closebutton);
		}		
		
		
		private void FindControls()
		{
			Activity activity = this._context as Activity;
			
			// Replaces the activity's whole view, so the previous form's controls are no longer on
			// screen.
			activity.SetContentView(Resource.Layout.LicenseImageCapture);
			
			lblTitle = activity.FindViewById<TextView>(Resource.Id.lblHeaderTitle);
			scrollView1 = activity.FindViewById<ScrollView>(Resource.Id.scrollView1);
			
			btnCancel = activity.FindViewById<ImageButton>(Resource.Id.btn_cancel);
			webViewLicense = activity.FindViewById<WebView>(Resource.Id.webViewLicense);
			lblAppInfo = activity.FindViewById<TextView>(Resource.Id.lblAppInfo);
			btnGallery = activity.FindViewById<Button>(Resource.Id.btnGallery);
			lblNote = activity.FindViewById<TextView>(Resource.Id.lblInstructions);
			btnTakePic = activity.FindViewById<Button>(Resource.Id.btnTakePic);
			imgHeaderBar = activity.FindViewById<ImageView>(Resource.Id.imgHeaderBar);
			
		}
	}
}
