/*
 * Runs charge jobs through an AppSession by scripted commands (taps, keypad digits, signature
 * strokes, dialog answers) and checks both the screen text each command returns and the records
 * the test server keeps. The helpers build on each other. Session merges settings and logs in, Key
 * types digits and then OK, and Card keys number, expiry and CVV. KeyedCard adds the Charge tap
 * and the fare in front of Card, and Sign draws, confirms and waits for approval. Some checks read
 * app statics (AppInfo.CurrentStep, Application.ChargeInfo), so they see the state left by the
 * last command.
 */
using System.Linq;
using ChargeCards.Enums;
using ChargeCards.Utils;
using Newtonsoft.Json.Linq;
using Xunit;

// Charging a card (jobs B1-B8) as driver 1001 does it on the phone: the main menu's Charge button, who pays the fee, fare and
// extra fees, the keyed card, tip, confirmation, signature, the charge request, receipt and the driver's total; a kiosk voucher.
public class JobsChargeTests
{
	// Driver 1001 at the main menu, with pSettings (DriverInfo fields as the server sends them) added to the record first.
	static AppSession Session(string pSettings = "{}")
	{
		// The settings are merged into Drivers[0] before LogIn, so the record already carries them
		// when the driver logs in.
		var s = new AppSession("2125550101");
		s.State.Drivers[0].Merge(JObject.Parse(pSettings));
		s.LogIn("2125550101", "1234");
		return s;
	}

	// Taps the digits on the keypad, then OK; returns the screen after it.
	static string Key(AppSession s, string pDigits)
	{
		// Each character is its own tap on btnKey plus that character. Amounts are keyed in cents,
		// so "2500" is shown as 25.00 (see B4).
		foreach (var c in pDigits)
			s.Command("tap btnKey" + c);
		return s.Command("tap btnOk");
	}

	// The message form's text (it is shown in a web view).
	static string Message() => ChargeCards.Application.MyApplication.FindViewById<Android.Webkit.WebView>(ChargeCards.Resource.Id.webview1)?.Data;

	// A card keyed in: number, expiry, CVV; returns the tip screen.
	static string Card(AppSession s, string pCardNo = "4111111111111111")
	{
		// The expiry is keyed as MMYY: "1230" becomes month 12 and year 2030 in B4. The CVV's Key
		// returns the screen that follows it.
		Key(s, pCardNo);
		Key(s, "1230");
		return Key(s, "123");
	}

	// From the main menu to the tip screen: the fare, then a keyed card.
	static string KeyedCard(AppSession s, string pFareCents)
	{
		// The fare is keyed right after Charge, so with default settings no who-pays question
		// comes first; B1 turns that question on.
		s.Command("tap btnCharge");
		Key(s, pFareCents);
		return Card(s);
	}

	// The passenger signs and the driver confirms the signature: the charge goes to the server.
	static string Sign(AppSession s)
	{
		// Sign waits with Until for the approval text rather than taking the OK's screen, because
		// the charge request answers later.
		s.Command("draw signaturePad 10,10 60,40 120,20");
		s.Command("tap btnOk");
		return s.Until("TripChargeTV TextView \"Charge Approved\"");
	}

	/// <summary>
	/// The driver-pays choice leaves the fee off the card. Fare 25.00 plus the 5.00 first tip gives
	/// a total of 30.00, and the server takes the 1.50 fee from the driver: 30 - 1.5 = 28.5.
	/// </summary>
	[Fact]
	public void B1_TheDriverPaysTheFeeOutOfHisTotalWhenHeSaysSo()
	{
		// JObject.Parse accepts the unquoted names and single quotes in this settings text;
		// DisplayExtraFees is a string, not a bool.
		using (var s = Session("{ AskWhoPaysTPFee: true, Settings: { DisplayExtraFees: 'true' } }"))
		{
			var screen = s.Command("tap btnCharge");
			Assert.Contains("who_pays_melvavo_fee_btn_passengerpays Button \"PASSENGER PAYS TO BACK SEAT\"", screen);
			Assert.DoesNotContain("who_pays_melvavo_fee_btn_driverpays_split", screen);
			s.Command("tap who_pays_melvavo_fee_btn_driverpays");
			Key(s, "2500");
			s.Command("tap btnConfirmBase");
			Card(s);
			screen = s.Command("tap btnTip1");
			Assert.DoesNotContain("MelvaVo Fee", screen);
			// The \D? in the pattern allows an optional currency sign before the amount.
			Assert.Matches("tvValue TextView \"\\D?30\\.00\"", screen);
			s.Command("tap button_confirm");
			Sign(s);
			var charge = s.State.Charges.Single();
			Assert.Equal((30m, 1.5m, 28.5m), ((decimal)charge["Total"], (decimal)charge["DriverFee"], (decimal)charge["DriverTotal"]));
			// Leaving the receipt screen shows the driver's total. There the fee appears as -1.50,
			// while Taxi Total stays at the full 30.00.
			screen = s.Command("tap ivCancel");
			Assert.Contains("tvValue TextView \"-1.50\"", screen);
			Assert.Contains("tvTitle TextView \"Taxi Total\"\n    tvValue TextView \"30.00\"", screen);
		}
	}

