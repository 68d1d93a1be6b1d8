/*
 * Offers the driver two ways to supply a profile photo, the camera or the gallery. Each is
 * launched with StartActivityForResult on the shared application activity. Show inflates the
 * layout, shortens the header on small screens, and calls hookupEvents to fill the labels and
 * attach the click handlers. Both picture paths store a MediaStore content URI in the static
 * PhotoUri before starting the external activity.
 */
namespace ChargeCards.Ride.Forms
{
	using System;
	using Android.App;
	using Application = ChargeCards.Application;
	using Android.Content;
	using Android.OS;
	using Android.Provider;
	using Android.Runtime;
	using Android.Views;
	using Android.Widget;
	using Android.Graphics.Drawables;
	using LanvoDex;
	using ChargeCards.Utils;
	using ChargeCards.Forms;

	
	public class DriverPhoto
	{
		/// <summary>
		/// This is static so it outlives this form instance. Each button press overwrites it with a
		/// newly inserted MediaStore entry.
		/// </summary>
		public static Android.Net.Uri PhotoUri;
		
		
		protected ImageView imgHeaderBar;
		protected TextView lblTitle;
		protected ImageButton btnCancel;
		protected TextView lblNote;
		protected Button btnTakePic;
		protected Button btnGallery;
		protected TextView lblVersion;
		
		Activity activity = Application.MyApplication;
		public void Show ()
		{
			setupControls ();
			
			
			if (AppInfo.IsSmallScreen ())
				imgHeaderBar.LayoutParameters.Height = 55;
			
			btnCancel.SetBackgroundResource (Resource.Drawable.btn_return_to_cab);
			
			hookupEvents ();
		}
		
		
		
		private void setupControls ()
		{
			
			
			activity.SetContentView (Resource.Layout.DriverPhotoForm);
			
			
			
			imgHeaderBar = activity.FindViewById<ImageView> (Resource.Id.imgHeaderBar);
			lblTitle = activity.FindViewById<TextView> (Resource.Id.lblTitle);
			btnCancel = activity.FindViewById<ImageButton> (Resource.Id.btnCancel);
			lblNote = activity.FindViewById<TextView> (Resource.Id.lblNote);
			btnTakePic = activity.FindViewById<Button> (Resource.Id.btnTakePic);
			btnGallery = activity.FindViewById<Button> (Resource.Id.btnGallery);
			lblVersion = activity.FindViewById<TextView> (Resource.Id.lblVersion);
		}
		
		private void hookupEvents ()
		{
			lblNote.Text = AppInfo.ProfilePictureMsg;
			
			lblVersion.Text = Application.VersionLabel;
			btnTakePic.Click += new EventHandler (btnTakePic_Click);
			btnGallery.Click += new EventHandler (btnGallery_Click);
			btnCancel.Click += new EventHandler (btnCancel_Click);
		}
		
		
		
		#region Events
		
		private void btnCancel_Click (object sender, EventArgs e)
		{
			btnCancel.PerformHapticFeedback (FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
			// Cancel defers to Application.ProcessStep with false rather than setting a step
			// directly.
			Application.ProcessStep (false);
		}
		
		private void btnGallery_Click (object sender, EventArgs e)
		{
			btnGallery.PerformHapticFeedback (FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
			PhotoUri = activity.ContentResolver.Insert (Android.Provider.MediaStore.Images.Media.ExternalContentUri, new ContentValues ());
			var intent = new Intent (Intent.ActionPick, Android.Provider.MediaStore.Images.Media.ExternalContentUri);
			// Request code 4 lets the activity tell this gallery result apart from the camera
			// result, which uses 3.
			activity.StartActivityForResult (intent, 4);	
		}
		
		private void btnTakePic_Click (object sender, EventArgs e)
		{
			btnTakePic.PerformHapticFeedback (FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
			
			
			// Without a camera, the driver gets a message and no MediaStore entry is created.
			if (!CameraUtils.HasCamera (activity)) {
				new MessageForm ("Maximum FPS Issue", "Your WELMELIO needs to have a camera with a flash in order to take the required picture.").Show ();
				return;
			}
			// Uses external storage when media is mounted, otherwise the internal store. The
			// resulting URI is saved as a string in Application.CameraImageUri.
			Android.Net.Uri imageFileUri = activity.ContentResolver.Insert (
				CameraUtils.IsExternalMediaMounted () ?
				Android.Provider.MediaStore.Images.Media.ExternalContentUri :
				Android.Provider.MediaStore.Images.Media.InternalContentUri,
				new ContentValues ());
			
			Application.CameraImageUri = imageFileUri.ToString ();
			PhotoUri = activity.ContentResolver.Insert (Android.Provider.MediaStore.Images.Media.ExternalContentUri, new ContentValues ());
			
			
			Intent imageCaptureIntent = new Intent (MediaStore.ActionImageCapture);
			// ExtraOutput tells the camera app to write the full image to PhotoUri.
			imageCaptureIntent.PutExtra (MediaStore.ExtraOutput, PhotoUri);
			imageCaptureIntent.PutExtra ("return-data", false);//the data would be too big
			activity.StartActivityForResult (imageCaptureIntent, 3);
		}
		#endregion
		
		
		
	}
}
