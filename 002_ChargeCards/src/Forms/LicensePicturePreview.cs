/*
 * Shows the captured license bitmap from Application.MyBitmap and lets the user accept or reject
 * it. Accepting encodes the bitmap to base64 in the static LicenseImageBase64 and advances the
 * step flow with true. Rejecting clears that field and calls the flow with false.
 */
using System;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.OS;
using LanvoDex;

using ChargeCards;

namespace ChargeCards.Forms
{
	public class LicensePicturePreview
	{
		/// <summary>
		/// Static so later steps can read the accepted photo; set only by OK and cleared by Cancel.
		/// </summary>
		public static string LicenseImageBase64;
		
		private Activity _context = Application.MyApplication;

		#region Controls
		protected ImageView imgHeaderBar;
		protected TextView lblTitle;
		protected TextView lblMessage;
		protected ImageView imgPicture;
		
			
		protected ImageView btnCancel;
		protected ImageView btnOk;
		
		protected TextView lblAppInfo;
		#endregion
		
		public void Show()
		{
			this.FindControls();
			
			
			
			// MyBitmap must already hold the picture, since this form only displays it.
			imgPicture.SetImageBitmap(Application.MyBitmap);
			
			btnOk.Click
				+= delegate {
				btnOk.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
				
				try {
					// With no bitmap, nothing is encoded and any earlier value stays in place.
					if (Application.MyBitmap != null) {
						LicenseImageBase64 = BitMapUtils.ToBase64String (Application.MyBitmap);
					}
				} catch (Exception e) {
					var error = String.Format ("Problem encoding photo in LicensePicturePreview: {0}", e.Message);
					Application.LogIt(error);
					Application.SendToFlurryError (e, error);
				}
				
				// Runs even after a failure, so the next step may see a null or stale
				// LicenseImageBase64.
				Application.ProcessStep(true);
			};
			
			btnCancel.Click
				+= delegate {
				btnCancel.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
				Application.LogEvent("TakeLicenseCancelled");
				// Cleared so a rejected photo cannot be picked up by later steps.
				LicenseImageBase64 = null;
				Application.ProcessStep(false);

			};

			lblAppInfo.Text = Application.VersionLabel;
			
			
			if (ChargeCards.Utils.AppInfo.IsSmallScreen()) {
				imgHeaderBar.LayoutParameters.Height = 55;
			}
		}		
		
		
		private void FindControls()
		{
			Activity activity = this._context as Activity;
			
			activity.SetContentView(Resource.Layout.LicensePicturePreview);
			
			imgPicture = activity.FindViewById<ImageView>(Resource.Id.imgPicture);
			lblTitle = activity.FindViewById<TextView>(Resource.Id.lblHeaderTitle);
			
			btnCancel = activity.FindViewById<ImageView>(Resource.Id.btn_cancel);
			
			btnOk = activity.FindViewById<ImageView>(Resource.Id.btn_ok);
			imgHeaderBar = activity.FindViewById<ImageView>(Resource.Id.imgHeaderBar);
			lblMessage = activity.FindViewById<TextView>(Resource.Id.lblMessage);			
			lblAppInfo = activity.FindViewById<TextView>(Resource.Id.lblAppInfo);			
		}
		
	}
	

	
}
