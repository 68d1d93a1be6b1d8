/*
 * Sends the current driver's identity, with a freshly time-stamped request key, to the charge web
 * service and turns each reply into a form on screen. Every sending method follows the same path:
 * it copies the driver IDs from Application.MyDriverInfo into this object, serializes it through
 * toJSon, encrypts the JSON and sends it as a single parameter with RestSharp's ExecuteAsync. Each
 * callback moves onto the UI thread before it builds a form. The master voucher replies also write
 * shared state into AppInfo: the voucher number and a CurrentStep of PayDriver after a lookup, and
 * a CurrentStep of HelpMenu after creating or paying.
 */
using System;
using System.Net;
using Android.App;
using Newtonsoft.Json;
using LanvoDex;
using RestSharp;

namespace ChargeCards.Utils
{
	/// <summary>
	/// Used to fetch the data needed to process a charge transaction from the server
	/// </summary>
	[Serializable]
	public class TransListRequest
	{
		/// <summary>
		/// Every sending method overwrites DriverID and AffDriverID from Application.MyDriverInfo,
		/// so values a caller sets here are replaced before sending.
		/// </summary>
		public long DriverID { get; set; }
		public long AffDriverID { get; set; }
		public bool CurrentMonth { get; set; }
		/// <summary>
		/// Nothing in this class sets VoucherNo or CurrentMonth; they are sent exactly as the
		/// caller left them.
		/// </summary>
		public string VoucherNo { get; set; }
		public string RequestKey { get; set; }
		/// <summary>
		/// Only SendRequestForUnRedeemedSwipes sets this to true, and nothing resets it, so later
		/// sends from the same instance also carry true.
		/// </summary>
		public bool GetAllForMasterVoucher { get; set; }

		/// <summary>
		/// Converts the TransListRequest to a JSON formatted string
		/// </summary>
		public string toJSon()
		{
			// The key is stamped again on every call, as 15 digits: two-digit year, month, day,
			// hour, minute, second and milliseconds. It is shifted by AppInfo.ServerTimeOffset
			// seconds; with an offset of -2, the stamp is two seconds behind the device's UTC
			// clock.
			RequestKey = DateTime.UtcNow.AddSeconds(AppInfo.ServerTimeOffset).ToString("yyMMddHHmmssfff");
			return JsonConvert.SerializeObject(this);
		}

		/// <summary>
		/// Sends the reqest to the server
		/// </summary>
		public void SendRequest()
		{
			DriverID = Application.MyDriverInfo.DriverID;
			AffDriverID = Application.MyDriverInfo.AffiliateDriverID;

			RestSharp.RestClient client = AppInfo.GetWebService();
			RestSharp.RestRequest request = new RestSharp.RestRequest("GetTransForCharge", RestSharp.Method.GET);

			// Serializing here is what stamps RequestKey, so each send carries a new key; the
			// whole encrypted JSON travels as one parameter.
			string json = StringUtils.Encrypt(toJSon());

			request.AddParameter("3da60e144edf55e69eefa07d4c55f999", json);
			// Timeout is in milliseconds: 10 seconds for these GET lookups, while the POSTs that
			// create or pay allow 30 seconds.
			request.Timeout = 10000;

			
			// ExecuteAsync returns at once, and the callback runs later, off the UI thread, which
			// is why the form work below is posted with RunOnUiThread.
			client.ExecuteAsync(request, delegate(RestSharp.IRestResponse response) 
			{
				// run code on the UI thread
				Application.MyApplication.RunOnUiThread( delegate {
					// Only an HTTP 200 reply counts as success; any other status shows a fixed
					// message rather than the server's description.
					if (response.StatusCode == System.Net.HttpStatusCode.OK)
					{
						TransListResult data = JsonConvert.DeserializeObject<TransListResult>(response.Content);
						Application.MyApplication.RunOnUiThread( delegate {
							Forms.TransHistory th = new Forms.TransHistory(data);
							th.Show();
						});
					}
					else
					{
						Application.MyApplication.RunOnUiThread( delegate {
							Forms.MessageForm err = new Forms.MessageForm("Communication Error", "Unable to retrieve transactions");
							err.Show();
						});
					}
				});
			});
		}

