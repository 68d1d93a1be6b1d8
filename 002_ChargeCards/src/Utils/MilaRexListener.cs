/*
 * Receives callbacks from the magnetic card reader library and turns them into application steps.
 * Disconnects, timeouts and connect requests set AppInfo.CurrentStep and redraw through
 * Application.DisplayStep. Card data is parsed into the shared Application.ChargeInfo and then
 * leads either to tipping or to a practice-swipe confirmation. Failures and parse errors are shown
 * in a MessageForm.
 */
using System;
using MilaRex.MSR.UniMag;
using MilaRex.MSR.XMLManager;

using System.Text;
using ChargeCards.Forms;
using ChargeCards.Enums;
using LanvoDex;

namespace ChargeCards.Utils
{
    public class MilaRexListener: Java.Lang.Object, IUniMagReaderMsg
    {
        #region IUniMagReaderMsg implementation
        /// <summary>
        /// Grants the SD-card and audio-to-USB requests and refuses while auto-configuration has
        /// not finished. Any type not listed also returns false.
        /// </summary>
        public bool GetUserGrant(int pType, string pMessage)
        {
            bool bGranted = false;
            switch (pType)
            {
                case GETUSERGRANT_CALLMODE.SDCARD_NOT_EXIST:
                {
                    bGranted = true;
                    break;
                }
                case GETUSERGRANT_CALLMODE.SDCARD_BUT_WRONG_FILENAME:
                {
                    bGranted = true;
                    break;
                }
                case GETUSERGRANT_CALLMODE.SDCARD_ERROR:
                {
                    bGranted = true;
                    break;
                }
                case GETUSERGRANT_CALLMODE.AUTOCONFIG_NOT_FINISH:
                {
                    bGranted = false;
                    break;
                }
                case GETUSERGRANT_CALLMODE.SWITCH_AUDIO_TO_USB:
                {
                    bGranted = true;
                    break;
                }
            }
            return bGranted;
        }
		
        public void OnReceiveMsgAutoConfigCompleted(StructConfigParameters p0)
        {
        }

        public void OnReceiveMsgAutoConfigProgress(int p0, double p1, string p2)
        {
        }

        public void OnReceiveMsgAutoConfigProgress(int p0)
        {
        }

        public void OnReceiveMsgCommandResult(int p0, byte[] p1)
        {
        }

        public void OnReceiveMsgConnected()
        {
        }

        public void OnReceiveMsgDisconnected()
        {
			// While a deposit check preview is on screen, a disconnect leaves the step untouched.
			if (AppInfo.CurrentStep != ChargeStep.BankDepositCheckPreview)
			{
				AppInfo.CurrentStep = Enums.ChargeStep.MainMenu;

				// Drivers with dispatch jobs get only a warning dialog, so the step still becomes
				// MainMenu but is not redrawn here.
				if (Application.MyDriverInfo.DispatchJobs)
				{
					MessageForm form = new MessageForm("Hardware Connection", "The Mobile Card Reader appears to be disconnected. Please reconnect to enable swiping cards.");
					form.Show();
					
				}			
				else			
				{
					Application.DisplayStep();
				}	
			}
        }

        public void OnReceiveMsgFailureInfo(int p0, string p1)
        {
            MessageForm form = new MessageForm("UniMag Failure", "Failed to communicate with magnetic card reader, error: " + p1);
            form.Show();
        }

        public void OnReceiveMsgCardData(sbyte pFlagOfCardData, byte[] pCardData)
        {
			ChargeInfo chargeInfo = Application.ChargeInfo;
			
			// Cleared on every swipe before any parsing, including swipes that later fail.
			chargeInfo.renveDexEncrypted = false;
			
			// Masking with 0x04 leaves either 0x00 or 0x04, and a branch below decodes pCardData
			// as UTF-8 in each case, so stringData ends up holding the decoded bytes either way.
			byte bTrack1n2ndEncrypt = (byte)(pFlagOfCardData & 0x04);
			string stringData = "";
			if (bTrack1n2ndEncrypt == 0x00)
			{
				stringData = System.Text.Encoding.UTF8.GetString(pCardData);
			}
			else
			{
				stringData = "";
			}
			
			if(bTrack1n2ndEncrypt == 0x04)
			{
				stringData = System.Text.Encoding.UTF8.GetString(pCardData);
			}
			
			try
			{
				// If this constructor throws, SwipeData and the card fields keep their previous
				// values and the catch shows the exception message.
				SwipedCardData cardData = new SwipedCardData(stringData);
				chargeInfo.SwipeData = stringData;

				chargeInfo.ExpMonth = cardData.ExpiryMonth;
				chargeInfo.ExpYear = cardData.ExpiryYear;
				chargeInfo.CardHolder = cardData.CardHolder;
				chargeInfo.maskedCardNumber = LanvoDex.StringUtils.CardNumberDisplay(cardData.CardNo);
				chargeInfo.CardNo = cardData.CardNo;
				
				// A non-zero fare goes on to the tip step. A zero fare treats the swipe as
				// practice: it shows the holder and masked number for checking and returns without
				// calling DisplayStep.
				if(chargeInfo.Fare != 0)
				{
					AppInfo.CurrentStep = ChargeCards.Enums.ChargeStep.Tip;
				}
				else
				{
					AppInfo.CurrentStep = ChargeCards.Enums.ChargeStep.PracticeSwipe;

	                string message = String.Format("{0}\n{1}", (object)chargeInfo.CardHolder, (object)chargeInfo.maskedCardNumber);
	                MessageForm dialog = new MessageForm(ChargeCards.Languages.German.CheckCard, message, true);
	                dialog.Show(true);
					return;
				}
				
				
				Application.DisplayStep();
			}
            catch (Exception ex)
            {
				MessageForm form = new MessageForm("MilaRex Swipe Error", ex.Message);
				form.Show();
            }

        }
		
		
        public void OnReceiveMsgProcessingCardData()
        {
			
			Application.ShowPleaseWait();
        }

        public void OnReceiveMsgSDCardDFailed(string p0)
        {
        }

        /// <summary>
        /// A timeout abandons the swipe and redraws the main menu.
        /// </summary>
        public void OnReceiveMsgTimeout(string p0)
        {
			AppInfo.CurrentStep = Enums.ChargeStep.MainMenu;

			Application.DisplayStep();
        }
		
        public void OnReceiveMsgToConnect()
        {
            // During startup the step is left as it is; otherwise the main menu is shown.
            if (!Application.IsAppStartingUp)
            {
                AppInfo.CurrentStep = ChargeCards.Enums.ChargeStep.MainMenu;
                Application.DisplayStep();
            }
        }

		public void OnReceiveMsgToSwipeCard ()
		{
			SwipeForm form = new SwipeForm();
			form.Show();
		}

		#endregion
	}

}
