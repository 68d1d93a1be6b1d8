using System;
using System.IO;
using System.Linq;
using System.Threading;
using Android.Runtime;
using AndroidHost;
using ChargeCards;
using ChargeCards.Utils;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using JObject = Newtonsoft.Json.Linq.JObject;
using System.Text.RegularExpressions;
using XSockets.ClientAndroid;
using Xunit;
using Xunit.Abstractions;

// Background jobs (G1-G3, G7-G9): the GPS pulse service, real-time pulse and sockets, the keep-alive service, the receivers,
// auto update and deep links, each driven through the stand-in host as the device and the driver would.
public class JobsBackgroundTests : IDisposable
{
	readonly ITestOutputHelper o;
	WebApplication server;
	ServerState state;
	Device d;

	public JobsBackgroundTests(ITestOutputHelper o) { this.o = o; }

	// A fresh device with the app launched and driver 1001 (his server record set up by pSetUp) logged in on the Login screen, at the main menu.
	void LoggedIn(Action<JObject> pSetUp = null)
	{
		AndroidDevice.Root = Directory.CreateTempSubdirectory().FullName;
		server = Server.Start("http://127.0.0.1:0");
		state = server.Services.GetRequiredService<ServerState>();
		pSetUp?.Invoke(state.Drivers.First(x => (long)x["DriverID"] == 1001));
		// The phone's number and the driver's answer to "is this your number", as the telephony service would have given them
		// (its name is hidden, so InitApp stops before reading it).
		LanvoDex.PhoneInfo.DevicePhoneNo = "2125550101";
		LanvoDex.PhoneInfo.AskIfPhoneNoIsCorrect = false;
		// The app's memory as a new process has it.
		AppInfo.CurrentStep = ChargeCards.Enums.ChargeStep.AppStartUp;
		Application.MyDriverInfo = null;
		AppInfo.AskToDownloadLatest = true;
		d = new Device(server.Urls.First());
		o.WriteLine("LAUNCH " + d.Launch() + AppInfo.CurrentStep);
		foreach (var c in new[] { "gcm-register reg-1", "type txtPhone 2125550101", "type txtPIN 1234", "pick spinnerVehicleNo 0" })
			o.WriteLine(c + "\n" + d.Command(c) + AppInfo.CurrentStep);
		// A device that has shown the tour once goes to the ride menu.
		Application.CurrentFileInfo.TourDisplayed = true;
		o.WriteLine(d.Command("tap btnLogin"));
		try { Until(() => AppInfo.CurrentStep != ChargeCards.Enums.ChargeStep.Login); } catch {}
		o.WriteLine("AFTER " + d.Command("screen") + AppInfo.CurrentStep);
		try { Application.DisplayStep(); } catch (Exception e) { o.WriteLine("EXC " + e); }
		Until(() => AppInfo.CurrentStep == ChargeCards.Enums.ChargeStep.DownLoadNewVersion || d.Activity.FindViewById(ChargeCards.Resource.Id.btnCharge) != null);
	}

	// Runs the device (its UI queue and timers) until pDone holds, at most 15 s.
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

	[Fact]
	public void GpsPulseServiceSendsPulseAndOffersTheJobItWasTold()
	{
		LoggedIn();
		d.Command("gps 40.7527 -73.9772");
		d.Command("wait 4");
		var ride = state.Book(1001, JObject.Parse(@"{ ""Contact"": { ""Name"": ""Dana Park"" }, ""RouteAddresses"": [
			{ ""Type"": ""PICKUP"", ""Street"": ""350 5th Ave"", ""City"": ""New York"", ""Latitude"": 40.7484, ""Longitude"": -73.9857 } ] }"));
		// Home: OnPause starts the GPS service (PauseGPS); its timer pulses gps/SendGPSPulse, whose ALERTCODE=10 asks for the active rides.
		d.Command("home");
		Until(() => Application.CurrentJob != null);
		Assert.Equal(40.7527m, (decimal)state.LastPulse[1001]["Latitude"]);
		Assert.Equal((string)ride["ReservationNo"], Application.CurrentJob.ReservationNo);
		Assert.Contains("JobOffer_lblPassName TextView \"Dana Park\"", d.Command("screen"));
	}

	[Fact]
	public void ChargingSendsRealTimePulsesThroughTheSocket()
	{
		// The back-end names the driver's XSockets controller (a loopback address the recording client never dials).
		XSocketClient.Recorded.Clear();
		LoggedIn(x => x["Settings"]["GetRideSocketsController"] = server.Urls.First().Replace("http", "ws") + "/Driver");
		Assert.Contains("Driver.On AvailabilityUpdate", XSocketClient.Recorded);
		d.Command("gps 40.7527 -73.9772");
		// The charger is plugged in: the battery broadcast reaches PowerConnectionReceiver, which starts the 1-s real-time pulse.
		d.Command("broadcast android.intent.action.ACTION_POWER_CONNECTED status=2 plugged=1 level=80 scale=100");
		Until(() => XSocketClient.Recorded.Any(r => r.StartsWith("TerminalHub.Invoke newTerminalPosition") && r.Contains("40.7527") && r.Contains("1001")));
		// The dispatcher sets the driver unavailable: the socket's AvailabilityUpdate reaches the app.
		XSocketClient.Receive("Driver", "AvailabilityUpdate", "Unavailable");
		Assert.False(Application.MyDriverInfo.DispatchAvailable);
	}

