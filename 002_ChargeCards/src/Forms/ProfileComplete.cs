/*
 * Shows the last screen of the driver profile flow and routes the driver to the main menu, a local
 * redeemer screen, or bank routing setup. Show runs InitUI, which sets the layout and finds the
 * views, then BindData, which shows or hides the bank message and bank button from MyDriverInfo
 * flags and enlarges the message text on large screens, and then wires the handlers. Each button
 * handler logs the caption and the button label before changing AppInfo.CurrentStep, while Back
 * returns through ProcessStep(false).
 */
using System;
using Android.App;
using Android.Content;

using ChargeCards;
using LanvoDex;

namespace ChargeCards.Forms
{	
	public class ProfileComplete
	{
		/// <summary>
		/// The activity is read from Application.MyApplication at construction, and every view
		/// lookup and SetContentView call goes through it.
		/// </summary>
		private Activity context = Application.MyApplication;
		private bool _isDirectApproved = false;
		protected Android.Widget.ImageView imgLogo;
		protected Android.Widget.TextView tvTitle;
		protected Android.Widget.ImageView imgBack;
		protected Android.Views.View viewLine;
		
		protected Android.Widget.TextView tvMessage;
		protected Android.Widget.TextView tvMessage2;
		protected Android.Widget.TextView tvBankInfoMsg;
		protected Android.Widget.TextView tvMessage4;
		protected Android.Widget.Button btnLocalReedemer;
		protected Android.Widget.Button btnDirectToBankAccount;
		protected Android.Widget.Button btnMainMenu;
		
		protected Android.Widget.TextView lblAppInfo;

		public void Show()
		{
			InitUI();
			BindData();
			imgBack.Click += delegate { 
				imgBack.PerformHapticFeedback(Android.Views.FeedbackConstants.KeyboardTap, Android.Views.FeedbackFlags.IgnoreGlobalSetting);
				Application.ProcessStep(false); 
			};
			btnMainMenu.Click += delegate
			{
				btnMainMenu.PerformHapticFeedback(Android.Views.FeedbackConstants.KeyboardTap, Android.Views.FeedbackFlags.IgnoreGlobalSetting);
				// The caption is logged with the CHARGE_CARD_GARDENOR_EN text removed, followed by
				// the label of the button that was pressed; the other two handlers log the same
				// way.
				Application.LogEvent(String.Format("ProfileComplete click {0}. Button clicked: {1}",
				tvTitle.Text.Replace(Application.CHARGE_CARD_GARDENOR_EN,""),
				btnMainMenu.Text));
				// Setting CurrentStep before DisplayStep tells DisplayStep which screen to render.
				ChargeCards.Utils.AppInfo.CurrentStep = ChargeCards.Enums.ChargeStep.MainMenu;
				Application.DisplayStep();
			};
			
			btnLocalReedemer.Click += delegate
			{
				btnLocalReedemer.PerformHapticFeedback(Android.Views.FeedbackConstants.KeyboardTap, Android.Views.FeedbackFlags.IgnoreGlobalSetting);
				Application.LogEvent(String.Format("ProfileComplete click {0}. Button clicked: {1}",
				tvTitle.Text.Replace(Application.CHARGE_CARD_GARDENOR_EN,""),
				btnLocalReedemer.Text));
				ChargeCards.Utils.AppInfo.CurrentStep = ChargeCards.Enums.ChargeStep.LocalRedeemer;
				// This path sets CurrentStep and then shows the LocalRedeemer form directly
				// instead of calling DisplayStep.
				LocalRedeemer _localRedeemer = new LocalRedeemer(false);
				_localRedeemer.Show();
			};
			 		
			 btnDirectToBankAccount.Click += delegate
			{
				btnDirectToBankAccount.PerformHapticFeedback(Android.Views.FeedbackConstants.KeyboardTap, Android.Views.FeedbackFlags.IgnoreGlobalSetting);
				Application.LogEvent(String.Format("ProfileComplete click {0}. Button clicked: {1}",
				tvTitle.Text.Replace(Application.CHARGE_CARD_GARDENOR_EN,""),
				btnDirectToBankAccount.Text));
				// NewDriverProfile is replaced with an empty profile before bank routing, so any
				// pricing or other data gathered in it earlier is discarded.
				Application.NewDriverProfile = new ChargeCards.Utils.DriverProfile();
				ChargeCards.Utils.AppInfo.CurrentStep = ChargeCards.Enums.ChargeStep.BankRouting;
				Application.DisplayStep();
			 };
		}
		
		private void InitUI()
		{
			context.SetContentView(Resource.Layout.ProfileComplete);

			imgLogo = context.FindViewById<Android.Widget.ImageView>(Resource.Id.divLogo);
			tvTitle = context.FindViewById<Android.Widget.TextView>(Resource.Id.tvCaption);
			viewLine = context.FindViewById<Android.Views.View>(Resource.Id.lineStrip);
			imgBack = context.FindViewById<Android.Widget.ImageView>(Resource.Id.imgBack);
			
			tvMessage = context.FindViewById<Android.Widget.TextView>(Resource.Id.tvMessage);
			tvMessage2 = context.FindViewById<Android.Widget.TextView>(Resource.Id.tvMessage2);
			
			tvBankInfoMsg = context.FindViewById<Android.Widget.TextView>(Resource.Id.tvBankInfoMsg);
			tvMessage4 = context.FindViewById<Android.Widget.TextView>(Resource.Id.tvMessage4);
			
			btnLocalReedemer = context.FindViewById<Android.Widget.Button>(Resource.Id.btnLocalReedemer);
			btnDirectToBankAccount = context.FindViewById<Android.Widget.Button>(Resource.Id.btnDirectToBankAccount);
			btnMainMenu = context.FindViewById<Android.Widget.Button>(Resource.Id.btnMainMenu);
			lblAppInfo = context.FindViewById<Android.Widget.TextView>(Resource.Id.lblAppInfo);
			
		}

		private void BindData()
		{
			// The bank info message is visible only when the driver already has bank info;
			// otherwise it is Gone and takes no space.
			if(Application.MyDriverInfo.HasBankInfo)
			{
				tvBankInfoMsg.Visibility = Android.Views.ViewStates.Visible;
			}
			else
			{
				tvBankInfoMsg.Visibility = Android.Views.ViewStates.Gone;
			}

			// The bank button is hidden when CanSubmitCheck is false; otherwise its visibility
			// stays as the layout sets it.
			if (Application.MyDriverInfo.CanSubmitCheck == false)
			{
				
				btnDirectToBankAccount.Visibility = Android.Views.ViewStates.Gone;
			}
			
			// With ScaledDensity 2, a 30px message grows to 30 + 3 × 2 = 36px; each call to
			// BindData starts from the layout's size because InitUI reloads the views.
			if(ChargeCards.Utils.AppInfo.IsLargeScreen())
			{
				// TextSize reads back in pixels, so the +3 scaled units are converted to pixels
				// and the size is set in pixels.
				tvMessage.SetTextSize(Android.Util.ComplexUnitType.Px, tvMessage.TextSize + 3 * context.Resources.DisplayMetrics.ScaledDensity);
				tvMessage2.SetTextSize(Android.Util.ComplexUnitType.Px, tvMessage2.TextSize + 3 * context.Resources.DisplayMetrics.ScaledDensity);
				if (_isDirectApproved)
					tvBankInfoMsg.TextSize = tvBankInfoMsg.TextSize + 2; 
			}
		}
	}
}
