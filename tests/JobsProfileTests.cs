using System;
using System.IO;
using System.Linq;
using ChargeCards.Enums;
using ChargeCards.Utils;
using Newtonsoft.Json.Linq;
using Xunit;

// Jobs E1-E5, E11: getting started, signing up another driver, the passenger sign-up overview, the driver's profile menu
// and the dispatch (booking) profile.
public class JobsProfileTests
{
	// Shows the step as the program does after it sets it (where the step before it rests on a hidden string).
	static string Step(AppSession s, ChargeStep pStep)
	{
		AppInfo.CurrentStep = pStep;
		ChargeCards.Application.DisplayStep();
		return s.Command("screen");
	}

	static JObject Driver(AppSession s, long pID) => s.State.Drivers.First(d => (long)d["DriverID"] == pID);

	static void Keys(AppSession s, string pDigits)
	{
		foreach (var c in pDigits)
			s.Command("tap btnKey" + c);
	}

	// E1: driver 1003 has no PIN and an onboarding message; the device login leads into getting started.
	[Fact]
	public void E1_GettingStartedSavesTheNewProfileAndPin()
	{
		using var s = new AppSession("3105550103");
		s.Command("gcm-register reg-1");
		Assert.True(ServerFixture.Shows("Welcome! Let's set up your profile."));
		s.Command("tap btnOk");
		Assert.True(ServerFixture.Shows("Terms and Conditions"));
		Assert.Contains("btnKey0", s.Command("tap btnOk"));
		Assert.Equal(ChargeStep.EnterYourCellPhone, AppInfo.CurrentStep);
		// The cell number's prefixes and the state check are hidden strings (empty), which turn every entry away; the states list
		// still comes from the server, and the program goes on from the city with the phone and state it would have kept.
		Assert.Contains("\"California\"", Step(s, ChargeStep.SelectState));
		ChargeCards.Application.NewDriverProfile.PhoneNo = "3105550103";
		ChargeCards.Application.NewDriverProfile.State = "CA";
		Step(s, ChargeStep.EnterCity);
		s.Command("type editNumeric Long Beach");
		s.Command("tap control_button_ok");
		s.Command("type editNumeric Harbor Taxi");
		s.Command("tap control_button_ok");
		Keys(s, "77");
		s.Command("tap btnOk");
		s.Command("type editNumeric Chris Moreno");
		var confirm = s.Command("tap control_button_ok");
		Assert.Contains("\"Long Beach\"", confirm);
		s.Command("tap imageViewDone");
		Keys(s, "4321");
		s.Command("tap btnOk");
		Keys(s, "4321");
		s.Command("tap btnOk");
		s.Until("btnYes");
		Assert.Equal(ChargeStep.ProfileCompleteAskBooking, AppInfo.CurrentStep);
		var d = Driver(s, 1003);
		Assert.Contains(s.State.MessageReads, m => (long)m["DriverID"] == 1003);
		Assert.Equal("4321", (string)d["DriverPin"]);
		Assert.Equal("Long Beach", (string)d["City"]);
		Assert.Equal("77", (string)d["VehicleNo"]);
		Assert.Contains("tvCaption TextView \"Profile Complete\"", s.Command("tap btnCancel"));
	}

	[Fact]
	public void Scratch ()
	{
		using var s = new AppSession(Environment.GetEnvironmentVariable ("WE_PHONE") ?? "3105550103");
		var log = new System.Text.StringBuilder ();
		try {
			foreach (var line in File.ReadAllLines ("/tmp/we/cmds")) {
				log.AppendLine ("> " + line);
				log.AppendLine (line == "login" ? s.LogIn ("2125550101", "1234") : line == "nologout" ? (Driver (s, 1001)["Settings"]["DisplayLogout"] = "false").ToString () : line.StartsWith ("step ") ? Step (s, Enum.Parse<ChargeStep> (line.Substring (5))) : s.Command (line));
				log.AppendLine ("step " + AppInfo.CurrentStep + " web: " + Web (s.Device.Activity.ContentView));
			}
		} finally {
			File.WriteAllText ("/tmp/we/out.txt", log.ToString ());
		}
	}

	static string Web (Android.Views.View v) => v is Android.Webkit.WebView w ? w.Data : v is Android.Views.ViewGroup g ? string.Concat (Enumerable.Range (0, g.ChildCount).Select (i => Web (g.GetChildAt (i)))) : "";
}
