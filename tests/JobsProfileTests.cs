using System;
using System.IO;
using System.Linq;
using Android.Runtime;
using AndroidHost;
using ChargeCards.Utils;
using LanvoDex;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

// Jobs E1-E5, E11: getting started, signing up others, the driver's profile and dispatch profile.
public class JobsProfileTests
{
	static string Web (Android.Views.View v) => v is Android.Webkit.WebView w ? w.Data : v is Android.Views.ViewGroup g ? string.Concat (Enumerable.Range (0, g.ChildCount).Select (i => Web (g.GetChildAt (i)))) : "";

	[Fact]
	public void Scratch ()
	{
		AndroidDevice.Root = Directory.CreateTempSubdirectory ().FullName;
		var server = Server.Start ("http://127.0.0.1:0");
		var log = new System.Text.StringBuilder ();
		try {
			var device = new Device (Environment.GetEnvironmentVariable ("WE_URL") ?? server.Urls.First ());
			log.AppendLine (device.Launch ());
			PhoneInfo.DevicePhoneNo = Environment.GetEnvironmentVariable ("WE_PHONE") ?? "3105550103";
			foreach (var line in File.ReadAllLines ("/tmp/we/cmds")) {
				log.AppendLine ("> " + line);
				if (line.StartsWith ("step ")) {
					AppInfo.CurrentStep = Enum.Parse<ChargeCards.Enums.ChargeStep> (line.Substring (5));
					ChargeCards.Application.DisplayStep ();
				}
				log.AppendLine (device.Command (line.StartsWith ("step ") ? "screen" : line));
				log.AppendLine ("step " + AppInfo.CurrentStep + " web: " + Web (device.Activity.ContentView));
			}
		} finally {
			File.WriteAllText ("/tmp/we/out.txt", log.ToString ());
			server.StopAsync ().Wait ();
		}
	}
}
