using System;
using System.Threading;
using Android.Runtime;
using ChargeCards.Forms;
using ChargeCards.Enums;
using MobileTransWebAPI.Models;
using Java.IO;

namespace ChargeCards.Utils
{
    public static partial class DriverProcess
    {
        static DriverProcess()
        {
            DriverProcess.mValidateVoucherRequest = new MobileTransWebAPI.Models.ValidateVoucherRequest();
            DriverProcess.mReadCardRetryTimes = 0;
        }

        private static void SetCardEntryStep()
        {
            // Either reader counts: a RenveDex device that is present or an MilaRex reader that is
            // connected selects swipe. A null controller is skipped rather than dereferenced.
            if ((Application.RenveDexReaderController != null && Application.RenveDexReaderController.IsDevicePresent) || (Application.MilaRexReaderController != null && Application.MilaRexReaderController.IsReaderConnected))
            {
                AppInfo.CurrentStep = ChargeStep.Swipe;
                return;
            }
            // With no reader available, the driver falls back to typing the card number.
            AppInfo.CurrentStep = ChargeStep.CardNumber;
        }

        private static void ReconnectSocket()
        {
            try
            {
                if (!AppInfo.MySocketConnection.IsConnected)
                {
                    // The dropped connection is cleared before InitXSockets builds a new one.
                    AppInfo.MySocketConnection = null;
                    AppInfo.InitXSockets();
                }
            }
            catch (Exception exception)
            {
                // Failures are only logged, so the caller continues without a live socket.
                Application.LogIt(string.Format("CreateAndConnectSocket: {0}", exception.Message));
            }
        }

        private static ThreadStart socketThreadStart;
        private static int gpsInitAttempts;

        // The fare confirmation's "No" shows the fare keypad again.
        private static void FareNotConfirmed()
        {
            Application.DisplayStep();
        }

        // The settings entry that holds the ride job's reservation number.
        private static bool IsJobIdSetting(ClassSettings pSetting)
        {
            return pSetting.Key.Equals("JobId", StringComparison.CurrentCultureIgnoreCase);
        }

        private sealed class ChargeScope
        {
            public ChargeInfo charge;

            // The confirmed fare of a ride job goes on as ConfirmBase's OK does.
            public void FareConfirmed()
            {
                if (charge.AskForCardInfo)
                {
                    SetCardEntryStep();
                    Application.DisplayStep();
                    return;
                }
                Application.ShowPleaseWaitASync();
                charge.ChargeCard();
            }
        }

        private sealed class VoucherCardScope
        {
            public ChargeScope chargeScope;
            public string cardNo;

            // Validates the voucher entered at ChargeVoucher against the keyed card number.
            public void ValidateVoucher()
            {
                chargeScope.charge.CardNo = cardNo;
                mValidateVoucherRequest.CardNo = cardNo;
                mValidateVoucherRequest.ValidateVoucher();
            }
        }
    }
}
