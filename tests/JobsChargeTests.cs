using System.IO;
using System.Linq;
using Android.Runtime;
using AndroidHost;
using Xunit;
using Xunit.Abstractions;

// Charging a card (jobs B1-B8): from the main menu's Charge button through fare, card, tip, signature, the charge request,
// receipt and the driver's total; and a kiosk voucher.
public class JobsChargeTests
{
	readonly ITestOutputHelper mOut;
	public JobsChargeTests(ITestOutputHelper pOut) { mOut = pOut; }

	[Fact]
	public void Explore()
	{
		AndroidDevice.Root = Directory.CreateTempSubdirectory().FullName;
		var server = Server.Start("http://127.0.0.1:0");
		try
		{
			LanvoDex.PhoneInfo.DevicePhoneNo = "2125550101";
			var device = new Device(server.Urls.First());
			mOut.WriteLine(device.Launch());
			LanvoDex.PhoneInfo.CarrierName = "X";
			foreach (var c in File.ReadAllLines("/tmp/wb/cmds.txt"))
			{
				mOut.WriteLine("> " + c);
				mOut.WriteLine(device.Command(c));
			}
		}
		finally
		{
			server.StopAsync().Wait();
		}
	}
}
