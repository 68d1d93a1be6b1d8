using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.Runtime;
using AndroidHost;
using ChargeCards.Utils;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

// The app launched through the host on a fresh stand-in device, with the replacement server on a free loopback port:
// the start the job walkers' tests share. Dispose stops the server.
public sealed class AppSession : IDisposable
{
	public readonly WebApplication Server;
	public readonly ServerState State;
	public readonly Device Device;

	// pPhone: the number the SIM tells, which InitApp would have read had its telephony service name not been hidden.
	public AppSession(string pPhone = "")
	{
		AndroidDevice.Root = Directory.CreateTempSubdirectory().FullName;
		Server = global::Server.Start("http://127.0.0.1:0");
		State = Server.Services.GetRequiredService<ServerState>();
		// What a fresh device and process start with (the stand-in device's and the app's statics outlive a test).
		AndroidDevice.Dialogs.Clear();
		AndroidDevice.Toasts.Clear();
		AndroidDevice.StartedActivities.Clear();
		// AppRater's own thresholds (a login error sets them from the driver info).
		LanvoDex.Controls.AppRater.EventsUntilPrompt = 7;
		LanvoDex.Controls.AppRater.RepeatDays = 30;
		SwitchOff();
		AppInfo.CurrentStep = ChargeCards.Enums.ChargeStep.AppStartUp;
		AppInfo.PreviousStepList.Clear();
		AppInfo.ForceReturnToStep = ChargeCards.Enums.ChargeStep.NoAction;
		AppInfo.AskToDownloadLatest = true;
		ChargeCards.Application.MyDriverInfo = new MobileTransWebAPI.Controllers.DriverInfo();
		ChargeCards.Application.CurrentFileInfo = new MyFileInfo();
		ChargeCards.Application.CurrentJob = null;
		// The card reader is opened at the first main menu; no bad swipes counted yet.
		typeof(ChargeCards.Application).GetField("mInitSwipe", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, true);
		ChargeCards.Application.BadSwipeCount = 0;
		LanvoDex.PhoneInfo.DevicePhoneNo = pPhone;
		LanvoDex.PhoneInfo.AskIfPhoneNoIsCorrect = false;
		// Files the app names under the external storage when its classes load (driver info, last GPS pulse, phone file, logs): on this device.
		foreach (var f in typeof(ChargeCards.Application).Assembly.GetTypes().Where(t => !t.ContainsGenericParameters).SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
			.Where(f => !f.IsInitOnly && !f.IsLiteral && f.FieldType == typeof(string) && ((string)f.GetValue(null) ?? "").Contains("/sdcard/")))
			f.SetValue(null, System.Text.RegularExpressions.Regex.Replace((string)f.GetValue(null), "^.*?/sdcard/", Android.OS.Environment.ExternalStorageDirectory.Path + "/"));
		Device = new Device(Server.Urls.First());
		Device.Launch();
		// Screens that keep the activity in a static field (RideMenu, TipSelectForm, ...) caught an earlier test's: a fresh process would have this one.
		foreach (var f in typeof(ChargeCards.Application).Assembly.GetTypes().Where(t => !t.ContainsGenericParameters).SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
			.Where(f => !f.IsInitOnly && !f.IsLiteral && typeof(Android.App.Activity).IsAssignableFrom(f.FieldType) && f.FieldType.IsAssignableFrom(typeof(ChargeCards.Application))))
			f.SetValue(null, Device.Activity);
	}

	// The device is switched off: its services and their timers stop, so none runs on into what follows (a fresh process has none).
	public static void SwitchOff()
	{
		(typeof(ChargeCards.MelvaVoGpsService).GetField("mAppInBackgroundTimer", BindingFlags.NonPublic | BindingFlags.Instance)
			.GetValue(ChargeCards.MelvaVoGpsService.MyGpsService ?? new ChargeCards.MelvaVoGpsService()) as System.Timers.Timer)?.Stop();
		ChargeCards.PowerConnectionReceiver.StopRealTimePulse();
		(typeof(AppInfo).GetField("mTimerCheckPushMessages", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null) as System.Timers.Timer)?.Stop();
		ChargeCards.PowerConnectionReceiver.IsCharging = false;
		foreach (var service in new[] { typeof(ChargeCards.MelvaVoGpsService), typeof(ChargeCards.CCService) })
			Android.App.Application.Context.StopService(new Android.Content.Intent(Android.App.Application.Context, service));
		ChargeCards.MelvaVoGpsService.MyGpsService = null;
		RideService.GPSInfo.MyService = null;
		// Offers declined in this process (a fresh one remembers none).
		ChargeCards.Application.CancelledJobOfferList.Clear();
		// A job offer's countdown and flashing.
		var offer = ChargeCards.Application.MyApplication?.JobOfferForm;
		if (offer != null)
			typeof(ChargeCards.Ride.Forms.JobOffer).GetMethod("StopTimers", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(offer, null);
	}

	// The app started on driver 1001's phone and taken to the main menu (RideMenu) as the driver does it.
	public static AppSession AtMainMenu(string pPhone = "2125550101", string pPin = "1234")
	{
		var s = new AppSession(pPhone);
		s.LogIn(pPhone, pPin);
		return s;
	}

	public string Command(string pLine) => Device.Command(pLine);

	// Lets the app run (its requests answer on other threads) until the screen shows pText; returns that screen.
	public string Until(string pText)
	{
		var end = DateTime.UtcNow.AddSeconds(15);
		var screen = Device.Screen();
		while (!screen.Contains(pText))
		{
			Assert.True(DateTime.UtcNow < end, "timed out waiting for \"" + pText + "\"; the screen shows:\n" + screen);
			screen = Device.Command("wait 0.1");
		}
		return screen;
	}

	// GCM registration starts the device login (InitDevice); a driver whose PIN the device does not hold gets the Login
	// screen: phone, PIN, the first vehicle in the list. The first main menu shows the tour once; its Start leads on.
	// (A driver with a server message waiting, as 1002, gets that message before the tour: see JobsStartTests.G5.)
	public string LogIn(string pPhone, string pPin)
	{
		Command("gcm-register reg-1");
		Until("btnLogin");
		Command("type txtPhone " + pPhone);
		Command("type txtPIN " + pPin);
		Command("pick spinnerVehicleNo 0");
		Command("tap btnLogin");
		Until("btnStart ");
		Command("tap btnStart");
		return Until("btnCharge ");
	}

	public void Dispose()
	{
		Server.StopAsync().Wait();
	}
}
