using System;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using Android.Runtime;
using ChargeCards;
using ChargeCards.Utils;
using XSockets.ClientAndroid;
using Xunit;
using JObject = Newtonsoft.Json.Linq.JObject;

// Background jobs (G1-G3, G7-G9): the GPS pulse service, real-time pulse and sockets, the keep-alive service, the receivers,
// auto update and deep links, driven through the stand-in host as the device and the driver would.
public class JobsBackgroundTests : IDisposable
{
	AppSession s;

	// Driver 1001 at the main menu, his server record first set up by pSetUp.
	AppSession AtMainMenu(Action<JObject> pSetUp = null)
	{
		s = new AppSession("2125550101");
		pSetUp?.Invoke(s.State.Drivers.First(x => (long)x["DriverID"] == 1001));
		s.LogIn("2125550101", "1234");
		return s;
	}

	// Lets the device run (its UI queue, timers and requests) until pDone holds, at most 15 s.
	static void Until(Func<bool> pDone)
	{
		var end = DateTime.UtcNow.AddSeconds(15);
		while (!pDone())
		{
			Assert.True(DateTime.UtcNow < end, "timed out at step " + AppInfo.CurrentStep);
			if (AndroidDevice.RunPending() == 0)
				Thread.Sleep(50);
		}
	}

	static string[] RunningServices() => ((Android.App.ActivityManager)Android.App.Application.Context.GetSystemService(Android.Content.Context.ActivityService))
		.GetRunningServices(99).Select(x => x.Service.ShortClassName).ToArray();

	// The foreground notification of the keep-alive service the activity is bound to.
	static Android.App.Notification CCServiceNotification() => Application.MyApplication.Binder?.GetService().ForegroundNotification;

	[Fact]
	public void GpsPulseServiceSendsPulseAndOffersTheJobItIsTold()
	{
		AtMainMenu();
		s.Command("gps 40.7527 -73.9772");
		// The driver keeps the app open a moment (GPSInfo sends no pulse within 4 s of the last, or of its first use).
		s.Command("wait 4");
		var ride = s.State.Book(1001, JObject.Parse(@"{ ""Contact"": { ""Name"": ""Dana Park"" }, ""RouteAddresses"": [
			{ ""Type"": ""PICKUP"", ""Street"": ""350 5th Ave"", ""City"": ""New York"", ""Latitude"": 40.7484, ""Longitude"": -73.9857 } ] }"));
		// Home: OnPause starts the GPS service (PauseGPS); its first tick pulses gps/SendGPSPulse, whose ALERTCODE=10 asks for the active rides.
		s.Command("home");
		Until(() => Application.CurrentJob != null);
		Assert.Equal(40.7527m, (decimal)s.State.LastPulse[1001]["Latitude"]);
		Assert.Equal((string)ride["ReservationNo"], Application.CurrentJob.ReservationNo);
		s.Until("JobOffer_lblPassName TextView \"Dana Park\"");
	}

	[Fact]
	public void ChargingSendsRealTimePulsesThroughTheSocket()
	{
		XSocketClient.Recorded.Clear();
		// The back-end names the driver's XSockets controller (a loopback address the recording client never dials); her licence is validated.
		AtMainMenu(x => { x["Settings"]["GetRideSocketsController"] = "ws://127.0.0.1:4502/Driver";
			x["Settings"]["HackLicense"] = @"{ ""LicenseNo"": ""5551234"", ""LicenseValidated"": true }"; });
		s.Command("gps 40.7527 -73.9772");
		// The charger is plugged in: the broadcast reaches PowerConnectionReceiver, which starts the 1-s real-time pulse.
		s.Command("broadcast android.intent.action.ACTION_POWER_CONNECTED status=2 plugged=1 level=80 scale=100");
		Assert.Matches("newTerminalPosition .*1001.*40.7527", s.Until("socket TerminalHub.Invoke newTerminalPosition"));
		// The dispatcher sets the driver unavailable, with no end time, then available again: each AvailabilityUpdate reaches
		// the app, which redraws the main menu (busy on an open-ended break, then available).
		var busy = s.Command("socket Driver AvailabilityUpdate Unavailable");
		Assert.False(Application.MyDriverInfo.DispatchAvailable);
		Assert.True(AppInfo.IsBreakTimeEnabled);
		var available = s.Command("socket Driver AvailabilityUpdate Available");
		Assert.True(Application.MyDriverInfo.DispatchAvailable);
		Assert.DoesNotContain("FATAL", busy + available);
		Assert.NotEqual(Regex.Match(busy, "btnAvailable .*").Value, Regex.Match(available, "btnAvailable .*").Value);
	}

