using System.IO;
using System.Linq;
using Android.Runtime;
using AndroidHost;
using Xunit;
using Xunit.Abstractions;

// Menus, history and payouts (jobs C1-C2, D1-D5, H1-H7).
public class JobsMenuTests
{
	readonly ITestOutputHelper mOut;
	public JobsMenuTests(ITestOutputHelper pOut) { mOut = pOut; }

	static System.Collections.Generic.IEnumerable<T> Find<T>(Android.Views.View v) where T : Android.Views.View
	{
		if (v is T t) yield return t;
		if (v is Android.Views.ViewGroup g) for (int i = 0; i < g.ChildCount; i++) foreach (var x in Find<T>(g.GetChildAt(i))) yield return x;
	}

	[Fact]
	public void JobsMenuScratch()
	{
		AndroidDevice.Root = Directory.CreateTempSubdirectory().FullName;
		var server = Server.Start("http://127.0.0.1:0");
		try
		{
			LanvoDex.PhoneInfo.DevicePhoneNo = File.Exists("/tmp/wh/phone") ? File.ReadAllText("/tmp/wh/phone").Trim() : null;
			var state = Microsoft.Extensions.DependencyInjection.ServiceProviderServiceExtensions.GetRequiredService<ServerState>(server.Services);
			state.Charge(Newtonsoft.Json.Linq.JObject.Parse("{DriverID:1001,CardNo:'4111111111111111',Fare:20}"));
			state.Drivers[0]["AdminCode"] = "9999";
			if (File.Exists("/tmp/wh/nologout")) { state.Drivers[0]["Settings"]["DisplayLogout"] = "false"; state.Drivers[0]["CanSubmitCheck"] = true; }
			if (File.Exists("/tmp/wh/mv")) mOut.WriteLine("MV " + Newtonsoft.Json.JsonConvert.SerializeObject(state.CreateMasterVoucher(Newtonsoft.Json.Linq.JObject.Parse("{DriverID:1001}"))));
			state.Drivers[0]["IsRedeemer"] = true;
			ChargeCards.Application.DriverSkippedGPS = File.Exists("/tmp/wh/skipgps");
			var device = new Device(server.Urls.First());
			mOut.WriteLine(device.Launch());
			if (File.Exists("/tmp/wh/carrier")) LanvoDex.PhoneInfo.CarrierName = "X";
			mOut.WriteLine("URL " + ChargeCards.Utils.AppInfo.REST_URL + " carrier [" + LanvoDex.PhoneInfo.CarrierName + "] test " + ChargeCards.Application.RunAsTest() + " " + ChargeCards.Utils.AppInfo.GetWebService().BaseUrl);
			foreach (var c in File.ReadAllLines("/tmp/wh/cmds.txt"))
			{
				mOut.WriteLine("> " + c);
				if (c == "RELAUNCH") { device = new Device(server.Urls.First()); mOut.WriteLine(device.Launch() + "TEST " + ChargeCards.Application.RunAsTest() + " " + ChargeCards.Utils.AppInfo.GetWebService().BaseUrl); continue; }
				mOut.WriteLine(device.Command(c));
				mOut.WriteLine("WEB " + string.Join(";", Find<Android.Webkit.WebView>(device.Activity.ContentView).Select(w => w.Data + " " + w.Url)));
			}
		}
			File.WriteAllText("/tmp/wh/driver.json", state.Drivers[0].ToString());
		}
		finally
		{
			server.StopAsync().Wait();
		}
	}
}