	[Fact]
	public void KeepAliveServiceRunsInTheForegroundOnlyWhileTheAppIsAway()
	{
		LoggedIn();
		d.Command("home");
		Until(() => CCServiceNotification() != null);
		Assert.Contains(RunningServices(), s => s.EndsWith("MelvaVoGpsService"));
		// Back in the app: OnRestart stops the service through the binder; OnStart binds it again, bound only.
		d.Command("open");
		Assert.Null(CCServiceNotification());
	}

	[Fact]
	public void BootStartsTheServicesWithTheDriverSavedOnTheDevice()
	{
		LoggedIn();
		d.Command("gps 40.7527 -73.9772");
		d.Command("home");
		d.Command("wait 4");
		// The phone restarts: the services stop and the app's memory is gone; the driver info saved at OnPause stays on the device.
		Dispose();
		server = Server.Start("http://127.0.0.1:0");
		state = server.Services.GetRequiredService<ServerState>();
		AppInfo.REST_RIDE_GPS_URL = Regex.Replace(AppInfo.REST_RIDE_GPS_URL, "^[a-z]+://[^/]+", server.Urls.First());
		Application.MyDriverInfo = null;
		d.Command("broadcast android.intent.action.BOOT_COMPLETED");
		Assert.Contains(RunningServices(), s => s.EndsWith("CCService"));
		Until(() => state.LastPulse.ContainsKey(1001));
		Assert.Equal(40.7527m, (decimal)state.LastPulse[1001]["Latitude"]);
	}

	[Fact]
	public void TextMentioningTheAppOpensIt()
	{
		LoggedIn();
		foreach (var (text, opens) in new[] { ("Your ChargeCards payout is ready", true), ("CapitalOne: card activated", true), ("See you at 5", false) })
		{
			Android.App.Application.Context.SendBroadcast(Sms("+12125550199", text));
			Assert.Equal(opens, d.Command("screen").Contains("cmp=com.melvavo.chargecards/ChargeCards.Application"));
		}
	}

	// The SMS_RECEIVED broadcast the telephony system sends: one SMS-DELIVER PDU (UCS-2 text) in the "pdus" extra.
	static Android.Content.Intent Sms(string pFrom, string pText)
	{
		var digits = pFrom.TrimStart('+');
		var pdu = new System.Collections.Generic.List<byte> { 0, 0x04, (byte)digits.Length, 0x91 };
		for (int i = 0; i < digits.Length; i += 2)
			pdu.Add((byte)((digits[i] - '0') | (i + 1 < digits.Length ? digits[i + 1] - '0' : 0xf) << 4));
		var body = System.Text.Encoding.BigEndianUnicode.GetBytes(pText);
		pdu.AddRange(new byte[] { 0, 0x08, 0x62, 0x21, 0x31, 0x21, 0x00, 0x00, 0x00, (byte)body.Length });
		pdu.AddRange(body);
		var pdus = new Java.Lang.Object(JNIEnv.NewArray(new[] { pdu.ToArray() }), JniHandleOwnership.TransferLocalRef);
		return new Android.Content.Intent("android.provider.Telephony.SMS_RECEIVED").PutExtra("pdus", pdus);
	}

	[Fact]
	public void NewerVersionOnTheServerOffersTheDownload()
	{
		LoggedIn(x => x["AndroidAppVersion"] = 2);
		Assert.Equal(ChargeCards.Enums.ChargeStep.DownLoadNewVersion, AppInfo.CurrentStep);
		// Yes: no installs from unknown sources on this phone, so the store's page opens (its address is hidden: its number shows).
		Assert.Contains("started Intent { act=android.intent.action.VIEW dat=21440 }", d.Command("tap btnYes"));
		Assert.Equal(ChargeCards.Enums.ChargeStep.MainMenu, AppInfo.CurrentStep);
	}

	// The foreground notification of the keep-alive service the activity is bound to.
	[Fact]
	public void LinkOpensTheAppWhereItWas()
	{
		LoggedIn();
		d.Command("home");
		d.Command("open ChargeCards://charge");
		// Each return asks to enable GPS (the app names its providers by hidden strings); the driver skips it and is back at the menu.
		Assert.Contains("btnCharge", d.Command("tap btnCancel"));
		Assert.Equal(ChargeCards.Enums.ChargeStep.MainMenu, AppInfo.CurrentStep);
	}

	static Android.App.Notification CCServiceNotification() => Application.MyApplication.Binder?.GetService().ForegroundNotification;

	static string[] RunningServices() => ((Android.App.ActivityManager)Android.App.Application.Context.GetSystemService(Android.Content.Context.ActivityService))
		.GetRunningServices(99).Select(x => x.Service.ShortClassName).ToArray();

	public void Dispose()
	{
		// The device is switched off: its services and their timers stop, so none pulses into the next test.
		(typeof(MelvaVoGpsService).GetField("mAppInBackgroundTimer", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
			.GetValue(MelvaVoGpsService.MyGpsService ?? new MelvaVoGpsService()) as System.Timers.Timer)?.Stop();
		PowerConnectionReceiver.StopRealTimePulse();
		Android.App.Application.Context.StopService(new Android.Content.Intent(Android.App.Application.Context, typeof(MelvaVoGpsService)));
		Android.App.Application.Context.StopService(new Android.Content.Intent(Android.App.Application.Context, typeof(CCService)));
		MelvaVoGpsService.MyGpsService = null;
		RideService.GPSInfo.MyService = null;
		Application.CurrentJob = null;
		PowerConnectionReceiver.IsCharging = false;
		server?.StopAsync().Wait();
	}
}
