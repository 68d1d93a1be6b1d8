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
			var device = new Device(server.Urls.First());
			mOut.WriteLine(device.Launch());
			mOut.WriteLine("URL " + ChargeCards.Utils.AppInfo.REST_URL + " carrier [" + LanvoDex.PhoneInfo.CarrierName + "] test " + ChargeCards.Application.RunAsTest() + " " + ChargeCards.Utils.AppInfo.GetWebService().BaseUrl);
			foreach (var c in File.ReadAllLines("/tmp/wh/cmds.txt"))
			{
				mOut.WriteLine("> " + c);
				mOut.WriteLine(device.Command(c));
				mOut.WriteLine("WEB " + string.Join(";", Find<Android.Webkit.WebView>(device.Activity.ContentView).Select(w => w.Data + " " + w.Url)));
			}
		}
		finally
		{
			server.StopAsync().Wait();
		}
	}
}
