using System.IO;
using System.Linq;
using Android.Runtime;
using AndroidHost;
using Xunit;
using Xunit.Abstractions;

public class JobsStartTests
{
	readonly ITestOutputHelper o;
	public JobsStartTests(ITestOutputHelper o) { this.o = o; }

	[Fact]
	public void JobsStartScratch()
	{
		AndroidDevice.Root = Directory.CreateTempSubdirectory().FullName;
		var server = Server.Start("http://127.0.0.1:0");
		try {
			LanvoDex.PhoneInfo.DevicePhoneNo = File.ReadAllText("/tmp/wa_phone.txt").Trim(); LanvoDex.PhoneInfo.AskIfPhoneNoIsCorrect = false;
			var d = new Device(server.Urls.First());
			o.WriteLine("LAUNCH\n" + d.Launch()); o.WriteLine("carrier=[" + LanvoDex.PhoneInfo.CarrierName + "] url=" + ChargeCards.Utils.AppInfo.GetWebService().BaseUrl);
			foreach (var c in File.ReadAllLines("/tmp/wa_cmds.txt"))
				o.WriteLine("> " + c + "\n" + d.Command(c));
		} finally {
			server.StopAsync().Wait();
		}
	}
}
