/*
 * Drives the app's charge history, payout, payment-info, help and admin screens through text
 * commands sent to an AppSession host, then checks the returned screen text, the web views'
 * contents and the server records in s.State. Each test starts from Start, which can edit driver
 * 1001's server record first and then reaches the main menu by PIN login or by device registration
 * and the tour. The screen text leaves out web views, so Web and UntilWeb walk the view tree to
 * read them. App statics such as the admin flag and DriverSkippedGPS outlive a test, so Start
 * resets one and some tests set the other.
 */
using System;
using System.Linq;
using JObject = Newtonsoft.Json.Linq.JObject;
using ChargeCards.Enums;
using ChargeCards.Utils;
using Xunit;

// Charge history, payouts and the other menus (jobs C1, D1-D3, H1-H6), driven through the host from driver 1001's main menu.
// C2, D4, D5 and H7 have no way in from the app (see the report).
public class JobsMenuTests
{
	// Driver 1001 logged in to the main menu; pSetUp changes the driver's server record first.
	static AppSession Start(Action<JObject> pSetUp = null)
	{
		// The session is tied to driver 1001's phone; Drivers[0] below is taken to be that
		// driver's record.
		var s = new AppSession("2125550101");
		// The admin item is off in a fresh process.
		typeof(ChargeCards.Forms.HelpMenu).GetField("adminUp", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, false);
		// The edit runs before any login, so the app reads the changed record from its first
		// request.
		pSetUp?.Invoke(s.State.Drivers[0]);
		// Only the exact string "true" takes the PIN login; any other value takes the device-login
		// path.
		if (s.State.Drivers[0]["Settings"].Value<string>("DisplayLogout") == "true")
			s.LogIn("2125550101", "1234");
		else
		{
			// Without the logout button the device login goes straight on (the tour first).
			s.Command("gcm-register reg-1");
			// The trailing space matches the whole id in the screen text, which lists each view as
			// its id, a space, then its type.
			s.Until("btnStart ");
			s.Command("tap btnStart");
			s.Until("btnCharge ");
		}
		return s;
	}

	// The driver as the profile menu shows him: no logout button (so My Profile is offered) and allowed to send a check.
	static void ProfileDriver(JObject d)
	{
		// Stored as a string because Start compares the setting to the string "true".
		d["Settings"]["DisplayLogout"] = "false";
		d["CanSubmitCheck"] = true;
	}

	// What the screen's web views hold (loaded page or data), which the host's screen text leaves out.
	static string Web(AppSession s) => Web(s.Device.Activity.ContentView);

	/// <summary>
	/// Each WebView gives its URL, a space and its data, and a ViewGroup joins its children's text
	/// in child order; other views add nothing, so a screen without web views gives "".
	/// </summary>
	static string Web(Android.Views.View v) => v is Android.Webkit.WebView w ? w.Url + " " + w.Data
		: v is Android.Views.ViewGroup g ? string.Concat(Enumerable.Range(0, g.ChildCount).Select(i => Web(g.GetChildAt(i)))) : "";

	/// <summary>
	/// Returns the screen after OK, so callers can assert on what the keypad entry led to.
	/// </summary>
	static string Keys(AppSession s, string pDigits)
	{
		foreach (var c in pDigits)
			s.Command("tap btnKey" + c);
		return s.Command("tap btnOk");
	}

	static void UntilWeb(AppSession s, string pText)
	{
		// Polls every 0.1 s for up to 15 s; on timeout the failure message carries both the screen
		// and the web text.
		var end = DateTime.UtcNow.AddSeconds(15);
		while (!Web(s).Contains(pText))
		{
			Assert.True(DateTime.UtcNow < end, "timed out waiting for \"" + pText + "\"; the screen shows:\n" + s.Device.Screen() + Web(s));
			s.Command("wait 0.1");
		}
	}

	// Help menu → My Profile → PIN → Payment Info.
	static string PaymentInfo(AppSession s)
	{
		// Menu indices are positions in each grid: Help, then My Profile, then Payment Info after
		// the PIN.
		s.Command("pick gridMenuButtons 3");
		s.Command("pick grid_menu_buttons 2");
		s.Command("type etPassword 1234");
		s.Command("answer negative");
		return s.Command("pick driverProfile_gridMenuButtons 3");
	}

