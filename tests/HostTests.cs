using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Android.App;
using Android.Content.Res;
using Android.Runtime;
using AndroidHost;
using Xunit;

namespace EnterpriseApplications.Tests
{
	// The stand-in device: the app's layouts inflate, and a typed session runs the app through the host's own launch code.
	[Collection ("App statics")]
	public class HostTests
	{
		[Fact]
		public void EveryLayoutTheCodeNamesInflates ()
		{
			Resources.ResourceClass = typeof (ChargeCards.Resource);
			Resources.ResourceDirectory = Path.Combine (Device.AppDir, "Resources");
			var names = new [] { Device.AppDir, Path.Combine (Device.AppDir, "..", "004_LanvoDex") }
				.SelectMany (dir => Directory.GetFiles (Path.Combine (dir, "src"), "*.cs", SearchOption.AllDirectories))
				.SelectMany (file => Regex.Matches (File.ReadAllText (file), @"Resource\.Layout\.(\w+)").Select (m => m.Groups [1].Value))
				.Distinct ().ToList ();
			var activity = new Activity ();
			foreach (var name in names) {
				var field = typeof (ChargeCards.Resource.Layout).GetField (name) ?? typeof (Android.Resource.Layout).GetField (name);
				activity.SetContentView ((int) field.GetValue (null));
				Assert.NotNull (activity.ContentView);
			}
		}

		[Fact]
		public void GcmRegistrationBringsUpTheCellNumberKeypadThatTakesTaps ()
		{
			AndroidDevice.Root = Directory.CreateTempSubdirectory ().FullName;
			var server = Server.Start ("http://127.0.0.1:0");
			try {
				// As in a fresh process: InitApp stops at the hidden telephony service name before it reads the number.
				LanvoDex.PhoneInfo.DevicePhoneNo = null;
				var device = new Device (server.Urls.First ());
				device.Launch ();
				Assert.Contains ("btnKey5 ImageButton", device.Command ("gcm-register reg-1"));
				device.Command ("tap btnKey5");
				device.Command ("tap btnKey5");
				Assert.Contains ("txtValue TextView \"$(555.\"", device.Command ("tap btnKey5"));
				// OK with fewer than ten digits keeps the driver at the cell number, with a message instead of a login.
				var screen = device.Command ("tap btnOk");
				Assert.DoesNotContain ("has stopped", screen);
				Assert.DoesNotContain ("btnKey5", screen);
				Assert.Contains ("webview1 WebView", screen);
				Assert.Equal (ChargeCards.Enums.ChargeStep.GetDriverCell, ChargeCards.Utils.AppInfo.CurrentStep);
			} finally {
				server.StopAsync ().Wait ();
			}
		}
	}
}
