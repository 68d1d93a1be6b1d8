using System;
using System.IO;
using ChargeCards.Enums;
using ChargeCards.Utils;
using LanvoDex;
using Newtonsoft.Json.Linq;
using Xunit;

// Jobs A1-A6 (start-up, logins, logout, cab number) and G4-G5 (GCM push, server messages) on the stand-in host.
public class JobsStartTests
{
	// The app on the phone of pPhone, its GCM registration done: the device login has answered.
	static AppSession Started(string pPhone, string pUntil)
	{
		var s = new AppSession(pPhone);
		s.Command("gcm-register reg-1");
		s.Until(pUntil);
		return s;
	}

	// What the shown message form says (its web view).
	static string Message(AppSession s) => s.Device.Activity.FindViewById<Android.Webkit.WebView>(ChargeCards.Resource.Id.webview1)?.Data ?? "";

	// Keypad taps; '<' is the delete key.
	static void Key(AppSession s, string pDigits)
	{
		foreach (var c in pDigits)
			s.Command("tap btnKey" + (c == '<' ? "Delete" : c.ToString()));
	}

	[Fact]
	public void A1_DeviceLogsInByItsNumberStraightToTheMainMenu()
	{
		// A driver without the logout option: the device's number is enough (the tour comes first on a new device).
		using (var s = new AppSession("2125550101"))
		{
			((JObject)s.State.Drivers[0]["Settings"])["DisplayLogout"] = "false";
			s.Command("gcm-register reg-1");
			s.Until("btnStart ");
			Assert.Equal(1001, ChargeCards.Application.MyDriverInfo.DriverID);
			Assert.Equal("1234", ChargeCards.Application.CurrentFileInfo.PIN);
		}
	}

	[Fact]
	public void A1_UnknownNumberAsksForTheCellAndAFrozenDeviceEndsTheApp()
	{
		using (var s = Started("3125550199", "Login Error"))
		{
			Assert.Contains("Phone number not found", Message(s));
			Assert.Contains("btnKey0", s.Command("tap btnOk"));
		}
		using (var s = new AppSession("2125550101"))
		{
			s.State.Drivers[0]["DeviceFrozen"] = true;
			s.Command("gcm-register reg-1");
			s.Until("Device Frozen");
			Assert.Contains("This device has been frozen", Message(s));
			Assert.Contains("ended its process", s.Command("tap btnOk"));
		}
	}

	[Fact]
	public void A2_CellNumberTypedIsSavedAndUsedForTheLogin()
	{
		using (var s = Started("", "btnKey0"))
		{
			Key(s, "2125550101");
			// Saving the number restarts InitApp, which stops at its hidden telephony service name; GCM's next registration logs in.
			s.Command("tap btnOk");
			var saved = Newtonsoft.Json.JsonConvert.DeserializeObject<MyFileInfo>(StringUtils.Decrypt(File.ReadAllText(ChargeCards.Application.MyPhoneFile)));
			Assert.Equal("2125550101", saved.PhoneNo);
			s.Command("gcm-register reg-1");
			s.Until("btnLogin");
			Assert.Equal(1001, ChargeCards.Application.MyDriverInfo.DriverID);
		}
	}

	[Fact]
	public void A3_LoginWithPhonePinAndVehicle()
	{
		// The login the device saved is read under another prefs name than it is written under (both hidden), so no PIN goes
		// with its number: a driver with the logout option gets the Login screen, with the vehicles of the driver's affiliate.
		using (var s = Started("2125550101", "btnLogin"))
		{
			s.Command("type txtPhone 2125550101");
			s.Command("type txtPIN 9999");
			s.Command("tap btnLogin");
			s.Until("Login Error");
			Assert.Contains("Invalid PIN", Message(s));
			s.Command("tap btnOk");
			s.Command("type txtPhone 2125550101");
			s.Command("type txtPIN 1234");
			s.Command("pick spinnerVehicleNo 2");
			s.Command("tap btnLogin");
			s.Until("btnStart ");
			Assert.Equal("3C45", (string)s.State.Drivers[0]["VehicleNo"]);
			Assert.Equal(5001, ChargeCards.Application.MyDriverInfo.AffiliateDriverID);
			s.Command("tap btnStart");
			s.Until("btnCharge ");
		}
	}

