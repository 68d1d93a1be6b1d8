using System;
using System.IO;
using System.Linq;
using Android.Runtime;
using Xunit;

public class JobsRideTests
{
	static string Web (Android.Views.View v) => v is Android.Webkit.WebView w ? "WEB: " + w.Data + "\n" : v is Android.Views.ViewGroup g ? string.Concat (Enumerable.Range (0, g.ChildCount).Select (i => Web (g.GetChildAt (i)))) : "";

	[Fact]
	public void Scratch ()
	{
		var log = new System.Text.StringBuilder ();
		var pre = File.ReadAllLines ("/tmp/wf/pre.txt");
		var state0 = (Action<ServerState>) (st => { foreach (var c in pre) Exec (st, c, log); });
		using var s = Start (state0, log);
		try {
			foreach (var c in File.ReadAllLines ("/tmp/wf/cmds.txt"))
				if (c.StartsWith ("keys "))
					foreach (var d in c.Substring (5))
						log.AppendLine ("> key " + d + "\n" + s.Command ("tap btnKey" + d));
				else if (!Exec (s.State, c, log))
					log.AppendLine ("> " + c + "\n" + s.Command (c) + Web (s.Device.Activity.ContentView));
		} finally {
			File.WriteAllText ("/tmp/wf/out.txt", log.ToString ());
		}
	}

	static AppSession Start (Action<ServerState> pre, System.Text.StringBuilder log)
	{
		var s = new AppSession ("2125550101");
		pre (s.State);
		log.AppendLine (s.LogIn ("2125550101", "1234"));
		return s;
	}

	static bool Exec (ServerState state, string c, System.Text.StringBuilder log)
	{
		if (c.StartsWith ("!book"))
			log.AppendLine ("BOOKED " + state.Book (1001, Newtonsoft.Json.Linq.JObject.Parse (c.Substring (6))));
		else if (c.StartsWith ("!state"))
			log.AppendLine ("STATE " + string.Join ("\n", state.Reservations) + "\nDRIVER " + state.Drivers [0]);
		else if (c.StartsWith ("!cancel"))
			state.PassengerCancel (c.Substring (8));
		else if (c.StartsWith ("!pulses"))
			log.AppendLine ("PULSES " + string.Join ("\n", state.LastPulse.Values));
		else if (c.StartsWith ("!charges"))
			log.AppendLine ("CHARGES " + string.Join ("\n", state.Charges));
		else if (c.StartsWith ("!lic"))
			((Newtonsoft.Json.Linq.JObject) state.Drivers [0] ["Settings"]) ["HackLicense"] = "{\"LicenseNo\":\"5551234\",\"LicenseValidated\":true}";
		else if (c.StartsWith ("!set "))
			state.Drivers [0] [c.Split (' ') [1]] = Newtonsoft.Json.Linq.JToken.Parse (c.Split (' ', 3) [2]);
		else
			return false;
		return true;
	}
}
