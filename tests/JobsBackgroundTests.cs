using System.IO;
using System.Linq;
using Android.Runtime;
using AndroidHost;
using Xunit;
using Xunit.Abstractions;

public class JobsBackgroundTests
{
	readonly ITestOutputHelper o;
	public JobsBackgroundTests(ITestOutputHelper o) { this.o = o; }

	[Fact]
	public void JobsBackgroundScratch()
	{
		AndroidDevice.Root = Directory.CreateTempSubdirectory().FullName;
		var server = Server.Start("http://127.0.0.1:0");
		try {
			LanvoDex.PhoneInfo.DevicePhoneNo = "2125550101"; LanvoDex.PhoneInfo.AskIfPhoneNoIsCorrect = false;
			var d = new Device(server.Urls.First());
			o.WriteLine("LAUNCH\n" + d.Launch());
			foreach (var c in File.ReadAllLines("/tmp/wg/cmds.txt"))
				o.WriteLine("> " + c + "\n" + d.Command(c));
		} finally {
			server.StopAsync().Wait();
		}
	}
}
