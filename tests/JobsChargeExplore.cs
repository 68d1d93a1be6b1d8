using System;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;
using Xunit.Abstractions;

// Charging a card (jobs B1-B8): from the main menu's Charge button through fare, card, tip, signature, the charge request,
// receipt and the driver's total; and a kiosk voucher.
public class JobsChargeExploreX
{
	readonly ITestOutputHelper mOut;
	public JobsChargeExploreX(ITestOutputHelper pOut) { mOut = pOut; }

	[Fact]
	public void JobsChargeExplore()
	{
		using (var s = new AppSession("2125550101"))
		{
			if (File.Exists("/tmp/wb/driver.json"))
				s.State.Drivers[0].Merge(JObject.Parse(File.ReadAllText("/tmp/wb/driver.json")));
			mOut.WriteLine(s.LogIn("2125550101", "1234"));
			foreach (var c in File.ReadAllLines("/tmp/wb/cmds.txt"))
				mOut.WriteLine("> " + c + "\n" + s.Command(c));
			mOut.WriteLine(string.Join("\n", s.State.Charges) + "\n" + string.Join("\n", s.State.Receipts));
		}
	}
}
