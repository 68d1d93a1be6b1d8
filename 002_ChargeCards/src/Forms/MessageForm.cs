/*
 * Shows a titled message screen on the application's activity, with either a single OK button or
 * Yes/No buttons, and passes the tap back into the application's step flow. The constructor only
 * stores the texts and flags. Show then binds the layout's views through InitViewObjects, sizes
 * the title, buttons and font for the screen class, wraps plain text into HTML for the WebView and
 * attaches the click handlers. The Yes, No and OK handlers all check gClickHandled, so a step is
 * processed only on the first tap, while later OK taps escalate instead.
 */
using System;
using System.Text;

using Android.App;
using Android.Graphics;
using Android.Webkit;
using Android.Widget;
using Android.Views;

using ChargeCards.Enums;
using ChargeCards.Utils;

namespace ChargeCards.Forms
{
	public class MessageForm
	{
		protected ImageView imgLogo;
		protected TextView	tvTitle;
		protected View		viewLine;
		protected TextView	tvMsgError;
		protected WebView	webview1;
		protected ImageView	btnOk;
		protected ImageView	btnCancel;
		protected ImageView btnYes;
		protected TextView	lblAppInfo;

		private string	gMsgTitle	= "";
		private string	gMessage	= "";

		private bool	gShowYesButton;
		private bool	gShowBackButton;
		private bool	gShowOkButton;
		/// <summary>
		/// Set by whichever button is tapped first; later Yes or No taps are ignored, and later OK
		/// taps take the escalation path in Show.
		/// </summary>
		private bool	gClickHandled;

		/// <summary>
		/// Counts every OK tap, including the first, so the second tap sees 2.
		/// </summary>
		private int		gButtonTappedCount;
		private Activity gParentActivity;

		public MessageForm(string pTitle, string pMessage, bool pShowYesButton = false, bool pShowBackButton = false)
		{
			gMsgTitle = pTitle;
			gMessage = pMessage;
			gShowYesButton = pShowYesButton;
			gShowBackButton = pShowBackButton;
			// Views are not looked up here; they are bound only when Show runs.
			gParentActivity = Application.MyApplication;
		}

		//---------------------------------------------------------------
		public void Show() { Show(false); }

