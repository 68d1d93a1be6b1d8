using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

// Ride dispatch (F1, F3-F7) and the end-of-ride payment (B9), driven through the host as the driver and the server do it.
public class JobsRideTests
{
	// A ride as the passenger's side books it, with the fare estimate the server works out.
	const string Ride = @"{""Contact"":{""Name"":""Pat Lee""},""Lifespan"":60,""Charge"":{""EstCharge"":27.25,""Mileage"":4,""Duration"":12},""RouteAddresses"":[
		{""Type"":""PICKUP"",""RoutingOrder"":1,""Street"":""1 Main St"",""Latitude"":40.75,""Longitude"":-73.99},
		{""Type"":""DROPOFF"",""RoutingOrder"":2,""Street"":""9 Elm St"",""Latitude"":40.76,""Longitude"":-73.98}]}";

	// Driver 1001 at the main menu, his licence validated (without one the Available button leads to the licensing screens, E11).
	static AppSession Session(Action<JObject> pDriver = null)
	{
		var s = new AppSession("2125550101");
		var d = s.State.Drivers.First(x => (long)x["DriverID"] == 1001);
		((JObject)d["Settings"])["HackLicense"] = "{\"LicenseNo\":\"5551234\",\"LicenseValidated\":true}";
		pDriver?.Invoke(d);
		s.LogIn("2125550101", "1234");
		return s;
	}

	// A ride booked on the server and announced by a push (GCM alertCode 10): the app asks for its active rides and offers it.
	static JObject Offer(AppSession s, string pRide = Ride)
	{
		var r = s.State.Book(1001, JObject.Parse(pRide));
		s.Command("gcm-message alertCode=10");
		s.Until("JobOffer_btnAccept ");
		return r;
	}

	static JObject Accepted(AppSession s)
	{
		var r = Offer(s);
		s.Command("tap JobOffer_btnAccept");
		s.Until("btnStatus ");
		return r;
	}

	// Lets the app run until pDone holds (the server's records show what the app sent, or the app's state moved on).
	static void Until(AppSession s, Func<bool> pDone)
	{
		for (var end = DateTime.UtcNow.AddSeconds(15); !pDone(); s.Command("wait 0.1"))
			Assert.True(DateTime.UtcNow < end, "timed out");
	}

	// Lets the app run until the reply to its request has taken down the wait dialog.
	static string Answered(AppSession s, string pCommand)
	{
		var screen = s.Command(pCommand);
		for (var end = DateTime.UtcNow.AddSeconds(15); screen.Contains("dialog \"22284\""); screen = s.Command("wait 0.1"))
			Assert.True(DateTime.UtcNow < end, "no reply");
		return screen;
	}

	// On location, passenger picked up, ride ended (after its confirmation): the cash-or-credit screen.
	static string EndRide(AppSession s)
	{
		Answered(s, "tap btnStatus");
		Answered(s, "tap btnStatus");
		s.Command("tap btnStatus");
		s.Command("answer negative");
		return s.Until("btnCash ");
	}

	// The GPS pulse service starts when the app first goes to the background (InitGPS stops at its hidden provider names
	// and prompts for GPS instead); back in front the driver skips the prompt, and the pulses go on.
	static void Pulsing(AppSession s)
	{
		ChargeCards.Application.DriverSkippedGPS = false;
		s.Command("gps 40.74 -73.99");
		s.Command("home");
		s.Command("open");
		s.Until("btnYes ");
		s.Command("tap btnCancel");
		s.Until("btnCharge ");
	}

	// The job dropped and the step back at the main menu. A pulse whose reply names no job does that (GPSInfo.RemoveJobOffer)
	// on the pulse's own thread, so the step and the job tell it, not the screen, which is drawn on that thread at no set time.
	static void Dropped(AppSession s) => Until(s, () => ChargeCards.Application.CurrentJob == null && ChargeCards.Utils.AppInfo.CurrentStep == ChargeCards.Enums.ChargeStep.MainMenu);

	static void Keys(AppSession s, string pDigits)
	{
		foreach (var d in pDigits)
			s.Command("tap btnKey" + d);
		s.Command("tap btnOk");
	}

	[Fact]
	public void F1_GoingAvailableAfterABreakTellsTheServer()
	{
		using var s = Session(d => { d["DispatchAvailable"] = false; d["DispatchAvailableTime"] = DateTime.UtcNow.AddMinutes(30).ToString(ServerState.DateFormat); });
		// The break runs (its timer set at the main menu): the button shows busy.
		s.Until("btnAvailable Button \"15046\"");
		s.Command("tap btnAvailable");
		s.Until("btnAvailable Button \"15018\"");
		Until(s, () => (bool)s.State.Drivers[0]["DispatchAvailable"]);
	}

	[Fact]
	public void F3_APushedOfferIsShownAndAccepted()
	{
		using var s = Session();
		var r = Offer(s);
		var screen = s.Command("screen");
		Assert.Contains("JobOffer_lblPassName TextView \"Pat Lee\"", screen);
		Assert.Contains("JobOffer_lblStreet TextView \"1 Main St\"", screen);
		Assert.Contains("JobOffer_lblDropOffStreet TextView \"9 Elm St\"", screen);
		s.Command("tap JobOffer_btnAccept");
		Assert.Contains("txtContent TextView \"1 Main St\"", s.Until("btnStatus "));
		Assert.Equal("DRIVER OPTED", (string)r["Status"]);
	}

	[Fact]
	public void F3_ARejectedOfferGoesBackToTheMenu()
	{
		using var s = Session();
		var r = Offer(s);
		s.Command("tap JobOffer_btnCancel");
		s.Until("btnCharge ");
		Assert.Equal("DRIVER REJECTED", (string)r["Status"]);
	}

	[Fact]
	public void F3_AnUnansweredOfferRunsOutAndTheScreenStopsFlashing()
	{
		using var s = Session();
		Offer(s, Ride.Replace("\"Lifespan\":60", "\"Lifespan\":1"));
		Dropped(s);
		// The flashing ends with the countdown, and the window gets its own brightness back.
		Until(s, () => ChargeCards.Application.MyApplication.Window.Attributes.ScreenBrightness == -1f);
	}

	[Fact]
	public void F4_EachStepOfTheJobIsReportedToTheServer()
	{
		using var s = Session();
		var r = Accepted(s);
		Answered(s, "tap btnStatus");
		Assert.Equal("ON LOCATION", (string)r["Status"]);
		Answered(s, "tap btnStatus");
		Assert.Equal("DRIVER MOVING", (string)r["Status"]);
		Assert.Contains("dialog \"End this ride?\"", s.Command("tap btnStatus"));
		s.Command("answer negative");
		s.Until("btnCash ");
		Assert.Equal("COMPLETED", (string)r["Status"]);
	}

	[Fact]
	public void F4_DeletingTheRideCancelsItOnTheServer()
	{
		using var s = Session();
		var r = Accepted(s);
		Assert.Contains("dialog \"Delete this ride?\"", s.Command("tap btnCancel"));
		s.Command("answer negative");
		s.Until("btnCharge ");
		Assert.Equal("Cancel", (string)r["Status"]);
	}

	[Fact]
	public void F5_APassengerCancelEndsTheJob()
	{
		using var s = Session();
		var r = Accepted(s);
		s.State.PassengerCancel((string)r["ReservationNo"]);
		s.Command("gcm-message alertCode=100");
		s.Until("dialog \"67938\"");
		s.Command("answer negative");
		s.Until("btnCharge ");
		// The app's "RIDE CANCELLED" acknowledges the cancel, and the server closes the ride.
		Until(s, () => (bool)r["Done"]);
	}

	[Fact]
	public void F6_APracticeBookingRunsOnTheDeviceOnly()
	{
		using var s = Session();
		Assert.Contains("[2] \"Test Booking\"", s.Command("screen"));
		s.Command("pick gridMenuButtons 2");
		s.Command("tap btnBookingPractice");
		s.Until("JobOffer_lblPassName TextView \"Practice Passenger\"");
		s.Command("tap JobOffer_btnAccept");
		s.Until("btnStatus ");
		s.Command("tap btnStatus");
		s.Command("tap btnStatus");
		s.Command("tap btnStatus");
		s.Command("answer negative");
		// A practice ride ends at the fare keypad for a practice charge; the server only made the booking.
		s.Until("btnKey1 ");
		Assert.Single(s.State.PracticeBookings);
		Assert.Empty(s.State.Reservations);
	}

	[Fact]
	public void F7_TheTourFromTheMenuShowsItsPanels()
	{
		using var s = Session();
		s.Command("pick gridMenuButtons 1");
		var screen = s.Until("gallery1 ");
		Assert.Equal(8, screen.Split("TourCardLayout").Length - 1);
		s.Command("tap btnStart");
		s.Until("btnCharge ");
	}

	[Fact]
	public void B9_CashCompletesTheRideAndTheMenuReturnsAtTheNextPulse()
	{
		using var s = Session();
		Pulsing(s);
		var r = Accepted(s);
		Assert.Contains("lblEstTotal TextView \"Est. Total: $27.25\"", EndRide(s));
		Assert.Contains("dialog \"Confirm Cash\"", s.Command("tap btnCash"));
		s.Command("answer positive");
		Until(s, () => (string)r["Status"] == "RIDE COMPLETED");
		Dropped(s);
	}

	[Fact]
	public void B9_CreditChargesTheRidesEstimate()
	{
		using var s = Session();
		var r = Accepted(s);
		EndRide(s);
		// The estimate is the fare, locked: the driver only confirms it, then keys the card.
		Assert.Contains("txtValue TextView \"27.25\"", s.Command("tap btnCreditCard"));
		s.Command("answer positive");
		Keys(s, "4111111111111111");
		Keys(s, "1230");
		Keys(s, "123");
		s.Command("tap btnTip1");
		s.Command("tap btnOk");
		s.Command("draw signaturePad 10,10 50,40 90,20");
		s.Command("tap btnOk");
		s.Until("tvTitle TextView \"Driver Total\"");
		var charge = s.State.Charges.Single();
		Assert.Equal(27.25m, (decimal)charge["Fare"]);
		Assert.Equal("RIDE COMPLETED", (string)r["Status"]);
	}
}
