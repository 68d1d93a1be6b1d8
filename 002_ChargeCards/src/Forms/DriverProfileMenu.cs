/*
 * Builds the driver profile menu screen: Show sets up the layout, fills a grid with the menu
 * options and wires the back button and grid taps. Some options are left out according to flags on
 * the current driver's info. A grid tap reads the option key from the tapped view's Tag, starts a
 * new DriverProfile, sets the matching step and asks the application to display it. GetLayoutItems
 * must run before any view field is used, because it sets the content view and looks up the views.
 */
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using ChargeCards.Enums;
using ChargeCards.Utils;
using Common = LanvoDex;
using Application = ChargeCards.Application;

namespace ChargeCards.Forms
{
    public class DriverProfileMenu
    {
		#region Properties
		Android.App.Activity activity = Application.MyApplication;

		/// <summary>
		/// Static, so it is shared by every instance; Show replaces it with a new list each time it
		/// runs.
		/// </summary>
		static List<GridItem> lstMenuItems = new List<GridItem>();

		protected ImageView imgLogo;
		protected ImageView btnBack;
		protected View viewLine;
		protected TextView tvMessage;
		protected LinearLayout llMain;

		protected GridView gridMenuButtons;
		protected TextView lblAppInfo;
		#endregion
		#region Events
		#endregion
		#region Enums
		/// <summary>
		/// Each key's int value goes into its GridItem and is read back from the tapped view's Tag,
		/// so the ints must map back to these members.
		/// </summary>
		enum eventKeys
		{
			MyProfile, Pricing, License, PaymentInfo, LicensePicture, ProfilePicture, SwipeType
		}
		#endregion
		#region Methods
		public void Show()
		{
			this.GetLayoutItems();

			Application.LogEvent(string.Format("{0}.Form Shown", GetType().ToString()));

			//set the version for this build
			lblAppInfo.Text = Application.VersionLabel;

			CommonMenuAdapter menuAdapter;

			// Rebuilt on each Show so that items from an earlier showing do not pile up.
			lstMenuItems = new List<GridItem>();
			lstMenuItems.Add (new GridItem ((int)eventKeys.MyProfile, activity.Resources.GetText(Resource.String.lbl_DriverProfileMyProfile)));
			if(!Application.MyDriverInfo.HidePricingInfo) lstMenuItems.Add (new GridItem ((int)eventKeys.Pricing, activity.Resources.GetText(Resource.String.lbl_DriverProfilePricing)));
			if(!Application.MyDriverInfo.HideLicensing) lstMenuItems.Add (new GridItem ((int)eventKeys.License, activity.Resources.GetText(Resource.String.lbl_DriverProfileLicenseInfo)));
			lstMenuItems.Add (new GridItem ((int)eventKeys.PaymentInfo, activity.Resources.GetText(Resource.String.lbl_DriverProfilePaymentInfo)));
			// Offered only when the driver has a licence number and neither licensing nor the
			// licence picture is hidden.
			if(!Common.StringUtils.IsNullOrEmpty(Application.MyDriverInfo.HackLicense.LicenseNo) && !Application.MyDriverInfo.HideLicensing && !Application.MyDriverInfo.HideLicensePicture) lstMenuItems.Add (new GridItem ((int)eventKeys.LicensePicture, activity.Resources.GetText(Resource.String.lbl_DriverProfileLicensePicture)));
			lstMenuItems.Add (new GridItem ((int)eventKeys.ProfilePicture, activity.Resources.GetText(Resource.String.lbl_DriverProfilePicture)));
			lstMenuItems.Add (new GridItem ((int)eventKeys.SwipeType, activity.Resources.GetText(Resource.String.lbl_DriverProfileSwipeType)));

			btnBack.Click += delegate {
				Application.ProcessStep(false);
			};

			menuAdapter = new CommonMenuAdapter (activity, lstMenuItems);
			menuAdapter.IncreaseButtonHeight = -15;
			// The sender is taken as the tapped View, since processClick needs its Tag.
			menuAdapter.Click += (b, c) => processClick (b as View);

			gridMenuButtons.Adapter = menuAdapter;
		}
		public static void processClick(View v){
			v.PerformHapticFeedback (FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
			// Tag must hold a boxed int; anything else throws InvalidCastException here.
			eventKeys key = (eventKeys)(int)v.Tag;
			processEvent(key);
		}
		private static void processEvent(eventKeys key){
			Application.LogEvent(string.Format("{0} Selected", key.ToString()));
			// Every selection replaces NewDriverProfile, so each step starts from an empty profile
			// except where a case copies data into it.
			Application.NewDriverProfile = new DriverProfile();
			switch (key) {
				case eventKeys.MyProfile:
					{
						AppInfo.CurrentStep = ChargeStep.DriverProfile;
						break;
					}
				case eventKeys.License:
					{
						AppInfo.CurrentStep = ChargeStep.LicenseInfoOnly;
						break;
					}
				case eventKeys.PaymentInfo:
					{
						AppInfo.CurrentStep = ChargeStep.PaymentInfo;
						break;
					}
				case eventKeys.LicensePicture:
					{
						// The picture goes with the licence on file (the item is offered only when there is one).
						Application.NewDriverProfile.HackLicense = Application.MyDriverInfo.HackLicense;
						AppInfo.CurrentStep = ChargeStep.LicensePictureOnly;
						break;
					}
				case eventKeys.ProfilePicture:
					{
						AppInfo.CurrentStep = ChargeStep.DriverPhoto;
						break;
					}
				case eventKeys.Pricing:
					{
						AppInfo.CurrentStep = ChargeStep.PricingInfoOnly;
						break;
					}
				case eventKeys.SwipeType:
					{
						AppInfo.CurrentStep = ChargeStep.SelectSwipeType;
						break;
					}
			}
			// All seven keys have a case, so CurrentStep is always set before the step is
			// displayed.
			Application.DisplayStep ();
		}
		private void GetLayoutItems()
		{
			// Must come before the FindViewById calls, which look up views in this layout.
			activity.SetContentView (Resource.Layout.layoutDriverProfileMenu);

			imgLogo = activity.FindViewById<ImageView>(Resource.Id.driverLogin_imgLogo);
			btnBack = activity.FindViewById<ImageView>(Resource.Id.driverLogin_btnBack);
			viewLine = activity.FindViewById<Android.Views.View>(Resource.Id.driverLogin_viewHorizontalLine);
			tvMessage = activity.FindViewById<TextView>(Resource.Id.driverLogin_tvMessage);
			llMain = activity.FindViewById<LinearLayout>(Resource.Id.driverLogin_llMain);

			gridMenuButtons = activity.FindViewById<GridView>(Resource.Id.driverProfile_gridMenuButtons);
			lblAppInfo = activity.FindViewById<TextView>(Resource.Id.driverLogin_lblAppInfo);
		}
		#endregion
    }
}