		/// <summary>
		/// Requests the unredeemed swipe transactions from the server
		/// </summary>
		public void SendRequestForUnRedeemedSwipes()
		{
			DriverID = Application.MyDriverInfo.DriverID;
			AffDriverID = Application.MyDriverInfo.AffiliateDriverID;
			GetAllForMasterVoucher = true;

			RestSharp.RestClient client = AppInfo.GetWebService();
			RestSharp.RestRequest request = new RestSharp.RestRequest("GetUnredeemedTrans", RestSharp.Method.GET);

			string json = StringUtils.Encrypt(toJSon());

			request.AddParameter("d4113c06be5a9bc162a522af750c7abb", json);
			request.Timeout = 10000;


			client.ExecuteAsync(request, delegate (RestSharp.IRestResponse response) {
				// run code on the UI thread
				Application.MyApplication.RunOnUiThread(delegate {
					if (response.StatusCode == System.Net.HttpStatusCode.OK) {
						// The reply uses the same TransListResult shape as SendRequest but is
						// shown in a different form; a failure here shows the server's status
						// description.
						Forms.UnredeemedSwipeVouchers form = new Forms.UnredeemedSwipeVouchers(JsonConvert.DeserializeObject<TransListResult>(response.Content));
						form.Show();
					} else {
						Forms.MessageForm err = new Forms.MessageForm("Communication Error", response.StatusDescription);
						err.Show();
					}
				});
			});
		}

		/// <summary>
		/// Gets the trans for master voucher.
		/// </summary>
		public void GetTransForMasterVoucher()
		{
			DriverID = Application.MyDriverInfo.DriverID;
			AffDriverID = Application.MyDriverInfo.AffiliateDriverID;

			RestSharp.RestClient client = AppInfo.GetWebService();
			RestSharp.RestRequest request = new RestSharp.RestRequest("GetTransInfoForCharge", RestSharp.Method.GET);

			request.AddParameter("560c33967e65233bd0fc57c5080268bd", StringUtils.Encrypt(toJSon()));
			request.Timeout = 10000;


			client.ExecuteAsync(request, delegate (RestSharp.IRestResponse response) {
				// run code on the UI thread
				Application.MyApplication.RunOnUiThread(delegate {
					// Here success means RestSharp reported no error message, not a 200 status, so
					// an HTTP error reply still reaches deserialization.
					if (StringUtils.IsNullOrEmpty(response.ErrorMessage)) {
						MasterVoucherResult r = JsonConvert.DeserializeObject<MasterVoucherResult>(response.Content);
						System.Text.StringBuilder sb;
						// A body that deserializes to null, such as empty content, is treated as a
						// communication error.
						if (r == null) {
							Forms.MessageForm nr = new Forms.MessageForm("Communication Error", response.StatusDescription);
							nr.Show();
							return;
						}
						// Errors on the server side arrive inside a normal reply, in ErrorMsg, and
						// are shown as they are.
						if (StringUtils.IsNullOrEmpty(r.ErrorMsg)) {
							sb = new System.Text.StringBuilder("Amount: ");
							sb.Append("\n");
							sb.AppendFormat("\nMaster Voucher: {0}", r.GetTransNoDisplay());
							sb.Append("\n");
							sb.Append("\nTransactions:");
							sb.Append("\n----------------");
							// These are running totals over all records. For example, two records
							// with Total 10.00 and 15.00 give "Total = $25.00" in the summary,
							// shown with the device culture's currency symbol.
							decimal t = 0, f = 0, fee = 0, total = 0;

							foreach (MasterVoucherResult.TransRec rec in r.transList) {
								sb.AppendFormat("\n\n  {0} = {1}\n  ED = {2}\n  RF = {3}\n  DA = {4}", rec.TransNo, rec.Total.ToString("C2"), rec.DriverFee.ToString("C2"), rec.RedemptionFee.ToString("C2"), rec.DriverTotal.ToString("C2"));
								t += rec.Total;
								f += rec.DriverFee;
								fee += rec.RedemptionFee;
								total += rec.DriverTotal;
							}

							sb.Append("\n");
							sb.Append("\n----------------");
							sb.Append("\nDriver:");
							sb.AppendFormat("\n  Name: {0}", r.DriverName);
							sb.AppendFormat("\n  Cell: {0}", StringUtils.FormattedPhoneNumber(r.CellPhone));
							sb.AppendFormat("\nCount = {0}", r.transList.Count);
							sb.AppendFormat("\nTotal = {0}", t.ToString("C2"));
							sb.AppendFormat("\nExp. Drv = {0}", f.ToString("C2"));
							sb.AppendFormat("\nTotal Fee = {0}", fee.ToString("C2"));
							sb.AppendFormat("\nTotal Driver = {0}", total.ToString("C2"));
							sb.Append("\n");
							sb.Append("\nPress OK to pay the driver");
							
							// The voucher number and the PayDriver step are stored before the
							// confirmation form appears, so whatever handles that form can read
							// them.
							AppInfo.MasterVoucherNo = r.TransNo;
							AppInfo.CurrentStep = Enums.ChargeStep.PayDriver;
							ChargeCards.Forms.MessageForm f2 = new ChargeCards.Forms.MessageForm("Confirm Transaction", sb.ToString(), true);
							f2.Show();
						} else {
							ChargeCards.Forms.MessageForm f2 = new ChargeCards.Forms.MessageForm("Error", r.ErrorMsg);
							f2.Show();
						}
					} else {
						Forms.MessageForm err = new Forms.MessageForm("Communication Error", response.ErrorMessage);
						err.Show();
					}
				});
			});
		}

