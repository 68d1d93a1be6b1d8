/*
 * Each test builds a fresh ServerFixture inside using, so the server is stopped and the temporary
 * device directory removed even when an assertion fails. A test calls one of the app's request
 * classes, then ServerFixture.Until pumps the UI queue until a step, a screen text or an app
 * static shows the answer has been handled. Checks then read the app's statics and the server's
 * State.
 */
using System;
using System.Linq;
using Android.Webkit;
using ChargeCards;
using ChargeCards.Enums;
using ChargeCards.Ride.Enums;
using ChargeCards.Utils;
using LanvoDex;
using MobileTransWebAPI.Models;
using Newtonsoft.Json.Linq;
using RideService;
using Xunit;

// The app's own request classes against the replacement server: login, charge and history, a reservation's statuses.
// They set the app's statics (Application, AppInfo), so they run in the "App statics" collection.
[Collection("App statics")]
public class ServerTests
{
	[Fact]
	public void DriverLogsInWithPinAfterDeviceLogin()
	{
		using (var f = new ServerFixture())
		{
			f.DeviceLogin("2125550101");
			// The device login alone does not log this driver in: LoginFailed is set and the app
			// waits on its Login step.
			Assert.True(Application.MyDriverInfo.LoginFailed);
			Assert.Equal(ChargeStep.Login, AppInfo.CurrentStep);
			new AffDriverLoginInfo { Phone = "2125550101", PIN = "1234", Vehicle = "1A23" }.Login();
			ServerFixture.Until(() => AppInfo.CurrentStep == ChargeStep.MainMenu);
			Assert.False(Application.MyDriverInfo.LoginFailed);
			Assert.Equal(1001, Application.MyDriverInfo.DriverID);
			Assert.Equal(5001, Application.MyDriverInfo.AffiliateDriverID);
		}
	}

	[Fact]
	public void WrongPinKeepsTheDriverOnTheLoginScreen()
	{
		using (var f = new ServerFixture())
		{
			f.DeviceLogin("2125550101");
			new AffDriverLoginInfo { Phone = "2125550101", PIN = "0000", Vehicle = "1A23" }.Login();
			// The step is already Login after the device login, so waiting on the step would
			// return at once; the test waits for the error text instead.
			ServerFixture.Until(() => ServerFixture.Shows("Invalid PIN"));
			Assert.True(Application.MyDriverInfo.LoginFailed);
			Assert.Equal(ChargeStep.Login, AppInfo.CurrentStep);
		}
	}

	[Fact]
	public void ChargedCardShowsInTheHistory()
	{
		using (var f = new ServerFixture())
		{
			f.LogIn("2125550101", "1234");
			// Fare 20 plus gratuity 3: the server must record a Total of 23 for this voucher.
			Application.ChargeInfo = new ChargeInfo(Application.MyDriverInfo) { Fare = 20m, Gratuity = 3m, CardNo = "4111111111111111", ExpMonth = 12, ExpYear = 2030, CVV = "123" };
			Application.ChargeInfo.ChargeCard();
			ServerFixture.Until(() => AppInfo.CurrentStep == ChargeStep.ChargeApproved);
			var voucher = Application.ChargeResult.VoucherNo;
			Assert.Equal(23m, (decimal)f.State.Charges.Single(c => (string)c["VoucherNo"] == voucher)["Total"]);

			new TransListRequest { CurrentMonth = true }.SendRequest();
			// The history is done once its web view holds the voucher number; ?. covers the time
			// before the view exists.
			ServerFixture.Until(() => Application.MyApplication.FindViewById<WebView>(Resource.Id.webview1)?.Data?.Contains(voucher) == true);
		}
	}

	[Fact]
	public void DeclinedCardGoesBackToTheMainMenu()
	{
		using (var f = new ServerFixture())
		{
			f.LogIn("2125550101", "1234");
			// Card number differs from the approved card in its last digit; the server's answer is
			// "Invalid card number", the app returns to the main menu and no charge is stored.
			Application.ChargeInfo = new ChargeInfo(Application.MyDriverInfo) { Fare = 20m, CardNo = "4111111111111112", ExpMonth = 12, ExpYear = 2030 };
			Application.ChargeInfo.ChargeCard();
			ServerFixture.Until(() => ServerFixture.Shows("Invalid card number"));
			Assert.Equal(ChargeStep.MainMenu, AppInfo.CurrentStep);
			Assert.Empty(f.State.Charges);
		}
	}

	[Fact]
	public void ReservationMovesThroughItsStatuses()
	{
		using (var f = new ServerFixture())
		{
			f.LogIn("2125550101", "1234");
			var booked = f.State.Book(1001, JObject.Parse(@"{ ""Contact"": { ""Name"": ""Dana Park"" }, ""RouteAddresses"": [
				{ ""Type"": ""PICKUP"", ""Street"": ""350 5th Ave"", ""City"": ""New York"", ""Latitude"": 40.7484, ""Longitude"": -73.9857 },
				{ ""Type"": ""DROPOFF"", ""Street"": ""JFK Terminal 4"", ""City"": ""Queens"", ""Latitude"": 40.6441, ""Longitude"": -73.7822 } ] }"));
			var no = (string)booked["ReservationNo"];

			new RideDriver().GetActiveRidesSync();
			// CurrentJob is null until the ride arrives, hence the ?. in the wait.
			ServerFixture.Until(() => Application.CurrentJob?.ReservationNo == no);
			// Code 10 marks the offer; accepting moves it to 20, and each status update below
			// moves it to 40, 50 and 60 in turn.
			Assert.Equal(10, Application.CurrentJob.PushAlertCode);
			// The device has a fix with its address, so no map service is asked.
			AppInfo.MyCurrentGpsInfo = new GPSInfo { Latitude = 40.7527m, Longitude = -73.9772m, Address = "89 E 42nd St, New York" };

			// Accept on the offer screen: it stops the offer's countdown and sends RideReservation.DriverAcceptReservation.
			Application.MyApplication.FindViewById(Resource.Id.JobOffer_btnAccept).PerformClick();
			ServerFixture.Until(() => Application.CurrentJob.PushAlertCode == 20);
			foreach (var (step, code) in new[] { (RideDriverStep.OnLocation, 40), (RideDriverStep.Start, 50), (RideDriverStep.EndRide, 60) })
			{
				// Each status update sends the GPS fix set above as the driver's location.
				new RideReservation { DriverGPSLocation = AppInfo.MyCurrentGpsInfo }.UpdateReservationStatus(no, step);
				ServerFixture.Until(() => Application.CurrentJob.PushAlertCode == code);
			}
			// After the end-ride step the booked reservation reads COMPLETED.
			Assert.Equal("COMPLETED", (string)booked["Status"]);
		}
	}
}
