/*
 * Handles a push alert by its code on the UI thread: a new ride brings the app to the front, then
 * shows job detail for a practice job or else fetches active rides; passenger cancellation calls
 * the application's handler; other codes fetch active rides.
 */
using ChargeCards.Ride.Enums;
using RideService;

namespace ChargeCards.Utils
{
	public class PushMessageController
	{
		public PushMessageCodes AlertCode { get; set; }
		public string Alert { get; set; }
		public string Sound { get; set; }
		public string MessageDate { get; set; }
		
		#region Process Alert (Host/Background)
		/// <summary>
		/// Returns true at once; the alert is handled later on the UI thread.
		/// </summary>
		public bool ProcessAlert() 
		{
			bool retval = true;
			
			//Process on the UI thread
			Application.MyApplication.RunOnUiThread(HandlePushAlert);
						
			return retval;
		}
		
		void HandlePushAlert()
		{
			switch(AlertCode) {
					
				case (PushMessageCodes.NewRide): {
					Application.MyApplication.BringAppToFront();
					
					if (Application.CurrentJob != null && Application.CurrentJob.IsPracticeJob)
					{
						AppInfo.CurrentStep = Enums.ChargeStep.JobDetail;
						Application.DisplayStep();
					}
					else
					{
						RideDriver rd = new RideDriver();
						rd.GetActiveRidesSync();
					}
						
					break;
				}
				case (PushMessageCodes.PassengerCancelled): {
					Application.PassengerCancelledJob();
					
					break;
				}
				default: {
					RideDriver rd2 = new RideDriver();
					rd2.GetActiveRidesSync();
					
					break;
				}
			}	
			return;
		}
		#endregion
	}
}