	[Fact]
	public void C1_ChargeHistoryShowsThisMonthsVouchersAfterThePin()
	{
		using (var s = Start())
		{
			// One $20 charge this month, so the history counts one unpaid transaction.
			s.State.Charge(JObject.Parse("{DriverID:1001,CardNo:'4111111111111111',Fare:20}"));
			Assert.Contains("lblDriverName TextView \"Alex Rivera\"", s.Command("pick gridMenuButtons 0"));
			s.Command("type txtPIN 1234");
			Assert.Contains("[0] \"This Month\"", s.Command("answer negative"));
			s.Command("pick gridMenuButtons 0");
			UntilWeb(s, "UNPAID TRANSACTIONS: 1");
			// The history row joins the voucher number and the fare with a comma.
			Assert.Contains("100000000001,$20.00", Web(s));
			Assert.Contains("[1] \"Last Month\"", s.Command("tap btnBack"));
			Assert.Contains("btnCharge ", s.Command("tap imgBack"));
		}
	}

	[Fact]
	public void C1_AWrongPinKeepsTheHistoryClosed()
	{
		using (var s = Start())
		{
			s.Command("pick gridMenuButtons 0");
			s.Command("type txtPIN 9999");
			// A wrong PIN returns to the main menu instead of showing the month list.
			var screen = s.Command("answer negative");
			Assert.Contains("btnCharge ", screen);
			Assert.DoesNotContain("This Month", screen);
			Assert.Equal(ChargeStep.MainMenu, AppInfo.CurrentStep);
		}
	}

	[Fact]
	public void D1_RedeemerLooksUpAMasterVoucherAndPaysTheDriverOnce()
	{
		using (var s = Start(d => d["IsRedeemer"] = true))
		{
			s.State.Charge(JObject.Parse("{DriverID:1001,CardNo:'4111111111111111',Fare:20}"));
			// The master voucher is created on the server and keyed in as its TransNo.
			var voucher = (string)((JObject)s.State.CreateMasterVoucher(JObject.Parse("{DriverID:1001}")))["TransNo"];
			Assert.Contains("[2] \"Redemption\"", s.Command("pick gridMenuButtons 3"));
			s.Command("pick grid_menu_buttons 2");
			Keys(s, voucher);
			s.Until("Confirm Transaction");
			// The screen groups the number with dashes after its third and sixth characters; for
			// example, "123456789" becomes "123-456-789", because the second Insert counts the
			// first dash.
			Assert.Contains("Master Voucher: " + voucher.Insert(3, "-").Insert(7, "-"), Web(s));
			Assert.Contains("Name: Alex Rivera", Web(s));
			Assert.Contains("Total Driver = $20.00", Web(s));
			s.Command("tap btnYes");
			s.Until("tvTitle TextView \"Success\"");
			Assert.Contains("Total: $20.00", Web(s));
			// PaidBy records the redeeming driver, 1001 here.
			Assert.Equal(1001L, (long)s.State.MasterVouchers.Single(m => (string)m["TransNo"] == voucher)["PaidBy"]);
			s.Command("tap btnOk");
			// A second payout of the same master voucher is refused.
			s.Command("pick grid_menu_buttons 2");
			Keys(s, voucher);
			s.Until("Confirm Transaction");
			s.Command("tap btnYes");
			s.Until("tvTitle TextView \"Error\"");
			Assert.Contains("was paid on", Web(s));
			Assert.Contains("grid_menu_buttons ", s.Command("tap btnOk"));
		}
	}

	[Fact]
	public void D1_AnUnknownMasterVoucherIsAnError()
	{
		using (var s = Start(d => d["IsRedeemer"] = true))
		{
			s.Command("pick gridMenuButtons 3");
			s.Command("pick grid_menu_buttons 2");
			// No master voucher exists on the server, so any number is unknown.
			Keys(s, "123456789");
			s.Until("tvTitle TextView \"Error\"");
			Assert.Contains("Master voucher not found", Web(s));
		}
	}