	/// <summary>
	/// With extra fees shown, the fare keypad leads to a fee list. The picked row takes 5.50, so
	/// the new total is 25.00 + 5.50 = 30.50, and only btnConfirmBase moves on to the card number.
	/// </summary>
	[Fact]
	public void B2_ExtraFeesAreAddedOnConfirmBaseBeforeTheCard()
	{
		using (var s = Session("{ Settings: { DisplayExtraFees: 'true' } }"))
		{
			s.Command("tap btnCharge");
			Assert.Contains("txtTitle TextView \"Tolls\"", Key(s, "2500"));
			s.Command("pick lvDetails 1");
			var screen = Key(s, "550");
			Assert.Matches("txtValue TextView \"\\D?5\\.50\"", screen);
			Assert.Matches("txtValue TextView \"\\D?30\\.50\"", screen);
			s.Command("tap btnConfirmBase");
			Assert.Equal(ChargeStep.CardNumber, AppInfo.CurrentStep);
		}
	}

	/// <summary>
	/// A fare of 2.00 is refused with 2.5 named in the message, and 600.00 is refused with 500
	/// named. After both refusals the step is still Fare.
	/// </summary>
	[Fact]
	public void B2_FareBelowTheStartingFareOrAboveTheSwipeLimitIsRefused()
	{
		using (var s = Session())
		{
			s.Command("tap btnCharge");
			Key(s, "200");
			Assert.Contains(">2.5<", Message());
			// OK closes the message and gives back the fare keypad for the next try.
			s.Command("tap btnOk");
			Key(s, "60000");
			Assert.Contains(">500<", Message());
			Assert.Equal(ChargeStep.Fare, AppInfo.CurrentStep);
		}
	}

	/// <summary>
	/// The keyed values end up in Application.ChargeInfo as they were typed. The expiry is split
	/// into month and four-digit year.
	/// </summary>
	[Fact]
	public void B4_KeyedCardGoesThroughExpiryAndCvvToTheTip()
	{
		using (var s = Session())
		{
			Assert.Matches("txtConfirmFare TextView \"Fare \\D?25\\.00\"", KeyedCard(s, "2500"));
			var charge = ChargeCards.Application.ChargeInfo;
			Assert.Equal(("4111111111111111", 12, 2030, "123"), (charge.CardNo, charge.ExpMonth.Value, charge.ExpYear.Value, charge.CVV));
		}
	}

	/// <summary>
	/// Three bad entries each keep the driver at their step until OK: 15 digits, a 2020 expiry and
	/// a two-digit CVV. A verification amount of 20 under the 25.00 fare adds the BillingZip step
	/// before the tip.
	/// </summary>
	[Fact]
	public void B4_ShortCardNumberExpiredCardAndShortCvvKeepTheDriverAtTheStepAndAZipIsAskedOverTheVerificationAmount()
	{
		using (var s = Session("{ PassengerVerificationAmt: 20 }"))
		{
			s.Command("tap btnCharge");
			Key(s, "2500");
			Key(s, "411111111111111");
			Assert.Equal(ChargeStep.CardNumber, AppInfo.CurrentStep);
			s.Command("tap btnOk");
			Key(s, "4111111111111111");
			Assert.Contains("tvTitle TextView \"Card expiry year is not valid\"", Key(s, "0120"));
			Assert.Contains("Expiration Date is expired", Message());
			s.Command("tap btnOk");
			Key(s, "1230");
			Assert.Contains("tvTitle TextView \"We did not uderstund the input\"", Key(s, "12"));
			Assert.Equal(ChargeStep.CardCVV, AppInfo.CurrentStep);
			s.Command("tap btnOk");
			Key(s, "123");
			s.Command("tap btnOk");
			Assert.Equal(ChargeStep.BillingZip, AppInfo.CurrentStep);
			Assert.Contains("btnTip1", Key(s, "10001"));
			Assert.Equal("10001", ChargeCards.Application.ChargeInfo.ZipCode);
		}
	}

