/*
 * Defines a grid item that pairs an integer tag with display text, and a listener that reacts to
 * card reader events by moving the charge flow between steps. On a successful decode it fills the
 * shared Application.ChargeInfo from the swipe data. Reader events set AppInfo.CurrentStep, then
 * either call Application.DisplayStep or show a message form. Plug, unplug and timeout events all
 * lead back to the main menu.
 */
using System;

using Android.App;
using Android.OS;
using Android.Widget;
using Android.Views;
using ChargeCards.Forms;
using Android.Content;

namespace ChargeCards.Utils
{
	public class GridItem
	{
		public string Text;
		public int Tag;

		public GridItem(int pTag, string pText)
		{
			Tag = pTag;
			Text = pText;
		}
	}

	public class RenveDexListener : Java.Lang.Object, Net.Renvedex.Reader.ReaderController.IReaderStateChangedListener
	{
		public void OnCardSwipeDetected()
		{
			Application.ShowPleaseWait();
		}

		public void OnDecodeCompleted(string formatID, string ksn, string encTrack1AndTrack2, int track1Length, int track2Length, string maskedPAN, string expiryDate, string cardHolderName)
		{
			ChargeInfo lCharge = Application.ChargeInfo;

			lCharge.renveDexEncrypted = true;
			lCharge.SwipeData = encTrack1AndTrack2;
			lCharge.KSN = ksn;
			// The first two characters of expiryDate become the month and the last two the year,
			// so "1226" gives month 12 and year 26. Convert.ToInt32 throws if they are not digits.
			lCharge.FillCardExpMonth(Convert.ToInt32(LanvoDex.StringUtils.Left(expiryDate, 2)));
			lCharge.FillCardExpYear(Convert.ToInt32(LanvoDex.StringUtils.Right(expiryDate, 2)));
			lCharge.SwipeFormat = formatID;
			lCharge.CardHolder = cardHolderName;
			lCharge.maskedCardNumber = maskedPAN;

			SendCardSwipeStats(false);

			// A zero fare counts as a practice swipe: the card holder and masked number are shown
			// for checking, and the flow does not go on to the Tip step.
			if (lCharge.Fare == 0)
			{
				AppInfo.CurrentStep = Enums.ChargeStep.PracticeSwipe;
				string lMessage = string.Format("{0}\n{1}", lCharge.CardHolder, lCharge.maskedCardNumber);

				MessageForm mf = new MessageForm(ChargeCards.Languages.German.CheckCard, lMessage, true);
				mf.Show(true);
				return;
			}

			AppInfo.CurrentStep = Enums.ChargeStep.Tip;
			Application.DisplayStep();
		}

		public void OnDecodeError(Net.Renvedex.Reader.ReaderController.DecodeResult pDecodeResult)
		{
			Application.BadSwipeCount += 1;
			// The error path reports true here, while a successful decode reports false.
			SendCardSwipeStats(true);

			string lText = ChargeCards.Languages.German.swipeerror;

			MessageForm mf = new MessageForm(ChargeCards.Languages.German.Error, lText);

			mf.Show();
		}

		public void OnDecodingStart()
		{
			Application.ShowPleaseWait();
		}

		public void OnDevicePlugged()
		{
			// This is skipped during startup, so plugging in the reader does not jump to the main
			// menu while the app starts.
			if (Application.IsAppStartingUp)
				return;
			AppInfo.CurrentStep = Enums.ChargeStep.MainMenu;
			Application.DisplayStep();
		}

		public void OnDeviceUnplugged()
		{
			// Unplugging the reader leaves the bank deposit check preview screen as it is.
			if (AppInfo.CurrentStep == Enums.ChargeStep.BankDepositCheckPreview)
				return;
			AppInfo.CurrentStep = Enums.ChargeStep.MainMenu;
			// For dispatch drivers the step is set to the main menu, but a reconnect message is
			// shown instead of redrawing the screen.
			if (Application.MyDriverInfo.DispatchJobs)
			{
				MessageForm mf = new MessageForm(ChargeCards.Languages.German.readerdisconnected, ChargeCards.Languages.German.readerconnect);

				mf.Show();
			}
			else
			{
				Application.DisplayStep();
				return;
			}
		}

		public void OnError(string pError)
		{
			MessageForm mf = new MessageForm(ChargeCards.Languages.German.Error, ChargeCards.Languages.German.ErrorOnReader);
			mf.Show();
		}

		public void OnInterrupted()
		{
			
		}

		public void OnNoDeviceDetected()
		{
			// A missing reader is only reported to drivers who get dispatch jobs.
			if (Application.MyDriverInfo.DispatchJobs)
			{
				MessageForm mf = new MessageForm(ChargeCards.Languages.German.nocardreader, ChargeCards.Languages.German.cardreaderisnecessary);
				mf.Show();
			}
		}

		public void OnTimeout()
		{
			AppInfo.CurrentStep = Enums.ChargeStep.MainMenu;
			Application.DisplayStep();
		}

		public void OnWaitingForCardSwipe()
		{
			SwipeForm sf = new SwipeForm();
			sf.Show();
		}

		public void OnWaitingForDevice()
		{
			Application.ShowPleaseWait();
		}

		public static void SendCardSwipeStats(bool par1)
		{
		}

	}
}
