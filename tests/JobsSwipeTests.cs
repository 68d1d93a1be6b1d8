using ChargeCards.Enums;
using ChargeCards.Utils;
using Xunit;
using App = ChargeCards.Application;

// B3 Swipe the card: the app opens the reader the driver's PrinterType names at its first main menu (5 RenveDex, 6 UniMag),
// its Swipe step starts the reader, and the reader's listener fills the charge from the card and moves on to the Tip step.
public class JobsSwipeTests
{
	// Driver 1001 (reader type pPrinterType on the server) at the main menu with that reader plugged in.
	static AppSession Start(string pPrinterType)
	{
		var s = new AppSession("2125550101");
		s.State.Drivers[0]["PrinterType"] = pPrinterType;
		s.LogIn("2125550101", "1234");
		s.Command(pPrinterType == "5" ? "plug renvedex" : "plug unimag");
		return s;
	}

	// Taps the digits on the keypad, then OK; returns the screen after it.
	static string Key(AppSession pSession, string pDigits)
	{
		foreach (var c in pDigits)
			pSession.Command("tap btnKey" + c);
		return pSession.Command("tap btnOk");
	}

	// The main menu's Charge with a fare of 25.00: the app goes to its Swipe step, which starts the reader.
	static void ChargeFare(AppSession pSession)
	{
		pSession.Command("tap btnCharge");
		Key(pSession, "2500");
		Assert.Equal(ChargeStep.Swipe, AppInfo.CurrentStep);
	}

	// The message form's text (it is shown in a web view).
	static string Message() => App.MyApplication.FindViewById<Android.Webkit.WebView>(ChargeCards.Resource.Id.webview1)?.Data;

	[Fact]
	public void RenveDexSwipeFillsTheChargeAndMovesToTip()
	{
		using var session = Start("5");
		Assert.NotNull(App.RenveDexReaderController);
		Assert.Null(App.MilaRexReaderController);
		ChargeFare(session);
		var screen = session.Command("swipe 1 FFFF0001 A1B2C3 40 37 4111********1111 1227 DOE/JOHN");
		Assert.Contains("btnTip1", screen);
		var charge = App.ChargeInfo;
		Assert.Equal(("4111********1111", "DOE/JOHN", 12, 2027), (charge.maskedCardNumber, charge.CardHolder, charge.ExpMonth, charge.ExpYear));
		Assert.Equal(("A1B2C3", "FFFF0001", true), (charge.SwipeData, charge.KSN, charge.renveDexEncrypted));
		Assert.Equal(ChargeStep.Tip, AppInfo.CurrentStep);
	}

	[Fact]
	public void UniMagSwipeReadsTheTrackDataAndMovesToTip()
	{
		using var session = Start("6");
		Assert.NotNull(App.MilaRexReaderController);
		Assert.Null(App.RenveDexReaderController);
		ChargeFare(session);
		var screen = session.Command("swipe %B4111111111111111^DOE/JOHN^2712101?;4111111111111111=2712101?");
		Assert.Contains("btnTip1", screen);
		var charge = App.ChargeInfo;
		Assert.Equal(("4111111111111111", "DOE/JOHN", 12, 2027), (charge.CardNo, charge.CardHolder, charge.ExpMonth, charge.ExpYear));
		Assert.False(charge.renveDexEncrypted);
		Assert.Equal(ChargeStep.Tip, AppInfo.CurrentStep);
	}

	[Fact]
	public void SwipeThatTimesOutGoesBackToTheMainMenu()
	{
		using var session = Start("6");
		ChargeFare(session);
		Assert.Contains("btnCharge ", session.Command("timeout"));
		Assert.Equal(ChargeStep.MainMenu, AppInfo.CurrentStep);
	}

	[Fact]
	public void RenveDexBadSwipesEndInKeyedEntryAndUnplugGoesToTheMainMenu()
	{
		using var session = Start("5");
		ChargeFare(session);
		// Each bad swipe is counted and reported; OK starts the reader again, until the third sends the driver to key the card in.
		for (int i = 1; i <= 3; i++)
		{
			Assert.Contains("tvTitle TextView \"Error\"", session.Command("swipe DECODE_SWIPE_FAIL"));
			Assert.Contains("The card could not be read. Please swipe again.", Message());
			Assert.Equal(i, App.BadSwipeCount);
			session.Command("tap btnOk");
			Assert.Equal(i < 3 ? ChargeStep.Swipe : ChargeStep.CardNumber, AppInfo.CurrentStep);
		}
		// A driver taking dispatch jobs is told the reader is gone and sent to the main menu.
		Assert.Contains("tvTitle TextView \"Card Reader Disconnected\"", session.Command("unplug"));
		Assert.Equal(ChargeStep.MainMenu, AppInfo.CurrentStep);
	}

	[Fact]
	public void UniMagUnreadableCardIsReportedAndUnplugLeadsToKeyedEntry()
	{
		using var session = Start("6");
		ChargeFare(session);
		Assert.Contains("tvTitle TextView \"MilaRex Swipe Error\"", session.Command("swipe no track data"));
		Assert.Null(App.ChargeInfo.SwipeData);
		session.Command("tap btnOk");
		Assert.Equal(ChargeStep.Swipe, AppInfo.CurrentStep);
		Assert.Contains("tvTitle TextView \"Hardware Connection\"", session.Command("unplug"));
		Assert.Equal(ChargeStep.MainMenu, AppInfo.CurrentStep);
		// With the reader gone the card is keyed in; its CVV leads on to the tip (no RenveDex reader to ask about).
		session.Command("tap btnOk");
		session.Command("tap btnCharge");
		Key(session, "2500");
		Assert.Equal(ChargeStep.CardNumber, AppInfo.CurrentStep);
		Key(session, "4111111111111111");
		Key(session, "1230");
		Assert.Contains("btnTip1", Key(session, "123"));
	}

	[Fact]
	public void PracticeSwipeShowsTheCardAndWaitsForTheNext()
	{
		using var session = Start("5");
		// With no fare the bad-swipe limit does not apply.
		App.BadSwipeCount = 3;
		// The main menu's Help offers Practice Swipe while a reader is present.
		Assert.Contains("[2] \"Practice Swipe\"", session.Command("pick gridMenuButtons 3"));
		session.Command("pick grid_menu_buttons 2");
		Assert.Equal(ChargeStep.Swipe, AppInfo.CurrentStep);
		Assert.Contains("tvTitle TextView \"Check Card\"", session.Command("swipe 1 FFFF0001 A1B2C3 40 37 4111********1111 1227 DOE/JOHN"));
		Assert.Contains("DOE/JOHN\n4111********1111", Message());
		Assert.Equal(ChargeStep.PracticeSwipe, AppInfo.CurrentStep);
		// Yes starts the reader again for the next practice card.
		session.Command("tap btnYes");
		Assert.Contains("tvTitle TextView \"Check Card\"", session.Command("swipe 1 FFFF0002 D4E5F6 40 37 5500********0004 0128 ROE/JANE"));
	}

	[Fact]
	public void UniMagPracticeSwipeShowsTheCard()
	{
		using var session = Start("6");
		session.Command("pick gridMenuButtons 3");
		session.Command("pick grid_menu_buttons 2");
		Assert.Contains("tvTitle TextView \"Check Card\"", session.Command("swipe %B4111111111111111^DOE/JOHN^2712101?;4111111111111111=2712101?"));
		Assert.Contains("DOE/JOHN\n4**********11111", Message());
		Assert.Equal(ChargeStep.PracticeSwipe, AppInfo.CurrentStep);
	}
}