	/// <summary>
	/// A typed tip of 7.00 plus the 1.50 fee gives 25.00 + 7.00 + 1.50 = 33.50 on the confirm
	/// screen.
	/// </summary>
	[Fact]
	public void B5_TypedTipAndTheFeeShowOnConfirmTotal()
	{
		using (var s = Session("{ Settings: { DisplayExtraFees: 'true' } }"))
		{
			s.Command("tap btnCharge");
			Key(s, "2500");
			s.Command("tap btnConfirmBase");
			Card(s);
			s.Command("tap btnTip4");
			var screen = Key(s, "700");
			Assert.Matches("tvValue TextView \"\\D?7\\.00\"", screen);
			Assert.Matches("tvValue TextView \"\\D?1\\.50\"", screen);
			Assert.Matches("tvValue TextView \"\\D?33\\.50\"", screen);
			Assert.Contains("button_confirm Button \"Confirm Total\"", screen);
		}
	}

	/// <summary>
	/// On an 8.00 fare the first tip button gives 2.00. A typed tip of 9.00 is over the fare and is
	/// refused with 8 in the message. OK goes back to the tip buttons and leaves Gratuity at 0.
	/// </summary>
	[Fact]
	public void B5_SmallFaresTipInDollarsAndATypedTipIsCappedAtTheFare()
	{
		using (var s = Session())
		{
			KeyedCard(s, "800");
			Assert.Matches("txtTip TextView \"Tip:    \\D?2\\.00\"", s.Command("tap btnTip1"));
			s.Command("tap btnCancel");
			KeyedCard(s, "800");
			s.Command("tap btnTip4");
			Key(s, "900");
			Assert.Contains(">8<", Message());
			Assert.Contains("btnTip1", s.Command("tap btnOk"));
			Assert.Equal(0m, ChargeCards.Application.ChargeInfo.Gratuity);
		}
	}

	/// <summary>
	/// A cleared signature pad makes OK raise the No Signature dialog, and the positive answer lets
	/// the driver sign again. The server keeps only the card's last four digits, behind XXXX.
	/// </summary>
	[Fact]
	public void B6_SignedChargeIsSentAndRecordedByTheServer()
	{
		using (var s = Session())
		{
			KeyedCard(s, "2500");
			Assert.Matches("txtTotal TextView \"Total:    \\D?30\\.00\"", s.Command("tap btnTip1"));
			s.Command("tap btnOk");
			s.Command("draw signaturePad 10,10 60,40");
			s.Command("tap btnSigClear");
			Assert.Contains("dialog \"No Signature\"", s.Command("tap btnOk"));
			s.Command("answer positive");
			Sign(s);
			var charge = s.State.Charges.Single();
			Assert.Equal((1001L, 25m, 5m, 30m, "XXXX1111"), ((long)charge["DriverID"], (decimal)charge["Fare"], (decimal)charge["Tip"], (decimal)charge["Total"], (string)charge["CardNo"]));
		}
	}

	/// <summary>
	/// The server refuses this card number, so nothing is recorded. Its message is shown under
	/// TRANSACTION FAILURE, and OK returns to the main menu.
	/// </summary>
	[Fact]
	public void B6_ChargeTheServerRefusesShowsTransactionFailure()
	{
		using (var s = Session())
		{
			s.Command("tap btnCharge");
			Key(s, "2500");
			Card(s, "4111111111111112");
			s.Command("tap btnTip1");
			s.Command("tap btnOk");
			s.Command("draw signaturePad 10,10 60,40 120,20");
			s.Command("tap btnOk");
			s.Until("tvTitle TextView \"TRANSACTION FAILURE\"");
			Assert.Contains("Invalid card number", Message());
			Assert.Empty(s.State.Charges);
			Assert.Contains("btnCharge ", s.Command("tap btnOk"));
		}
	}

