/*
 * Displays the new-driver sign-up screen and sends the driver either back to the previous step or
 * on to the NewDriverCell step. The constructor sets the layout and binds the views at once, so
 * the activity's content changes as soon as the object is built. Show then fills the labels and
 * attaches both button handlers. Each handler sets the step first and then hands control back
 * through Application.DisplayStep.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using ChargeCards.Properties;
using ChargeCards.Utils;
using ChargeCards.Enums;

namespace ChargeCards.Forms
{
	public class NewDriverSignUp
	{
		protected ImageView imgLogo;
		protected TextView	tvTitle;
		protected View		viewLine;
		protected TextView	lblEarn20;
		protected TextView	lblMessage;
		protected ImageView	btnCancel;
		protected ImageView	btnOk;
		protected TextView	lblVersion;

		private string		gMsgBody = "";
		private Activity	gParentActivity;

		public NewDriverSignUp()
		{
			gParentActivity = Application.MyApplication;
			// Because binding happens here, the view fields can be used as soon as the object
			// exists, before Show is called.
			InitViewObjects();
		}

		//---------------------------------------------------------------
		public void Show()
		{
			lblVersion.Text = Application.VersionLabel;
			// Each call to Show adds one more handler to each button.
			btnCancel.Click += new EventHandler(BtnCancel_Click);
			btnOk.Click += new EventHandler(BtnOk_Click);

			lblMessage.Text = gMsgBody;
			if (AppInfo.IsSmallScreen())
				lblMessage.TextSize = 25;
		}

		//---------------------------------------------------------------
		void InitViewObjects()
		{
			gParentActivity.SetContentView(Resource.Layout.NewDriverScreen);

			imgLogo = gParentActivity.FindViewById<ImageView>(Resource.Id.imgLogo);
			tvTitle = gParentActivity.FindViewById<TextView>(Resource.Id.tvTitle);
			viewLine = gParentActivity.FindViewById<View>(Resource.Id.viewLine1);
			lblEarn20 = gParentActivity.FindViewById<TextView>(Resource.Id.lblEarn20);
			lblMessage = gParentActivity.FindViewById<TextView>(Resource.Id.lblMessage);
			btnCancel = gParentActivity.FindViewById<ImageView>(Resource.Id.btnCancel);
			btnOk = gParentActivity.FindViewById<ImageView>(Resource.Id.btnOk);
			lblVersion = gParentActivity.FindViewById<TextView>(Resource.Id.lblVersion);
		}

		//---------------------------------------------------------------
		void BtnCancel_Click(object sender, EventArgs e)
		{
			((View)btnCancel).PerformHapticFeedback(FeedbackConstants.KeyboardTap,
										FeedbackFlags.IgnoreGlobalSetting);

			// The step is rewound before DisplayStep, so the screen shown is the one that led
			// here.
			AppInfo.ReturnToPreviousStep();

			Application.DisplayStep();
		}

		//---------------------------------------------------------------  
		void BtnOk_Click(object sender, EventArgs e)
		{
			((View)btnOk).PerformHapticFeedback(FeedbackConstants.KeyboardTap,
										FeedbackFlags.IgnoreGlobalSetting);

			// CurrentStep must be set before DisplayStep, which then opens the NewDriverCell step.
			AppInfo.CurrentStep = ChargeStep.NewDriverCell;

			Application.DisplayStep();
		}
	}
}
