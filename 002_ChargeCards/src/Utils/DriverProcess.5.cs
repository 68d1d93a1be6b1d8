using System;
using Android.Runtime;
using ChargeCards.Forms;
using ChargeCards.Enums;
using MobileTransWebAPI.Models;
using MilaRex.BluePad35;
using Com.DbTanken.Android.Fdmslib.MTranskeygen;
using IPaymentCategoryCodes = ChargeCards.RenveDex.Model.IPaymentCategoryCodes;
using Com.RenveDex.Mpos.Helper;
using Java.IO;

namespace ChargeCards.Utils
{
    public static partial class DriverProcess
    {
        static DriverProcess()
        {
            DriverProcess.kXj70WFZL = new MobileTransWebAPI.Models.ValidateVoucherRequest();
            DriverProcess.j7ARS7lto = 0;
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

        private static void DisplayStep()
        {
            Application.DisplayStep();
        }
    }
}
