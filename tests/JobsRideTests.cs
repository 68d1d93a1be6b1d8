using System;
using System.IO;
using System.Linq;
using Android.Runtime;
using AndroidHost;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

public class JobsRideTests
{
	static string Web (Android.Views.View v) => v is Android.Webkit.WebView w ? "WEB: " + w.Data + "\n" : v is Android.Views.ViewGroup g ? string.Concat (Enumerable.Range (0, g.ChildCount).Select (i => Web (g.GetChildAt (i)))) : "";

	[Fact]
	public void Scratch ()
	{
		AndroidDevice.Root = Directory.CreateTempSubdirectory ().FullName;
		var server = Server.Start ("http://127.0.0.1:0");
		var log = new System.Text.StringBuilder ();
		try {
			LanvoDex.PhoneInfo.DevicePhoneNo = "2125550101"; LanvoDex.PhoneInfo.CarrierName = "Carrier";
			var state = server.Services.GetRequiredService<ServerState> ();
			((Newtonsoft.Json.Linq.JObject) state.Drivers [0] ["Settings"]) ["HackLicense"] = "{\"LicenseNo\":\"5551234\",\"LicenseValidated\":true}";
			var device = new Device (server.Urls.First ());
			log.AppendLine (device.Launch ());
			foreach (var c in File.ReadAllLines ("/tmp/wf/cmds.txt"))
				if (c.StartsWith ("!book"))
					log.AppendLine ("BOOKED " + state.Book (1001, Newtonsoft.Json.Linq.JObject.Parse (c.Substring (6))));
				else if (c.StartsWith ("!state"))
					log.AppendLine ("STATE " + string.Join ("\n", state.Reservations));
				else
				log.AppendLine ("> " + c + "\n" + device.Command (c) + Web (device.Activity.ContentView));
		} finally {
			File.WriteAllText ("/tmp/wf/out.txt", log.ToString ());
			server.StopAsync ().Wait ();
		}
	}
}