		public void Show(bool pProcessStep)
		{
			try
			{
				// Must run before anything below, since the view fields are null until the layout
				// is set and its views are looked up.
				InitViewObjects();
				gParentActivity.Window.AddFlags(Android.Views.WindowManagerFlags.KeepScreenOn);

				if (Application.MyDriverInfo == null)
					Application.LoadDriverInfoFromDevice();

				lblAppInfo.Text = Application.VersionLabel;

				// Long titles shrink: a 12-character title gets size 24 on a small screen and 25
				// otherwise. The tiny-screen rule below can still override this.
				if (gMsgTitle.Length >= 12)
				{
					if (AppInfo.IsSmallScreen())
						tvTitle.TextSize = 24;
					else
						tvTitle.TextSize = 25;
				}

				tvTitle.Text = gMsgTitle;

				webview1.SetBackgroundColor(Color.Transparent);

				// Font size for the message, in px: 16 by default, 10 on a tiny screen and 18 on a
				// large one. The same value is embedded into the HTML wrapper below.
				int pnt = 16;

				if (AppInfo.IsTinyScreen())
				{
					// A single word cannot wrap, so a one-word title of 7 or more letters is
					// shrunk to 24.
					if (gMsgTitle.Split(' ').Length == 1 && gMsgTitle.Length > 6)
						tvTitle.TextSize = 24;

					pnt = 10;

					if (gShowYesButton)
					{
						btnYes.LayoutParameters.Width = 82;
						btnYes.LayoutParameters.Height = AppInfo.ScaledHeight(68);
						var btnOkLayoutParams = btnCancel.LayoutParameters as RelativeLayout.LayoutParams;
						btnOkLayoutParams.SetMargins(btnOkLayoutParams.LeftMargin, btnOkLayoutParams.TopMargin, btnOkLayoutParams.RightMargin, 15);
					}
					else
					{
						btnOk.LayoutParameters.Height = AppInfo.ScaledHeight(68);
						btnOk.LayoutParameters.Width  = 82;
					}
				}
				else
				{
					if (AppInfo.IsLargeScreen())
						pnt += 2;

					// The WebView default font is set only on screens that are not tiny; tiny
					// screens rely on the px size in the wrapper.
					webview1.Settings.DefaultFontSize = pnt;
				}

				if (gMessage == null)
					gMessage = "";

				// Text without its own div is treated as plain text. With pnt 16, "A\r\nB" becomes
				// a 16px white div holding a 270px-wide div with A<br/>B.
				if (!gMessage.Contains("<div"))
				{
					StringBuilder sb = new StringBuilder(string.Format("<div style='font-size:{0}px;color:#FFFFFF'>", pnt));
					sb.AppendFormat("<div style='max-width:270px;'>", pnt);
					sb.AppendFormat("{0}", gMessage.Replace("\r\n", "<br/>"));
					sb.AppendLine("</div>");
					gMessage = sb.ToString();
				}

				// The check lowercases the message, so <HTML> also counts as a full document and
				// is left without the Arial prefix.
				if (!gMessage.ToLower().Contains("<html>"))
					gMessage = "<div style='font-family:Arial;color:#FFFFFF'>" + gMessage;

				webview1.LoadDataWithBaseURL(null, gMessage, "text/html", Android.Util.Xml.Encoding.Utf8.ToString(), null);

				webview1.ScrollbarFadingEnabled = false;

				// Only the buttons of the chosen layout were looked up, so handlers go either to
				// Cancel and Yes or to OK, never to both sets.
				if (gShowYesButton)
				{
					btnCancel.Click += BtnNo_Click;
					btnYes.Click += BtnYes_Click;
				}
				else
				{
					btnOk.Click += delegate
					{
						btnOk.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);

						gButtonTappedCount++;

						// The first tap hands control back: ProcessStep(true) when shown as a
						// process step, otherwise DisplayStep.
						if (!gClickHandled)
						{
							gClickHandled = true;

							if (pProcessStep)
								Application.ProcessStep(true);
							else
								Application.DisplayStep();
							return;
						}

						// If the screen is still up after the first tap, a second tap forces the
						// main menu and any further tap ends the app.
						if (gButtonTappedCount == 2)
						{
							AppInfo.CurrentStep = ChargeStep.MainMenu;
							Application.DisplayStep();
						}
						else if (gButtonTappedCount > 2)
						{
							Application.EndApp();
						}
					};
				}
			}
			catch (Exception ex)
			{
				// A failure anywhere in setup is logged by its message and not rethrown.
				Application.LogIt(ex.Message);
			}
		}

		//----------------------------------------------------------------
		void InitViewObjects()
		{
			// Yes/No mode uses the landscape layout with btnCancel and btnYes; the other layout
			// has btnOk. Only the matching buttons are bound, and the rest stay unbound.
			if (gShowYesButton)
			{
				gParentActivity.SetContentView(Resource.Layout.MessageScreenLandscape);
				btnCancel = gParentActivity.FindViewById<ImageView>(Resource.Id.btnCancel);
				btnYes = gParentActivity.FindViewById<ImageView>(Resource.Id.btnYes);
			}
			else
			{
				gParentActivity.SetContentView(Resource.Layout.MessageScreen);
				btnOk = gParentActivity.FindViewById<ImageView>(Resource.Id.btnOk);
			}

			imgLogo		= gParentActivity.FindViewById<ImageView>(Resource.Id.imgLogo);
			tvTitle		= gParentActivity.FindViewById<TextView>(Resource.Id.tvTitle);
			viewLine	= gParentActivity.FindViewById<View>(Resource.Id.viewLine1);
			tvMsgError	= gParentActivity.FindViewById<TextView>(Resource.Id.tvMsgError);
			webview1 = gParentActivity.FindViewById<WebView>(Resource.Id.webview1);
			lblAppInfo = gParentActivity.FindViewById<TextView>(Resource.Id.lblAppInfo);
		}

		//---------------------------------------------------------------
		void BtnNo_Click(object sender, EventArgs e)
		{
			// This guard, shared with BtnYes_Click and the OK handler, stops a second tap from
			// processing the step twice.
			if (gClickHandled)
				return;

			gClickHandled = true;

			Android.Views.View view = (Android.Views.View)sender;
			view.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);

			// No processes the step with false; Yes passes true.
			Application.ProcessStep(false);
		}

		void BtnYes_Click(object sender, EventArgs e)
		{
			if (gClickHandled)
				return;

			gClickHandled = true;

			Android.Views.View view = (Android.Views.View)sender;
			view.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);

			Application.ProcessStep(true);
		}
	}
}
