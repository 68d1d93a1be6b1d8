/*
 * Picks the driver app's next screen. DoCharge chooses between the fare step and a fee-payer form,
 * and ProcessJob maps the current job's push alert code to a step. Each step is set in
 * AppInfo.CurrentStep before DisplayStep runs.
 */
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

using Newtonsoft.Json;

using ChargeCards.Forms;
using ChargeCards.Utils;
using ChargeCards.Enums;
using ChargeCards.Ride.Enums;


namespace ChargeCards.Utils
{
    public static partial class DriverProcess
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void DoCharge()
        {
            // Ride jobs skip the fee-payer question and go straight to the fare step.
            if (Application.ChargeInfo.RideJob)
            {
                AppInfo.CurrentStep = ChargeStep.Fare;
                Application.DisplayStep();
            }
            else
            {
                if (Application.MyDriverInfo.AskWhoPaysTPFee)
                {
                    // No step is set on this path, so what happens next is left to the form.
                    ChargeCards.Forms.WhoPaysMelvaVoFeeForm f = new ChargeCards.Forms.WhoPaysMelvaVoFeeForm();
                    f.Show();
                }
                else
                {
                    AppInfo.CurrentStep = ChargeStep.Fare;
                    Application.DisplayStep();
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ProcessJob()
        {
            // Any code without a matching case falls through to the job status step.
            switch ((PushMessageCodes)Application.CurrentJob.PushAlertCode)
            {
                case PushMessageCodes.NewRide:
                    AppInfo.CurrentStep = ChargeStep.JobDetail;
                    DisplayStep();
                    break;
                case PushMessageCodes.ConfirmingDriver:
                case PushMessageCodes.FutureRide:
                    // The job is cleared before the main menu shows, so later code sees no current
                    // job.
                    Application.CurrentJob = null;
                    AppInfo.CurrentStep = ChargeStep.MainMenu;
                    DisplayStep();
                    break;
                case PushMessageCodes.PassengerCancelled:
                    // No step is set here; PassengerCancelledJob handles what follows.
                    Application.PassengerCancelledJob();
                    break;
                default:
                    AppInfo.CurrentStep = ChargeStep.JobStatus;
                    Application.DisplayStep();
                    break;
            }
        }
    }
}
