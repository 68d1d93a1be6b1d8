/*
 * Static driver state, plus a handler that moves the shared step to the version download and shows
 * a new-settings hint popup.
 */
using Android.Content;
using Android.Views;
using Android.Widget;

using Newtonsoft.Json;

using MobileTransWebAPI.Models;
using LanvoDex;
using ChargeCards.Enums;
using ChargeCards.Forms;
using System.Net.NetworkInformation;
using MilaRex.MSR.XMLManager;

namespace ChargeCards.Utils
{
    public static partial class DriverProcess
    {
		/// <summary>
		/// Static, so the count persists across calls and starts at zero.
		/// </summary>
		private static int mReadCardRetryTimes = 0;
        private static ValidateVoucherRequest mValidateVoucherRequest;

		private static void EmvCardInsertHandle ()
		{
            // The step changes before the popup appears.
            AppInfo.CurrentStep = ChargeStep.DownLoadNewVersion;
            new MessageForm(AppInfo.LANG.GetText(LangKey.PopTitle_Hint), AppInfo.LANG.GetText(LangKey.Msg_UpdateNewSettings), false, true).Show(true);
        }
    }
}