	[Fact]
	public void D2_BankDepositSendsTheAccountAndTheVoidedCheck()
	{
		using (var s = Start(ProfileDriver))
		{
			// The driver said No to the GPS prompt earlier, so coming back from the camera goes on with the deposit.
			ChargeCards.Application.DriverSkippedGPS = true;
			PaymentInfo(s);
			s.Command("tap btnDirectToBankAccount");
			// Routing and account numbers are each keyed twice, the second time as the
			// confirmation.
			Keys(s, "021000021");
			Keys(s, "021000021");
			Keys(s, "1234567");
			Keys(s, "1234567");
			s.Command("type editNumeric Alex Rivera");
			Assert.Contains("btnOkBankDeposit ", s.Command("tap control_button_ok"));
			Assert.Contains("started Intent { act=android.media.action.IMAGE_CAPTURE }", s.Command("tap btnOkBankDeposit"));
			Assert.Contains("imgPicture ", s.Command("camera"));
			s.Command("tap btnOk");
			s.Until("btnOk ");
			// Both the server record and the app's own driver info must show the bank details.
			Assert.Equal(true, (bool?)s.State.Drivers[0]["HasBankInfo"]);
			Assert.True(ChargeCards.Application.MyDriverInfo.HasBankInfo);
			Assert.Contains("tvTitle TextView \"Get a Swipe\"", s.Command("tap btnOk"));
		}
	}

	[Fact]
	public void D2_AMismatchedRoutingConfirmationAsksForTheRoutingNumberAgain()
	{
		using (var s = Start(ProfileDriver))
		{
			PaymentInfo(s);
			s.Command("tap btnDirectToBankAccount");
			Keys(s, "021000021");
			// The confirmation differs by two swapped digits, so the app stays at BankRouting, and
			// OK does not move it on.
			Keys(s, "021000012");
			Assert.Equal(ChargeStep.BankRouting, AppInfo.CurrentStep);
			s.Command("tap btnOk");
			Assert.Equal(ChargeStep.BankRouting, AppInfo.CurrentStep);
		}
	}

	[Fact]
	public void D3_LocalRedeemerShowsCashingLocationsAndHowToGetPaid()
	{
		// The cashing-map URL comes from the driver's settings and is opened as a VIEW intent.
		using (var s = Start(d => { ProfileDriver(d); d["Settings"]["URL_CASHING_LOCATIONS"] = "http://127.0.0.1/cashing-map"; }))
		{
			PaymentInfo(s);
			s.Command("tap btnLocalRedeemer");
			Assert.Contains("started Intent { act=android.intent.action.VIEW dat=http://127.0.0.1/cashing-map }", s.Command("tap btnViewGPS"));
			Assert.Contains("tvTitle TextView \"How To Get Paid\"", s.Command("tap btnHowToGetPaid"));
			Assert.Contains("btnDirectToBankAccount ", s.Command("tap btnOk"));
		}
	}

	[Fact]
	public void H1_HelpMenuOpensHowToVideosAndGoesBack()
	{
		using (var s = Start(d => { d["Settings"]["URL_HOW_TO"] = "http://127.0.0.1/how-to"; d["Settings"]["URL_CASHING_LOCATIONS"] = "http://127.0.0.1/cashing-map"; }))
		{
			var help = s.Command("pick gridMenuButtons 3");
			Assert.Contains("[0] \"How-To Videos\"", help);
			Assert.Contains("[1] \"Cashing Locations\"", help);
			// This driver is not a redeemer, so Help offers no Redemption item.
			Assert.DoesNotContain("Redemption", help);
			s.Command("pick grid_menu_buttons 0");
			Assert.StartsWith("http://127.0.0.1/how-to", Web(s));
			Assert.Contains("grid_menu_buttons ", s.Command("tap webview_form_btn_cancel"));
			// Cashing Locations: its first button, the map, opens in the maps app.
			s.Command("pick grid_menu_buttons 1");
			Assert.Contains("VIEW dat=http://127.0.0.1/cashing-map }", s.Command("pick buttonGridCashingRoadMenu 0"));
			Assert.Contains("grid_menu_buttons ", s.Command("tap btnBackCashingLocations"));
			Assert.Contains("btnCharge ", s.Command("tap imgBack"));
		}
	}

	[Fact]
	public void H2_SevenLogoTapsAndTheAdminCodeOpenTheAdminMenu()
	{
		using (var s = Start(d => d["AdminCode"] = "4711"))
		{
			s.Command("pick gridMenuButtons 3");
			string screen = "";
			// Only the screen after the seventh tap is kept; that tap brings up the password
			// prompt.
			for (int i = 0; i < 7; i++)
				screen = s.Command("tap imgLogo");
			Assert.Contains("Enter the administrator password", screen);
			s.Command("type etPassword 4711");
			s.Command("answer negative");
			Assert.Contains("[0] \"Display GPS \nOFF\"", s.Command("pick grid_menu_buttons 4"));
			// The first admin item toggles the GPS address notice from OFF to ON.
			Assert.Contains("toast \"GPS address notification is ON\"", s.Command("pick GridMenu 0"));
			s.Command("pick GridMenu 2");
			// Test mode is saved and the app ends (it reads the mode back under another hidden name, so it starts in normal mode again).
			Assert.Contains("ended its process", s.Command("answer positive"));
		}
	}

