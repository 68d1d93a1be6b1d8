/*
 * Shows the redeemers screen on the shared application activity and wires its buttons to
 * navigation. Back returns to the previous charge step and main menu jumps to the main-menu step.
 * Two buttons open cashing-location URLs from the driver info, one in an external app and one in
 * an in-app web view, and a how-to-get-paid button shows a message. The constructor's flag only
 * decides which buttons appear, and Show inflates the layout before it touches any view.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Util;
using Android.Graphics.Drawables;
using MobileTransWebAPI.Models;
using LanvoDex;
using ChargeCards.Utils;
using ChargeCards.Enums;
using Newtonsoft.Json;

namespace ChargeCards.Forms
{
	public class LocalRedeemer
	{
		/// <summary>
		/// Taken from Application.MyApplication when the object is created, so a LocalRedeemer
		/// renders into whatever activity was current at that moment.
		/// </summary>
		private Activity mActivity = Application.MyApplication;
		protected ImageView imgLogo, btnBack;
		protected TextView tvTitle;
		protected View viewLine;
		protected Button btnViewGPS, btnSeeAllRedeemers;
    protected Button btnHowToGetPaid;
		protected Button btnMainMenu;
		private DisplayMetrics mMetrics = new DisplayMetrics();
		/// <summary>
		/// IsTakingCash comes from the constructor and hides the main-menu and how-to-get-paid
		/// buttons; HideBackBtn is never set, and the back button stays visible.
		/// </summary>
		private bool HideBackBtn = false, IsTakingCash = false;
    private ChargeStep step;

		/// <summary>
		/// When pIsTakingCash is true, Show hides the main-menu and how-to-get-paid buttons,
		/// leaving back and the two location buttons.
		/// </summary>
		public LocalRedeemer(bool pIsTakingCash)
		{
			IsTakingCash = pIsTakingCash;
		}

		public void Show() {
			findViewsById();
      tvTitle.Visibility = Android.Views.ViewStates.Gone;
			btnBack.Visibility = ViewStates.Visible;
			// Each navigation handler sets AppInfo's step first and then calls
			// Application.DisplayStep, so the step is already updated when the display is rebuilt.
			btnBack.Click += (s, e) =>
			{
				btnBack.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
        Application.LogEvent("Back to Charge Popup from redeemers popup list");
        AppInfo.ReturnToPreviousStep();
				Application.DisplayStep();
			};
			btnMainMenu.Click += (s, e) =>
			{
        btnMainMenu.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
        Application.LogEvent("Close redeemers popup show back to main menu");
        AppInfo.CurrentStep = ChargeStep.MainMenu;
				Application.DisplayStep();
			};
			if (IsTakingCash) btnMainMenu.Visibility = ViewStates.Gone;
      btnViewGPS.Click += (s, e) =>
      {
        btnViewGPS.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
        Application.LogEvent("Load URL from redeemers popup");
        // Uses the standard VIEW action, so Android hands the cashing-locations URL to whichever
        // installed app handles it rather than showing it in this activity.
        Intent browserIntent = new Intent("android.intent.action.VIEW",
          Android.Net.Uri.Parse(Application.MyDriverInfo.URL_CASHING_LOCATIONS));
        Application.MyApplication.StartActivity(browserIntent);
      };
			btnSeeAllRedeemers.Click += (s, e) =>
			{
        btnSeeAllRedeemers.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
        Application.LogEvent("Load URL from redeemers popup");
        WebViewForm form = new WebViewForm(Application.MyDriverInfo.URL_CASHING_LOC);
				form.Show(false);
			};

      if (IsTakingCash)
      {
        btnHowToGetPaid.Visibility = ViewStates.Gone;
      }
      else
      {
        btnHowToGetPaid.Click += (s, e) =>
        {
          btnHowToGetPaid.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
          // The step is rolled back before the message form is shown, so the step left behind is
          // the one before this screen.
          AppInfo.ReturnToPreviousStep();
          Application.LogEvent("Show How To Get Paid popup from redeemers popup");
          MessageForm form = new MessageForm("How To Get Paid", AppInfo.HowToGetPaidMsg());
          form.Show();
        };
      }
		}

		private void findViewsById() {
			// SetContentView inflates a fresh copy of the redeemers layout each time, so the
			// lookups below return new views and Show's handlers are not stacked on the same
			// button.
			mActivity.SetContentView(Resource.Layout.redeemers);
			btnViewGPS = mActivity.FindViewById<Button>(Resource.Id.btnViewGPS);
			btnSeeAllRedeemers = mActivity.FindViewById<Button>(Resource.Id.btnSeeAllRedeemers);
      btnHowToGetPaid = mActivity.FindViewById<Button>(Resource.Id.btnHowToGetPaid);
			btnMainMenu = mActivity.FindViewById<Button>(Resource.Id.btnMainMenu);
			mActivity.WindowManager.DefaultDisplay.GetMetrics(mMetrics);
			imgLogo = mActivity.FindViewById<ImageView>(Resource.Id.imgLogo);
			tvTitle = mActivity.FindViewById<TextView>(Resource.Id.tvTitle);
			btnBack = mActivity.FindViewById<ImageView>(Resource.Id.btnBack);
			viewLine = mActivity.FindViewById<View>(Resource.Id.viewLine);
		}
	}
}