	[Fact]
	public void KeepAliveServiceRunsInTheForegroundOnlyWhileTheAppIsAway()
	{
		AtMainMenu();
		s.Command("home");
		Until(() => CCServiceNotification() != null);
		Assert.Contains(RunningServices(), x => x.EndsWith("MelvaVoGpsService"));
		// Back in the app: OnRestart stops the service through the binder; OnStart binds it again, bound only.
		s.Command("open");
		Assert.Null(CCServiceNotification());
	}

	[Fact]
	public void BootStartsTheServicesWithTheDriverSavedOnTheDevice()
	{
		AtMainMenu();
		s.Command("gps 40.7527 -73.9772");
		s.Command("home");
		// The phone restarts: the services stop and the app's memory is gone; what OnPause saved stays on the device,
		// in the driver-info file and in the app's preferences (the GPS service's own loader reads these when the file is lost).
		foreach (var fileLost in new[] { false, true })
		{
			s.Command("wait 4");
			AppSession.SwitchOff();
			s.State.LastPulse.Clear();
			Application.MyDriverInfo = null;
			if (fileLost)
				System.IO.File.Delete(AppInfo.MyDriverInfoFile);
			s.Command("broadcast android.intent.action.BOOT_COMPLETED");
			Assert.Contains(RunningServices(), x => x.EndsWith("CCService"));
			Until(() => s.State.LastPulse.ContainsKey(1001));
			Assert.Equal(40.7527m, (decimal)s.State.LastPulse[1001]["Latitude"]);
		}
	}

	[Fact]
	public void TextMentioningTheAppBringsItToTheFront()
	{
		AtMainMenu();
		foreach (var (text, opens) in new[] { ("Your ChargeCards payout is ready", true), ("CapitalOne: card activated", true), ("See you at 5", false) })
		{
			s.Command("home");
			Until(() => CCServiceNotification() != null);
			Assert.Equal(opens, s.Command("sms +12125550199 " + text).Contains("cmp=com.melvavo.chargecards/ChargeCards.Application"));
			// Back in front, the keep-alive service's foreground notification is gone.
			Assert.Equal(opens, CCServiceNotification() == null);
		}
	}

	[Fact]
	public void NewerVersionOnTheServerOffersTheDownload()
	{
		s = new AppSession("2125550101");
		s.State.Drivers.First(x => (long)x["DriverID"] == 1001)["AndroidAppVersion"] = 2;
		s.Command("gcm-register reg-1");
		s.Until("btnLogin");
		foreach (var c in new[] { "type txtPhone 2125550101", "type txtPIN 1234", "pick spinnerVehicleNo 0", "tap btnLogin" })
			s.Command(c);
		// The version the app reports is 0 (InitApp stops before reading it), below the server's 2: the download is offered.
		s.Until("btnYes ");
		Assert.Equal(ChargeCards.Enums.ChargeStep.DownLoadNewVersion, AppInfo.CurrentStep);
		// Yes: this phone allows no installs from unknown sources, so the store's page opens (its address is hidden: its number shows).
		var screen = s.Command("tap btnYes");
		Assert.Contains("started Intent { act=android.intent.action.VIEW dat=21440 }", screen);
		// and the driver goes on to the main menu (first shown as the tour).
		Assert.Contains("btnStart ", screen);
	}

	[Fact]
	public void VersionBelowTheMinimumForcesTheUpdate()
	{
		s = new AppSession("2125550101");
		var driver = s.State.Drivers.First(x => (long)x["DriverID"] == 1001);
		driver["AndroidAppVersion"] = driver["MinAppVersion"] = 2;
		s.Command("gcm-register reg-1");
		s.Until("btnLogin");
		foreach (var c in new[] { "type txtPhone 2125550101", "type txtPIN 1234", "pick spinnerVehicleNo 0", "tap btnLogin" })
			s.Command(c);
		// ForceAppUpdate's hint, with OK only.
		Assert.Contains("tvTitle TextView \"Hint\"", s.Until("btnOk "));
		// OK opens the store, and the hint comes back in place of the menu.
		var screen = s.Command("tap btnOk");
		Assert.Contains("started Intent { act=android.intent.action.VIEW dat=21440 }", screen);
		Assert.Contains("tvTitle TextView \"Hint\"", screen);
		Assert.Equal(ChargeCards.Enums.ChargeStep.DownLoadNewVersion, AppInfo.CurrentStep);
	}

	[Fact]
	public void LinkOpensTheAppWhereItWas()
	{
		AtMainMenu();
		s.Command("home");
		s.Command("open ChargeCards://charge");
		// Each return asks to enable GPS (the app names its providers by hidden strings); the driver skips it and is back at the menu.
		Assert.Contains("btnCharge", s.Command("tap btnCancel"));
		Assert.Equal(ChargeCards.Enums.ChargeStep.MainMenu, AppInfo.CurrentStep);
	}

	public void Dispose()
	{
		AppSession.SwitchOff();
		Application.CurrentJob = null;
		s?.Dispose();
	}
}