	/// <summary>
	/// The driver's total screen shows the server's voucher number for the charge. The SMS receipt
	/// reaches the server later, so ServerFixture.Until waits for it.
	/// </summary>
	[Fact]
	public void B7_ReceiptBySmsThenTheDriversTotal()
	{
		using (var s = Session())
		{
			KeyedCard(s, "2500");
			s.Command("tap btnTip1");
			s.Command("tap btnOk");
			Sign(s);
			s.Command("tap ivSendSms");
			Key(s, "6465550199");
			var screen = s.Command("tap btnOk");
			Assert.Contains("tvTitle TextView \"Driver's Total\"", screen);
			Assert.Contains("tvValue TextView \"30.00\"", screen);
			Assert.Contains("tvValue TextView \"" + s.State.Charges.Single()["VoucherNo"] + "\"", screen);
			Assert.Contains("btnCharge ", s.Command("tap btnOk"));
			ServerFixture.Until(() => s.State.Receipts.Count > 0);
			Assert.Equal("6465550199", (string)s.State.Receipts.Single()["ReceiptTo"]);
		}
	}

	/// <summary>
	/// An address without @ is refused. The step stays ReceiptToEMail and the email field is shown
	/// again until a valid address is typed.
	/// </summary>
	[Fact]
	public void B7_ReceiptGoesOnlyToAValidEmailAddress()
	{
		using (var s = Session())
		{
			KeyedCard(s, "2500");
			s.Command("tap btnTip1");
			s.Command("tap btnOk");
			Sign(s);
			s.Command("tap ivSendEMail");
			s.Command("type txtEMailAddress rider.example.com");
			s.Command("tap btnOk");
			Assert.Equal(ChargeStep.ReceiptToEMail, AppInfo.CurrentStep);
			Assert.Contains("txtEMailAddress EditText", s.Command("tap btnOk"));
			s.Command("type txtEMailAddress rider@example.com");
			Assert.Contains("relLayout RelativeLayout", s.Command("tap btnOk"));
			Assert.Equal(ChargeStep.ReceiptSent, AppInfo.CurrentStep);
			ServerFixture.Until(() => s.State.Receipts.Count > 0);
			Assert.Equal("rider@example.com", (string)s.State.Receipts.Single()["ReceiptTo"]);
		}
	}

	/// <summary>
	/// With ChargeKioskSlip the first menu button opens the voucher entry. The server checks the
	/// voucher number against the card's last four digits before the Fare step, hence the wait. The
	/// charge's voucher number is then stored on the kiosk voucher as ChargeVoucherNo.
	/// </summary>
	[Fact]
	public void B8_KioskVoucherIsCheckedByTheCardsLastDigitsAndCharged()
	{
		using (var s = Session("{ ChargeKioskSlip: true }"))
		{
			s.Command("pick gridMenuButtons 0");
			Key(s, "400012345678");
			Key(s, "1111");
			ServerFixture.Until(() => AppInfo.CurrentStep == ChargeStep.Fare);
			Key(s, "2500");
			Key(s, "300");
			s.Command("tap btnTip1");
			s.Command("tap btnOk");
			Sign(s);
			Assert.Equal(33m, (decimal)s.State.Charges.Single()["Total"]);
			Assert.Equal(s.State.Charges.Single()["VoucherNo"], s.State.KioskVouchers[0]["ChargeVoucherNo"]);
		}
	}

	/// <summary>
	/// Last digits that don't match the voucher end in a Server Error and a return to the main
	/// menu.
	/// </summary>
	[Fact]
	public void B8_VoucherWithOtherCardDigitsIsRefused()
	{
		using (var s = Session("{ ChargeKioskSlip: true }"))
		{
			s.Command("pick gridMenuButtons 0");
			Key(s, "400012345678");
			Key(s, "4242");
			s.Until("tvTitle TextView \"Server Error\"");
			Assert.Equal(ChargeStep.MainMenu, AppInfo.CurrentStep);
		}
	}
}
