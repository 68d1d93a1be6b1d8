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
		AndroidDevice.Root = Path.Combine(Path.GetTempPath(), "srvtest-" + Guid.NewGuid().ToString("N"));
		App = Server.Start("http://127.0.0.1:0");
		State = App.Services.GetRequiredService<ServerState>();
		var url = App.Urls.First();
		AppInfo.REST_URL = url + "/MobileTransService.svc/AndroidMJson/{0}";
		AppInfo.REST_URL_TEST = url + "/MobileTransService.svc/AndroidMJson/{0}{1}";
		AppInfo.REST_RIDE_URL = AppInfo.REST_RIDE_URL_TEST = AppInfo.REST_RIDE_GPS_URL = AppInfo.REST_RIDE_GPS_URL_TEST = url + "/TaxiRideService.svc/json/{0}";
		ChargeCards.Application.MyApplication = new ChargeCards.Application();
		ChargeCards.Application.MyDriverInfo = new MobileTransWebAPI.Controllers.DriverInfo();
		ChargeCards.Application.CurrentJob = null;
		AppInfo.CurrentStep = ChargeCards.Enums.ChargeStep.AppStartUp;
		// What InitApp reads from the device (its telephony service name is hidden, so it is asked for by Android's name).
		var phone = (Android.Telephony.TelephonyManager)ChargeCards.Application.MyApplication.GetSystemService(Android.Content.Context.TelephonyService);
		PhoneInfo.CarrierName = phone.NetworkOperatorName;
		PhoneInfo.AskIfPhoneNoIsCorrect = false;
	}

	// Runs the app's UI queue until pDone holds (bounded: the app's requests time out after 10 s).
	public static void Until(Func<bool> pDone)
	{
		var end = DateTime.UtcNow.AddSeconds(15);
		while (!pDone())
		{
			Assert.True(DateTime.UtcNow < end, "timed out");
			if (AndroidDevice.RunPending() == 0)
				Thread.Sleep(20);
		}
	}

	public void Dispose()
	{
		App.StopAsync().Wait();
		AndroidDevice.RunPending();
	}
}
