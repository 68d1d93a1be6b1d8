using System;
using System.Linq;
using Newtonsoft.Json;
using RestSharp;

namespace ChargeCards.Utils
{ 
	[Serializable()]
	public class NewSignUpInfo
	{

		public string RequestKey = "" ;

		public string FleetCode ;
		public string CabNo ;
		public string PIN { get; set; }
		public string State { get; set; }
		public string City { get; set; }
		public string Fleet { get; set; }
		public string Name { get; set; }
		public string Cell ;
		public string CheckImage { get; set; }
		public string IDImage { get; set; }

		public long DriverID ;

		/// <summary>
		/// convert the sign up info to a Json string - to be sent to the driver sign up service
		/// </summary>
		/// <returns></returns>
		public string toJSon ( )
		{ 
			// The request key is the server's clock time, not the device's, as yyyyMMddHHmmss,
			// e.g. 2:05:09 PM UTC on 3 Jan 2024 plus an offset of 30 gives "20240103140539".
			DateTime ServerNow ;
			ServerNow = DateTime.UtcNow ;
			ServerNow = ServerNow.AddSeconds (AppInfo.ServerTimeOffset) ;
			RequestKey = ServerNow.ToString ("yyyyMMddHHmmss");
			// The key is set before serializing, so every call overwrites RequestKey and the JSON
			// always carries the new value.
			return JsonConvert.SerializeObject (this);
		}

		/// <summary>
		/// this function executes the service asynchronously 
		/// </summary>
		public void SignUpDriver ( )
		{ 
			// call the service to register the driver with the taxi service
			Application.ShowPleaseWait ();
			var client = AppInfo.GetWebService ();
			var request = new RestRequest ("Driver/NewDriverSignUp", Method.GET);

			// JSON Encode the data
			request.AddParameter ("newDriverSignUpInfo", LanvoDex.StringUtils.Encrypt (toJSon ()));
			// The timeout is in milliseconds, so this is ten seconds.
			request.Timeout = 10000 ;

			// execute the request asyncronously, with this anonymous function to run the when completed in the UI thread
			// without this it would block the calling thread and wait for the request to complete.
			client.ExecuteAsync (request, response => {
				// The callback runs off the UI thread, so this instance is captured for the
				// handler that is posted back to it.
				NewSignUpInfo zNewSignUpInfo = this ;
				// this code runs on the timing thread so pass it back to the UI thread normaly done by (RunOnUiThread)
				Application.MyApplication.RunOnUiThread (() => zNewSignUpInfo.HandleServiceNewSignUpCompleted(response));
			});			
		}
		
		/// <summary>
		/// HandleServiceNewSignUpCompleted gets called when the Asynchronous service fails or succeeds
		/// </summary>
		/// <param name="pResponse">PResponse.</param>
		private void HandleServiceNewSignUpCompleted(IRestResponse pResponse)
		{ 
			
			String wMessage = "" ;
			String wTitle = "Sign Up Status" ; 
					
			// A transport error wins over any content, and the current step is left unchanged.
			if (! LanvoDex.StringUtils.IsNullOrEmpty(pResponse.ErrorMessage)) { 

				// service returned an error - show it
				wTitle = "NetWork Connection Problem" ;
				wMessage = pResponse.ErrorMessage ;
				
			} else { 
				
				// get back a driver info info from the response data
				MobileTransWebAPI.Controllers.DriverInfo wDriverInfo = null;
				try {
					wDriverInfo = JsonConvert.DeserializeObject<MobileTransWebAPI.Controllers.DriverInfo> (pResponse.Content);
				} catch (JsonException) {
				}
				// A body that is empty or not JSON, such as an error page, shows the reply's
				// status; the driver info and the step stay as they were.
				if (wDriverInfo == null) {
					new ChargeCards.Forms.MessageForm (wTitle, pResponse.StatusDescription).Show ();
					return;
				}
				// The deserialized reply replaces the app-wide driver info even when it carries an
				// error.
				Application.MyDriverInfo = wDriverInfo ;

				if (! LanvoDex.StringUtils.IsNullOrEmpty(Application.MyDriverInfo.ErrorMsg)) {
					
					wMessage = Application.MyDriverInfo.ErrorMsg ;
					if (AppInfo.IsAndroid) {
						// A service error ends the app only on Android; elsewhere the step stays
						// as it was.
						AppInfo.CurrentStep = Enums.ChargeStep.EndApp;
					}
				
				} else { 
					
					wMessage = Application.MyDriverInfo.NewSignUpMsg ;
					AppInfo.CurrentStep = Enums.ChargeStep.MainMenu;
				
				}
			}

			// report the success or failure
			ChargeCards.Forms.MessageForm wMessageForm = new ChargeCards.Forms.MessageForm (wTitle, wMessage);
			wMessageForm.Show ();
		}
		
	}
}