	[Fact]
	public void A4_PinLoginOnANewDeviceTakesOnlyTheDriversPin()
	{
		using (var s = AppSession.AtMainMenu())
		{
			// The step DoLogin sets for a device that lacks the driver's PIN; its own path never gets there, since
			// SaveFileInfoToDevice copies the driver's PIN into the device file just before the check.
			AppInfo.CurrentStep = ChargeStep.LoginNotification;
			ChargeCards.Application.DisplayStep();
			s.Command("tap btnOk");
			Key(s, "9999");
			Assert.DoesNotContain("btnKey0", s.Command("tap btnOk"));
			s.Command("tap btnOk");
			Key(s, "1234");
			s.Command("tap btnOk");
			s.Until("btnCharge ");
			Assert.Equal("1234", ChargeCards.Application.CurrentFileInfo.PIN);
		}
	}

	[Fact]
	public void A5_LogoutMakesTheDriverUnavailableAndShowsTheLogin()
	{
		using (var s = AppSession.AtMainMenu())
		{
			Assert.Contains("dialog ", s.Command("tap btnLogout"));
			// Confirming passes a break end whose text is hidden (GetExtraText), which cannot be read as a date: the call it makes, with a date.
			s.Command("answer positive");
			ChargeCards.Ride.Forms.BreakTime.SetUnavailableTimer(DateTime.Now.AddHours(8).ToString(), ChargeStep.Logout);
			var screen = s.Until("btnLogin");
			Assert.Contains("txtPhone EditText \"\"", screen);
			Assert.False((bool)s.State.Drivers[0]["DispatchAvailable"]);
			Assert.Equal(0, ChargeCards.Application.MyDriverInfo.AffiliateDriverID);
		}
	}

	[Fact]
	public void A6_CabNumberIsLookedUpAndAnUnknownOneKeepsTheVehicle()
	{
		using (var s = new AppSession("2125550101"))
		{
			s.State.Drivers[0]["AskForCabNo"] = true;
			s.State.Vehicles.Add(JObject.FromObject(new { VehicleID = 305, VehicleNo = "4521", VehicleKeyCode = "K305", VehicleRFID = "RF0305", AffiliateID = 11 }));
			s.LogIn("2125550101", "1234");
			foreach (var cab in new[] { "4521", "9" })
			{
				s.Command("pick gridMenuButtons 3");
				s.Command("tap btnMainMenu");
				Key(s, "<<<<");
				Key(s, cab);
				s.Command("tap btnOk");
				s.Until("btnCharge ");
				Assert.Equal("4521", ChargeCards.Application.MyDriverInfo.VehicleNo);
			}
			Assert.Equal("4521", (string)s.State.Drivers[0]["VehicleNo"]);
		}
	}

	[Fact]
	public void G4_PushMessagesShowAsAlertOrNotificationAndAnErrorEndsTheApp()
	{
		using (var s = AppSession.AtMainMenu())
		{
			Assert.Contains("dialog \"New Message\" \"Shift change at 6\"", s.Command("gcm-message message=\"Shift change at 6\""));
			s.Command("answer positive");
			s.Command("home");
			Assert.Contains("notification 1 \"message\" \"Queue open\"", s.Command("gcm-message message=\"Queue open\""));
			// A coded alert while hidden is only a notification (its extras kept in the prefs, which nothing reads).
			Assert.Contains("notification 1 \"alert\" \"New ride\"", s.Command("gcm-message alertCode=10 alert=\"New ride\""));
			s.Command("open");
			PushSharp.Client.PushClient.DeliverError(s.Device.Activity, "INVALID_SENDER");
			Assert.Contains("Push Message received an error", s.Command("screen"));
			Assert.Contains("ended its process", s.Command("tap btnOk"));
		}
	}

	[Fact]
	public void G5_ServerMessageAtTheMainMenuIsMarkedRead()
	{
		using (var s = Started("2125550102", "btnLogin"))
		{
			s.Command("type txtPhone 2125550102");
			s.Command("type txtPIN 5678");
			s.Command("tap btnLogin");
			s.Until("webview1");
			Assert.Contains("The airport queue is open tonight.", Message(s));
			s.Command("tap btnOk");
			s.Until("btnStart ");
			var read = Assert.Single(s.State.MessageReads);
			Assert.Equal(701, (long)read["PushMessageID"]);
		}
	}

	[Fact]
	public void G6_TheDriverInfoRefreshBringsANewServerMessageToTheMainMenu()
	{
		using (var s = AppSession.AtMainMenu())
		{
			s.State.SendMessage("2125550101", "Snow tonight: chains on.");
			// The refresh timer's tick (every UpdateDriverProfileTimer minutes): DoGetDriverInfo, then the main menu again.
			AppInfo.mTimerCheckPushMessages_Elapsed(null, null);
			s.Until("webview1");
			Assert.Contains("Snow tonight: chains on.", Message(s));
		}
	}
}
