using System;
using System.IO;
using System.Linq;
using Android.Runtime;
using AndroidHost;
using ChargeCards.Enums;
using ChargeCards.Utils;
using LanvoDex;
using Xunit;
using Microsoft.Extensions.DependencyInjection;
using Xunit.Abstractions;

// B3: a card swiped into the app through the reader bindings, from the Swipe step to the Tip step.
public class JobsSwipeTests
{
	readonly ITestOutputHelper output;

	public JobsSwipeTests(ITestOutputHelper pOutput) { output = pOutput; }

	[Fact]
	public void Scratch()
	{
		AndroidDevice.Root = Directory.CreateTempSubdirectory().FullName;
		var server = Server.Start("http://127.0.0.1:0");
		try
		{
			server.Services.GetRequiredService<ServerState>().Drivers[0]["PrinterType"] = "6";
			var device = new Device(server.Urls.First());
			output.WriteLine(device.Launch());
			PhoneInfo.DevicePhoneNo = "2125550101";
			PhoneInfo.AskIfPhoneNoIsCorrect = false;
			PhoneInfo.CarrierName = "X";
			AppInfo.GetDriverInfo(false);
			ServerFixture.Until(() => AppInfo.CurrentStep != ChargeStep.AppStartUp);
			output.WriteLine(AppInfo.CurrentStep + "\n" + device.Command("screen"));
			new MobileTransWebAPI.Models.AffDriverLoginInfo { Phone = "2125550101", PIN = "1234" }.Login();
			ServerFixture.Until(() => AppInfo.CurrentStep == ChargeStep.Tour);
			output.WriteLine(AppInfo.CurrentStep + "\n" + device.Command("screen"));
			output.WriteLine(AppInfo.CurrentStep + "\n" + device.Command("tap btnStart"));
			foreach (var c in File.ReadAllLines("/tmp/wr-cmds.txt"))
				output.WriteLine("> " + c + "\n" + device.Command(c) + "[" + AppInfo.CurrentStep + "]");
		}
		finally
		{
			server.StopAsync().Wait();
		}
	}
}
