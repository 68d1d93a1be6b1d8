using System;
using System.IO;
using System.Linq;
using System.Threading;
using Android.Runtime;
using ChargeCards.Utils;
using LanvoDex;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

// The replacement server on a free loopback port, the app's service URLs pointed at it, and a fresh stand-in device
// with the app's activity object, for tests that drive the app's own request classes.
public sealed class ServerFixture : IDisposable
{
	public readonly WebApplication App;
	public readonly ServerState State;

	public ServerFixture()
	{
		AppSession.SwitchOff();
		AndroidDevice.Root = Path.Combine(Path.GetTempPath(), "srvtest-" + Guid.NewGuid().ToString("N"));
		Android.Content.Res.Resources.ResourceClass = typeof(ChargeCards.Resource);
		Android.Content.Res.Resources.ResourceDirectory = Path.Combine(AndroidHost.Device.AppDir, "Resources");
		// The card readers' SDK classes the app opens at its first main menu.
		Readers.RenveDexDevice.Define();
		Readers.UniMagDevice.Define();
		App = Server.Start("http://127.0.0.1:0");
		State = App.Services.GetRequiredService<ServerState>();
		var url = App.Urls.First();
		AppInfo.REST_URL = url + "/MobileTransService.svc/AndroidMJson/{0}";
		AppInfo.REST_URL_TEST = url + "/MobileTransService.svc/AndroidMJson/{0}{1}";
		AppInfo.REST_RIDE_URL = AppInfo.REST_RIDE_URL_TEST = AppInfo.REST_RIDE_GPS_URL = AppInfo.REST_RIDE_GPS_URL_TEST = url + "/TaxiRideService.svc/json/{0}";
		var activity = new ChargeCards.Application();
		activity.PerformCreate(null);
		ChargeCards.Application.MyDriverInfo = new MobileTransWebAPI.Controllers.DriverInfo();
		ChargeCards.Application.CurrentJob = null;
		AppInfo.MyCurrentGpsInfo = null;
		AppInfo.CurrentStep = ChargeCards.Enums.ChargeStep.AppStartUp;
		PhoneInfo.AskIfPhoneNoIsCorrect = false;
		// The app asks for GPS providers by hidden names, which the device lacks; the driver skips its "enable GPS" prompt.
		ChargeCards.Application.DriverSkippedGPS = true;
		// A device that has shown the tour once goes to the ride menu.
		ChargeCards.Application.CurrentFileInfo = new MyFileInfo { TourDisplayed = true };
	}

	// Runs the app's UI queue until pDone holds (bounded: the app's requests time out after 10 s).
	public static void Until(Func<bool> pDone)
	{
		var end = DateTime.UtcNow.AddSeconds(15);
		while (!pDone())
		{
			Assert.True(DateTime.UtcNow < end, "timed out at step " + AppInfo.CurrentStep);
			if (AndroidDevice.RunPending() == 0)
				Thread.Sleep(20);
		}
	}

	// The device's automatic login (A1): DoMobileLoginJ with the phone number and the PIN saved on the device.
	public void DeviceLogin(string pPhone)
	{
		PhoneInfo.DevicePhoneNo = pPhone;
		AppInfo.GetDriverInfo(true);
		Until(() => AppInfo.CurrentStep != ChargeCards.Enums.ChargeStep.AppStartUp);
	}

	// Logs the driver in as the app does the first time on a device: device login, then phone and PIN on the Login screen.
	public void LogIn(string pPhone, string pPin)
	{
		DeviceLogin(pPhone);
		new MobileTransWebAPI.Models.AffDriverLoginInfo { Phone = pPhone, PIN = pPin }.Login();
		Until(() => AppInfo.CurrentStep == ChargeCards.Enums.ChargeStep.MainMenu);
	}

	// Whether the screen shows the text (a message form's views).
	public static bool Shows(string pText) => Shows(ChargeCards.Application.MyApplication.ContentView, pText);

	static bool Shows(Android.Views.View v, string pText) => v is Android.Widget.TextView t && (t.Text ?? "").Contains(pText)
		|| v is Android.Webkit.WebView w && (w.Data ?? "").Contains(pText)
		|| v is Android.Views.ViewGroup g && Enumerable.Range(0, g.ChildCount).Any(i => Shows(g.GetChildAt(i), pText));

	public void Dispose()
	{
		AndroidDevice.RunPending();
		App.StopAsync().Wait();
		AndroidDevice.RunPending();
		Directory.Delete(AndroidDevice.Root, true);
		// Back to what a fresh process has, for the tests that launch the app through the host.
		ChargeCards.Application.DriverSkippedGPS = false;
		AppInfo.MyCurrentGpsInfo = null;
	}
}
