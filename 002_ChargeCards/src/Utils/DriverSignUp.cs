/*
 * Signs up a new driver on the current driver's referral. DriverSignUpInfo fills in the referrer's
 * ID and cell number, turns itself into JSON with a time-based request key, encrypts that and
 * sends it as a GET parameter to the sign-up web service. The reply arrives in a callback, is
 * moved onto the UI thread and becomes a message form. That form shows the HTTP status, a
 * transport error, the server's ErrorMsg or a success text, and the app then returns to the main
 * menu.
 */
using System;
using System.Text;
using RestSharp;
using Newtonsoft.Json;
using LanvoDex;
using ChargeCards.Forms;

namespace ChargeCards.Utils
{
	[Serializable]
	public class DriverProfileResult
	{
		public string ErrorMsg { get; set; }
		public bool Ok { get; set; }
		public long AffiliateID { get; set; }
		public long DriverID { get; set; }
		public long AffiliateDriverID { get; set; }
		public string DriverName { get; set; }
		public string FleetName { get; set; }
		public string City { get; set; }
		public string State { get; set; }
		public string VehicleNo { get; set; }
		public string PIN { get; set; }
		public string DriverInfo { get; set; }
	}
	[Serializable]
	public class DriverSignUpInfo
	{
		public string NewDriverCellNo { get; set; }
		public long ReferringAffiliateDriverID { get; set; }
		public string ReferringAffiliateDriverCell { get; set; }
		public string CabNo { get; set; }
		public bool ATT { get; set; }
		public bool iPhone { get; set; }
		public string RequestKey { get; set; }
		public string PIN { get; set; }
		public string State { get; set; }
		public string City { get; set; }
		public string Fleet { get; set; }
		public string Name { get; set; }
		public string toJSon()
		{
			// The key is UTC time shifted by AppInfo.ServerTimeOffset seconds, written as a
			// 14-digit yyyyMMddHHmmss stamp, so each call overwrites the previous key before
			// serializing.
			RequestKey = DateTime.UtcNow.AddSeconds(AppInfo.ServerTimeOffset).ToString("yyyyMMddHHmmss");
			return JsonConvert.SerializeObject(this);
		}
		public void SendRequest()
		{
			Application.ShowPleaseWait();
			ReferringAffiliateDriverID = Application.MyDriverInfo.AffiliateDriverID;
			ReferringAffiliateDriverCell = Application.MyDriverInfo.Cell;
			// If the driver's Cell is null or empty, the referrer's number falls back to
			// TaxiPayCell.
			if (StringUtils.IsNullOrEmpty(ReferringAffiliateDriverCell) == true)
			{
				ReferringAffiliateDriverCell = Application.MyDriverInfo.TaxiPayCell;
			}
			var lWebService = AppInfo.GetWebService();
			RestRequest lRequest = new RestRequest("api/Json/MelvaVoRedeemerWebSvc/SignUpNewDriver", Method.GET);
			lRequest.AddParameter("CabInfo", StringUtils.Encrypt(toJSon()));
			// The timeout is in milliseconds, so the request gives up after 10 seconds.
			lRequest.Timeout = 10000;
			// ExecuteAsync returns at once, and the outcome is handled only in
			// OnSignUpNewDriverResponse.
			lWebService.ExecuteAsync(lRequest, this.OnSignUpNewDriverResponse);
		}
		private void OnSignUpNewDriverResponse(IRestResponse pResponse)
		{
			// The RestSharp callback may run off the UI thread, so building and showing the form
			// is posted to the UI thread.
			Application.MyApplication.RunOnUiThread(() => HandleServiceSignUpNewDriverCompleted(pResponse));
		}
		private void HandleServiceSignUpNewDriverCompleted(IRestResponse pResponse)
		{
			MessageForm lForm;
			// A non-OK status is checked first, so the transport ErrorMessage is only looked at
			// when the status is OK.
			if (pResponse.StatusCode != System.Net.HttpStatusCode.OK)
			{
				lForm = new MessageForm("Sign Up", pResponse.StatusDescription);
			}
			else if (StringUtils.IsNullOrEmpty(pResponse.ErrorMessage) == false)
			{
				lForm = new MessageForm("Sign Up", pResponse.ErrorMessage);
			}
			else
			{
				DriverSignUpResult lResult = JsonConvert.DeserializeObject<DriverSignUpResult>(pResponse.Content);
				// The server can reject the sign-up inside an OK response by filling ErrorMsg.
				if (StringUtils.IsNullOrEmpty(lResult.ErrorMsg) == false)
				{
					lForm = new MessageForm("Sign Up", lResult.ErrorMsg);
				}
				else
				{
					lForm = SignUpSuccessMsg();
				}
			}
			// The step is reset to the main menu whatever the outcome.
			AppInfo.CurrentStep = Enums.ChargeStep.MainMenu;
			lForm.Show();
		}
		public static MessageForm SignUpSuccessMsg()
		{
			StringBuilder lBuilder = new StringBuilder("Your new driver sign-up has been confirmed. You may now start using TaxiID & TaxiPay!");
			lBuilder.AppendLine();
			lBuilder.AppendLine("Your pin number is required for TaxiID, so");
			lBuilder.AppendLine("choose a driver's affiliate account!");
			return new MessageForm("Congratulations!", lBuilder.ToString());
		}
	}
	[Serializable]
	public class DriverSignUpResult
	{
		public string ErrorMsg { get; set; }
		public string DriverName { get; set; }
	}
}