		/// <summary>
		/// Creates the master voucher.
		/// </summary>
		public void CreateMasterVoucher()
		{
			DriverID = Application.MyDriverInfo.DriverID;
			AffDriverID = Application.MyDriverInfo.AffiliateDriverID;

			RestSharp.RestClient client = AppInfo.GetWebService();
			RestSharp.RestRequest request = new RestSharp.RestRequest("CreateNewMasterVoucher", RestSharp.Method.POST);

			request.AddParameter("d1807eb72da9ce1310c2552bc6100ce4", StringUtils.Encrypt(toJSon()));
			request.Timeout = 30000;

			client.ExecuteAsync(request, delegate (RestSharp.IRestResponse response) {
				Application.MyApplication.RunOnUiThread(delegate {
					if (StringUtils.IsNullOrEmpty(response.ErrorMessage)) {
						MasterVoucherResult mvr = JsonConvert.DeserializeObject<MasterVoucherResult>(response.Content);

						if (StringUtils.IsNullOrEmpty(mvr.ErrorMsg)) {
							System.Text.StringBuilder sb = new System.Text.StringBuilder("Charge has been successfully processed\n");
							sb.AppendLine("The master voucher has been created.");
							sb.AppendLine("Please keep the voucher number for your records.");
							sb.AppendLine("Details:");
							// The voucher number is spaced for reading. For example, "1234567890"
							// becomes "123 4567890" after the first insert, then "123 456 7890"
							// after the second.
							sb.AppendFormat("Master Voucher: {0}\n", mvr.TransNo.Insert(3, " ").Insert(7, " "));
							sb.AppendFormat("Total: {0}\n", mvr.Total.ToString("C2"));
							sb.AppendFormat("Vouchers: {0}\n", mvr.Count);
							sb.AppendLine("Thank you.");

							// The step moves to HelpMenu only on success here, unlike PayDriver,
							// which sets it whatever the reply.
							AppInfo.CurrentStep = Enums.ChargeStep.HelpMenu;
							ChargeCards.Forms.MessageForm msg = new ChargeCards.Forms.MessageForm("Success", sb.ToString());
							msg.Show();
						} else {
							ChargeCards.Forms.MessageForm a = new ChargeCards.Forms.MessageForm("Error", mvr.ErrorMsg);
							a.Show();
						}
					} else {
						Forms.MessageForm b = new Forms.MessageForm("Communication Error", response.ErrorMessage);
						b.Show();
					}
				});
			});
		}

		/// <summary>
		/// Pays the driver the master voucher VoucherNo.
		/// </summary>
		public void PayDriver()
		{
			DriverID = Application.MyDriverInfo.DriverID;
			AffDriverID = Application.MyDriverInfo.AffiliateDriverID;

			RestSharp.RestClient client = AppInfo.GetWebService();
			RestSharp.RestRequest request = new RestSharp.RestRequest("PayDriver", RestSharp.Method.POST);

			// Unlike the other requests, this one sends the encrypted JSON under a plain, readable
			// parameter name.
			request.AddParameter("pEncryptedData", StringUtils.Encrypt(toJSon()));
			request.Timeout = 30000;

			client.ExecuteAsync(request, delegate (RestSharp.IRestResponse response) {
				Application.MyApplication.RunOnUiThread(delegate {
					// PayDriver has no screen of its own, so whatever the reply, OK leads on to the help menu.
					AppInfo.CurrentStep = Enums.ChargeStep.HelpMenu;
					if (StringUtils.IsNullOrEmpty(response.ErrorMessage)) {
						MasterVoucherResult mvr = JsonConvert.DeserializeObject<MasterVoucherResult>(response.Content);

						if (StringUtils.IsNullOrEmpty(mvr.ErrorMsg)) {
							System.Text.StringBuilder sb = new System.Text.StringBuilder("The driver has been paid.\n");
							// GetTransNoDisplay formats the voucher number here, while
							// CreateMasterVoucher spaces it inline.
							sb.AppendFormat("Master Voucher: {0}\n", mvr.GetTransNoDisplay());
							sb.AppendFormat("Total: {0}\n", mvr.Total.ToString("C2"));
							sb.AppendFormat("Vouchers: {0}\n", mvr.Count);
							ChargeCards.Forms.MessageForm msg = new ChargeCards.Forms.MessageForm("Success", sb.ToString());
							msg.Show();
						} else {
							ChargeCards.Forms.MessageForm a = new ChargeCards.Forms.MessageForm("Error", mvr.ErrorMsg);
							a.Show();
						}
					} else {
						Forms.MessageForm b = new Forms.MessageForm("Communication Error", response.ErrorMessage);
						b.Show();
					}
				});
			});
		}

	}
}
