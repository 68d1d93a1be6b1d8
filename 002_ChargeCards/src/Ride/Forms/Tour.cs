/*
 * Builds the ride tour screen. Show replaces the content view of the application's activity with
 * the tour layout, looks up its controls, records the tour as the current step and logs that it
 * was shown. It then fills a gallery with eight panels through a TourSelectAdapter; each panel
 * pairs an image resource with title and message keys. Pressing the start button hands control
 * back to the application's step processing.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using ChargeCards.Utils;
using ChargeCards.Enums;
using ChargeCards.Forms;

namespace ChargeCards.Ride.Forms
{
    public class Tour
    {
        private bool isBack = false;
        private Activity parentActivity;
        protected ImageView imgHeaderBar;
        protected ImageView imgLogo;
        protected ImageButton btnStart;
        protected TextView lblTitle;
		protected ChargeCards.Controls.ExtendedGallery gallery1;
        protected TextView txtVersion;

        /// <summary>
        /// The activity is read from Application.MyApplication at construction, so Show draws into
        /// whichever activity that property held when this Tour was created.
        /// </summary>
        public Tour(bool pIsBack)
        {
            isBack = pIsBack;
            parentActivity = Application.MyApplication;
        }
		
		
        /// <summary>
        /// Gives a key-tap vibration even if the user has turned haptic feedback off globally, then
        /// asks the application to advance with ProcessStep(true).
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            
            btnStart.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
            Application.ProcessStep(true);
        }

		public void Show()
		{
			
            // This call must come first, because every control field used below stays null until
            // InitializeComponents has set the layout and found the views.
            InitializeComponents();

            // LayoutParameters.Height is in pixels, so small screens get a fixed 55 px header
            // whatever their density.
            if (AppInfo.IsSmallScreen())
                imgHeaderBar.LayoutParameters.Height = 55;

            AppInfo.CurrentStep = ChargeCards.Enums.ChargeStep.Tour;
            Application.LogEvent("TourDisplayed");

			txtVersion.Text = Application.VersionLabel;	

			// List order is gallery order, and the title and message keys are not in numeric
			// sequence: the 003/004 panel comes first and the 015/016 panel is sixth.
			List<ChargeCards.Utils.TourDetail> tourDetail = new List<ChargeCards.Utils.TourDetail>();

            #region code for tour panels
            tourDetail.Add(new ChargeCards.Utils.TourDetail()
            {
				ImageID = Resource.Drawable.image01, 
				Title = "RIDE.TOUR.003", 
				Message = "RIDE.TOUR.004"
            });

            tourDetail.Add(new ChargeCards.Utils.TourDetail()
            {
                ImageID = Resource.Drawable.image02, 
				Title = "RIDE.TOUR.001", 
				Message = "RIDE.TOUR.002"
            });
			
            tourDetail.Add(new ChargeCards.Utils.TourDetail()
            {
				ImageID = Resource.Drawable.image03, 
				Title = "RIDE.TOUR.005", 
				Message = "RIDE.TOUR.006"
            });

            tourDetail.Add(new ChargeCards.Utils.TourDetail()
            {
				ImageID = Resource.Drawable.image04, 
				Title = "RIDE.TOUR.007", 
				Message = "RIDE.TOUR.008"
            });
			
			tourDetail.Add(new TourDetail()
            {
				ImageID = Resource.Drawable.image05, 
				Title = "RIDE.TOUR.009", 
				Message = "RIDE.TOUR.010"
            });

			tourDetail.Add(new TourDetail()
            {
				ImageID = Resource.Drawable.image06, 
				Title = "RIDE.TOUR.015", 
				Message = "RIDE.TOUR.016"
            });
					
			tourDetail.Add(new TourDetail()
            {
				ImageID = Resource.Drawable.image07, 
				Title = "RIDE.TOUR.011", 
				Message = "RIDE.TOUR.012"
            });

			tourDetail.Add(new TourDetail()
            {
				ImageID = Resource.Drawable.image08, 
				Title = "RIDE.TOUR.013", 
				Message = "RIDE.TOUR.014"
            });
            #endregion        		
			
			// The adapter gets the same activity the layout was set on, and SetSpacing(10) sets
			// the gap between adjacent panels.
			gallery1.Adapter = new ChargeCards.Utils.TourSelectAdapter(parentActivity, tourDetail);
			gallery1.SetSpacing(10);
			// Subscribes on the button instance that this call's InitializeComponents just found.
			btnStart.Click += new EventHandler(btnStart_Click);

        }

        private void InitializeComponents()
        {
			#region Android Controls
			parentActivity.SetContentView(Resource.Layout.TourLayout);
            
			imgHeaderBar = parentActivity.FindViewById<ImageView>(Resource.Id.imgHeaderBar);
			imgLogo = parentActivity.FindViewById<ImageView>(Resource.Id.imgLogo);
            btnStart = parentActivity.FindViewById<ImageButton>(Resource.Id.btnStart);
			lblTitle = parentActivity.FindViewById<TextView>(Resource.Id.lblTitle);
			gallery1 = parentActivity.FindViewById<ChargeCards.Controls.ExtendedGallery>(Resource.Id.gallery1);
			txtVersion =parentActivity.FindViewById<TextView>(Resource.Id.txtVersion) ;
            #endregion
			
        }
    }
}