	[Fact]
	public void H2_AWrongAdminCodeIsRefusedAndTheRightOneTogglesTheAdminItem()
	{
		using (var s = Start(d => d["AdminCode"] = "4711"))
		{
			s.Command("pick gridMenuButtons 3");
			// Taps the logo seven times, types the code and answers the prompt, returning the
			// screen that follows.
			Func<string, string> admin = code => {
				for (int i = 0; i < 7; i++)
					s.Command("tap imgLogo");
				s.Command("type etPassword " + code);
				return s.Command("answer negative");
			};
			// A wrong code shows a message that btnOk dismisses, and the admin item stays hidden.
			admin("1234");
			Assert.DoesNotContain("Admin Menu", s.Command("tap btnOk"));
			// Start has reset the flag to off, so the first right code shows Admin Menu and the
			// second hides it again.
			Assert.Contains("\"Admin Menu\"", admin("4711"));
			Assert.DoesNotContain("Admin Menu", admin("4711"));
		}
	}

	[Fact]
	public void H3_AWebViewGoesBackToTheStepItWasOpenedFrom()
	{
		using (var s = Start(d => d["Settings"]["URL_VENDORS"] = "http://127.0.0.1/vendors"))
		{
			s.Command("pick gridMenuButtons 3");
			s.Command("pick grid_menu_buttons 2");
			// The vendors page is opened from Get a Swipe, so cancelling the web view returns
			// there.
			s.Command("tap btnMelvaVoRep");
			Assert.StartsWith("http://127.0.0.1/vendors", Web(s));
			Assert.Contains("tvTitle TextView \"Get a Swipe\"", s.Command("tap webview_form_btn_cancel"));
		}
	}

	[Fact]
	public void H4_OverviewShowsTheOverviewPageAndLearnMore()
	{
		using (var s = Start(d => d["Settings"]["URL_LEARN_MORE"] = "http://127.0.0.1/learn-more"))
		{
			// The Overview screen loads the app's fixed overview URL; Learn More opens the URL
			// from the driver's settings.
			Assert.Contains("btnLearnMore ", s.Command("tap btnOverview"));
			Assert.StartsWith(AppInfo.OVERVIEW_URL, Web(s));
			s.Command("tap btnLearnMore");
			Assert.StartsWith("http://127.0.0.1/learn-more", Web(s));
			Assert.Contains("btnLearnMore ", s.Command("tap webview_form_btn_cancel"));
			Assert.Contains("btnCharge ", s.Command("tap btnBack"));
		}
	}

	[Fact]
	public void H5_NeedASwipeOffersToCallForAReader()
	{
		// The dial intent uses the driver record's NewSignUpLiveCall number.
		using (var s = Start(d => d["NewSignUpLiveCall"] = "8005550199"))
		{
			Assert.Contains("[2] \"Need a Swipe?\"", s.Command("pick gridMenuButtons 3"));
			Assert.Contains("tvTitle TextView \"Get a Swipe\"", s.Command("pick grid_menu_buttons 2"));
			Assert.Contains("started Intent { act=android.intent.action.DIAL dat=tel:8005550199 }", s.Command("tap btnCallToOrder"));
			Assert.Contains("grid_menu_buttons ", s.Command("tap btnBack"));
		}
	}

	[Fact]
	public void H6_GpsPromptOnResumeUntilTheDriverSkipsIt()
	{
		using (var s = Start())
		{
			// With the skip flag cleared, resuming the app shows the GPS prompt.
			ChargeCards.Application.DriverSkippedGPS = false;
			s.Command("home");
			// The app asks for its providers by hidden names, so it finds none enabled.
			Assert.Contains("btnYes ", s.Command("open"));
			Assert.Equal(ChargeStep.GPSDisabled, AppInfo.CurrentStep);
			// Cancel records the skip, so the second resume goes straight to the main menu.
			Assert.Contains("btnCharge ", s.Command("tap btnCancel"));
			s.Command("home");
			Assert.Contains("btnCharge ", s.Command("open"));
		}
	}
}
