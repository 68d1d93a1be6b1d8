/*
 * Tests the app's rules one input at a time. They cover charge totals, tip bases, fee bands, card
 * expiry and swipe parsing, card masking, fleet type, history HTML, reservation addresses, ride
 * dates, email and phone text. Tests whose code reads statics set them first
 * (Application.MyDriverInfo, AppInfo.MyMetrics, CultureInfo.CurrentCulture) instead of relying on
 * what an earlier test left.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using ChargeCards.Utils;
using LanvoDex;
using MobileTransWebAPI.Controllers;
using Xunit;
using App = ChargeCards.Application;

namespace EnterpriseApplications.Tests
{
	// The app's own pure rules (charging, tips, fees, card entry, history, ride dates). Some read
	// Application.MyDriverInfo / AppInfo statics, so these run one at a time in the "App statics" collection.
	[Collection ("App statics")]
	public class RulesTests
	{
		/// <summary>
		/// Worked case: fare 20 + tip 3 + tolls 2 + wait 1 + booking 0.50 + airport 4 + drop 0.25 +
		/// misc 0.75 = 31.50. The 1.50 fee brings it to 33.00 unless the driver pays. TotalBase
		/// drops the tip and the fee: 31.50 - 3 = 28.50.
		/// </summary>
		[Theory]
		[InlineData (0, 33.00)]	// passenger pays the fee
		[InlineData (1, 31.50)]	// driver pays: fee left out
		[InlineData (2, 33.00)]	// split: fee still added to the card
		public void TotalChargeAddsTheFeeUnlessTheDriverPaysItAndTotalBaseLeavesOutTipAndFee (int whoPays, double total)
		{
			var c = new ChargeInfo (new DriverInfo ());
			c.Fare = 20m; c.Gratuity = 3m; c.TPFee = 1.50m; c.Tolls = 2m; c.WaitTime = 1m;
			c.BookingFee = 0.50m; c.AirportFee = 4m; c.DropFee = 0.25m; c.MiscFee = 0.75m;
			c.WhoPaysTPFee = whoPays;
			Assert.Equal ((decimal)total, c.TotalCharge);
			Assert.Equal (28.50m, c.TotalBase);
		}

		/// <summary>
		/// The Welvifen flag is read from the static Application.MyDriverInfo, not from the
		/// DriverInfo given to ChargeInfo. With it on, the tip base is 20 + 2 wait + 3 stops = 25.
		/// </summary>
		[Theory]
		[InlineData (false, 20)]
		[InlineData (true, 25)]	// Welvifen dispatch: fare + job wait time + stops
		public void TipIsFiguredOnTheFareOrOnFarePlusWaitAndStopsForWelvifenJobs (bool welvifen, int expected)
		{
			App.MyDriverInfo = new DriverInfo { DispatchWelvifen = welvifen };
			var c = new ChargeInfo (new DriverInfo ());
			c.Fare = 20m;
			c.JobDetail = new JobDetail { WaitTime = 2m, Stops = 3m };
			Assert.Equal (expected, c.TotalChargeForTip ());
		}

		/// <summary>
		/// The JobId key matches in any case. A value of only whitespace does not count, and any
		/// other key is ignored.
		/// </summary>
		[Theory]
		[InlineData ("JobId", "123", true)]
		[InlineData ("JOBID", "7", true)]
		[InlineData ("JobId", " ", false)]
		[InlineData ("TripId", "123", false)]
		public void AChargeIsARideJobWhenItsSettingsHoldANonEmptyJobId (string key, string value, bool expected)
		{
			var c = new ChargeInfo (new DriverInfo ());
			c.SettingsDict.Add (new ClassSettings (key, value));
			Assert.Equal (expected, c.RideJob);
		}

		/// <summary>
		/// Outside 1-12 the fill fails, ExpMonth stays null and ErrorMsg is set; a valid month
		/// leaves ErrorMsg null.
		/// </summary>
		[Theory]
		[InlineData (0, false)]
		[InlineData (13, false)]
		[InlineData (1, true)]
		[InlineData (12, true)]
		public void ExpiryMonthMustBe1To12 (int month, bool ok)
		{
			var c = new ChargeInfo (new DriverInfo ());
			Assert.Equal (ok, c.FillCardExpMonth (month));
			Assert.Equal (ok ? month : (int?)null, c.ExpMonth);
			Assert.Equal (ok ? null : "Invalid Exp Month", c.ErrorMsg);
		}

		/// <summary>
		/// The year is taken relative to today. Last year is expired; this year with last month is
		/// an invalid month. A two-digit year such as 30 is read as 2030, and a four-digit one is
		/// kept.
		/// </summary>
		[Theory]
		[InlineData (-1, 0, true, false, "Expiration Date is expired")]
		[InlineData (0, -1, true, false, "Expiration Month is invalid")]
		[InlineData (0, 0, true, true, null)]
		[InlineData (1, 0, false, true, null)]	// four-digit year kept as is
		public void ExpiryYearRejectsPastYearsAndPastMonthsOfThisYearAndReadsTwoDigitsAs20xx (int yearOffset, int monthOffset, bool twoDigits, bool ok, string error)
		{
			var c = new ChargeInfo (new DriverInfo ());
			c.ExpMonth = DateTime.Today.Month + monthOffset;
			int year = DateTime.Today.Year + yearOffset;
			Assert.Equal (ok, c.FillCardExpYear (twoDigits ? year % 100 : year));
			Assert.Equal (ok ? year : (int?)null, c.ExpYear);
			Assert.Equal (error, c.ErrorMsg);
		}

		/// <summary>
		/// Track 1 is %B number ^ name ^ YYMM, and the name's trailing space is trimmed. Track 2 is
		/// ; number = YYMM, and it has no holder, so CardHolder is null. "2712" gives year 2027,
		/// month 12.
		/// </summary>
		[Theory]
		[InlineData ("%B4111111111111111^DOE/JOHN ^27121010000000000?;4111111111111111=27121010000000000?", "4111111111111111", 2027, 12, "DOE/JOHN")]
		[InlineData (";5500000000000004=2905101?", "5500000000000004", 2029, 5, null)]
		[InlineData ("%BNOFIELDS?;5500000000000004=2905101?", "5500000000000004", 2029, 5, null)]	// unreadable track 1 falls back to track 2
		public void SwipeReadsTrack1ElseTrack2WithYymmExpiry (string track, string cardNo, int year, int month, string holder)
		{
			var card = new SwipedCardData (track);
			Assert.Equal (cardNo, card.CardNo);
			Assert.Equal (year, card.ExpiryYear);
			Assert.Equal (month, card.ExpiryMonth);
			Assert.Equal (holder, card.CardHolder);
		}

		/// <summary>
		/// Each track is malformed (no number, no expiry, or a cut-off field) and must throw
		/// FormatException.
		/// </summary>
		[Theory]
		[InlineData ("E?E")]
		[InlineData ("%B4111111111111111^DOE?")]
		[InlineData (";=2905101?")]
		[InlineData (";4111111111111111=29?")]
		public void ABadSwipeIsRefused (string track)
		{
			Assert.Throws<FormatException> (() => new SwipedCardData (track));
		}

		/// <summary>
		/// Sixteen digits become the first digit, ten asterisks and the last five digits; a
		/// ten-digit number is shown unchanged.
		/// </summary>
		[Theory]
		[InlineData ("4111111111111111", "4**********11111")]
		[InlineData ("4111111111", "4111111111")]
		public void SwipedCardNumberIsMaskedToFirstDigitAndLastFive (string cardNo, string shown)
		{
			Assert.Equal (shown, cardNo.CardNumberDisplay ());
		}

		/// <summary>
		/// Fee bands: 0-10 pays 0.50, 10-50 pays 1.00 and 50.01-100 pays 2.00; Settings may be
		/// null.
		/// </summary>
		static DriverInfo WithFees (Dictionary<string, string> settings) => new DriverInfo {
			Settings = settings,
			TPFeesList = "[{\"StartAmount\":0,\"EndAmount\":10,\"Fee\":0.50},{\"StartAmount\":10,\"EndAmount\":50,\"Fee\":1.00},{\"StartAmount\":50.01,\"EndAmount\":100,\"Fee\":2.00}]"
		};

		/// <summary>
		/// 10 lies in both of the first two bands, and the first one wins. 150 is above every band,
		/// so the last fee, 2.00, applies.
		/// </summary>
		[Theory]
		[InlineData (10, 0.50)]	// bands are inclusive, the first match wins
		[InlineData (30, 1.00)]
		[InlineData (150, 2.00)]	// above every band: the last band's fee
		public void FeeComesFromTheBandHoldingTheAmount (double amount, double fee)
		{
			Assert.Equal ((decimal)fee, WithFees (null).GetMelvaVoFee ((decimal)amount));
		}

		/// <summary>
		/// A per-rate of 10 charges per started unit: 23.50 makes 3 units × 0.25 = 0.75, and 20
		/// makes exactly 2 units, 0.50. A max of 0.60 caps 0.75. A per-rate or max of 0 means a
		/// flat fee and no cap.
		/// </summary>
		[Theory]
		[InlineData ("0.75", "0", "0", 23.50, 0.75)]	// flat fee
		[InlineData ("0.25", "10", "0", 23.50, 0.75)]	// per started 10: 3 units
		[InlineData ("0.25", "10", "0", 20, 0.50)]	// exact multiple: 2 units
		[InlineData ("0.25", "10", "0.60", 23.50, 0.60)]	// capped
		public void SmartPhoneFeeSettingsOverrideTheFeeTable (string amt, string perRate, string max, double amount, double fee)
		{
			var d = WithFees (new Dictionary<string, string> { { "SmartPhoneFeeAmt", amt }, { "SmartPhoneFeeAmtPerRate", perRate }, { "SmartPhoneFeeMaxAmt", max } });
			Assert.Equal ((decimal)fee, d.GetMelvaVoFee ((decimal)amount));
		}

		/// <summary>
		/// A null or "taxi" service type counts as taxi in any case, but DispatchCarmel turns that
		/// off; Limo never counts.
		/// </summary>
		[Theory]
		[InlineData (null, false, true)]
		[InlineData ("taxi", false, true)]
		[InlineData ("Taxi", true, false)]
		[InlineData ("Limo", false, false)]
		public void TaxiFleetIsTaxiServiceOrNoneAndNotCarmel (string serviceType, bool carmel, bool expected)
		{
			Assert.Equal (expected, new DriverInfo { ServiceType = serviceType, DispatchCarmel = carmel }.IsTaxiFleet ());
		}

		/// <summary>
		/// HasBankInfo puts the Bank Account section first. A 330-pixel screen at density 1 gives a
		/// page viewport of 320. A '#' in the data is shown as '$', and the {TITLE} placeholder
		/// must be replaced.
		/// </summary>
		[Fact]
		public void HistoryShowsEachSectionWithItsOwnCountsAndHashAsDollar ()
		{
			AppInfo.MyMetrics = new Android.Util.DisplayMetrics { WidthPixels = 330, ScaledDensity = 1f };
			App.MyDriverInfo = new DriverInfo { HasBankInfo = true };
			var r = new TransListResult { Trans = "A1,#5.00|A2,#6.00", PaidTrans = "P1|P2", PendingTrans = "Q1" };
			string html = r.GetResultAsHTML (true);
			Assert.StartsWith ("<table>  <tr><th class=\"first\">Bank Account</th>", html);
			Assert.Contains ("content=\"width=320\"", html);
			Assert.Contains ("Unpaid: 5 vouchers - 2 needing adjustments.", html);
			Assert.Contains ("UNPAID TRANSACTIONS: 1", html);
			Assert.Contains ("VOUCHERS PAID: 2", html);
			Assert.Contains ("<td class=\"first\">A1,$5.00</td>", html);
			Assert.DoesNotContain ("{TITLE}", html);
		}

		/// <summary>
		/// en-US is set so the voucher sum 12.50 + 7.50 prints as $20.00.
		/// </summary>
		[Fact]
		public void MasterVoucherHistorySumsTheVouchersAndListsTheMasterVouchers ()
		{
			CultureInfo.CurrentCulture = new CultureInfo ("en-US");
			AppInfo.MyMetrics = new Android.Util.DisplayMetrics { WidthPixels = 330, ScaledDensity = 1f };
			App.MyDriverInfo = new DriverInfo ();
			var r = new TransListResult { IsMasterVoucher = true, Trans = "V1,$12.50|V2,$7.50", MasterVoucher = "MV1,$20.00|MV2,$4.00" };
			string html = r.GetResultAsHTML (true);
			Assert.Contains ("Paid: 2 vouchers - Total: $20.00", html);
			Assert.Contains ("New Master Voucher created with 2 child vouchers.", html);
			Assert.Contains ("<td>MV2,$4.00</td>", html);
		}

		/// <summary>
		/// Adjustments count 3 swipes + 2 manual, plus the 4 master voucher children when
		/// CreateMasterVoucher is on: 9 instead of 5. The page opens only once, at index 0.
		/// </summary>
		[Theory]
		[InlineData (true, "Unpaid: 9 adjustments - 3 Swipes")]
		[InlineData (false, "Unpaid: 5 adjustments - 3 Swipes")]	// master voucher children count only when the driver makes master vouchers
		public void UnredeemedSwipesCountSwipesManualAndMasterVoucherChildren (bool createMasterVoucher, string title)
		{
			App.MyDriverInfo = new DriverInfo { CreateMasterVoucher = createMasterVoucher };
			var r = new TransListResult { UnPaidSwipe = "S1|S2|S3", UnPaidManual = "M1|M2", MasterVoucher = "C1|C2|C3|C4" };
			string html = r.GetUnPaidResultsAsHTML ();
			Assert.Contains (title, html);
			Assert.Contains ("2 Manual", html);
			Assert.Equal (createMasterVoucher, html.Contains ("New Master Voucher created with 4 child vouchers."));
			Assert.Equal (0, html.LastIndexOf ("<html><body>"));	// only the swipe section opens the page
		}

		/// <summary>
		/// Only the exact lowercase reservation number counts as practice; another case or null
		/// does not.
		/// </summary>
		[Theory]
		[InlineData ("show3245", true)]
		[InlineData ("SHOW3246", false)]
		[InlineData (null, false)]
		public void PracticeJobIsReservationShow3245 (string reservationNo, bool expected)
		{
			Assert.Equal (expected, new RideService.RideReservation { ReservationNo = reservationNo }.IsPracticeJob);
		}

		/// <summary>
		/// PickUpAddress adds a blank PICKUP entry to an empty route, while DropOffAddress only
		/// returns null.
		/// </summary>
		[Fact]
		public void PickUpIsFoundOrAddedBlankWhileDropOffIsOnlyFound ()
		{
			var job = new RideService.RideReservation { RouteAddresses = new List<RideService.RideAddress> {
				new RideService.RideAddress { Type = "DROPOFF", City = "B" }, new RideService.RideAddress { Type = "PICKUP", City = "A" } } };
			Assert.Equal ("A", job.PickUpAddress ().City);
			Assert.Equal ("B", job.DropOffAddress ().City);
			Assert.Equal (2, job.RouteAddresses.Count);

			var empty = new RideService.RideReservation ();
			Assert.Null (empty.DropOffAddress ());
			Assert.Equal ("PICKUP", empty.PickUpAddress ().Type);
			Assert.Single (empty.RouteAddresses);
		}

		/// <summary>
		/// Under en-US, a date of this month in the ride template is left as is by FixDateTime and
		/// parses back. ToDateTime throws on ISO text, and FixDateTime rewrites day-first 12- or
		/// 24-hour text as ISO.
		/// </summary>
		[Fact]
		public void RideDatesOfThisMonthParseMonthFirstDayFirstOnesBecomeIsoAndIsoTextIsRefused ()
		{
			CultureInfo.CurrentCulture = new CultureInfo ("en-US");
			var first = new DateTime (DateTime.Now.Year, DateTime.Now.Month, 1, 10, 0, 0);
			string text = first.ToString (DateUtils.kRideServiceDateTemplate, CultureInfo.InvariantCulture);
			Assert.Equal (text, text.FixDateTime ());
			Assert.Equal (first, text.ToDateTime ());
			Assert.Throws<FormatException> (() => "2026-12-14T10:00:00".ToDateTime ());
			// Day-first device text from another month (12- or 24-hour) is rewritten as ISO.
			Assert.Equal ("2099-06-22T12:16:30", "22/06/2099 12:16:30 p.m.".FixDateTime ());
			Assert.Equal ("2099-06-22T18:05:00", "22/06/2099 18:05:00".FixDateTime ());
			// A past one too, though it does not read month-first.
			Assert.Equal ("2013-06-22T12:16:30", "22/06/2013 12:16:30 p.m.".FixDateTime ());
		}

		/// <summary>
		/// 1700000000 epoch seconds is 2023-11-14 22:13:20 UTC, and the conversion works both ways.
		/// </summary>
		[Fact]
		public void GpsEpochSecondsRoundTripInUtc ()
		{
			var utc = new DateTime (2023, 11, 14, 22, 13, 20, DateTimeKind.Utc);
			Assert.Equal (1700000000d, utc.ToEpochTime ());
			Assert.Equal (utc, DateUtils.FromEpochTime (1700000000L));
		}

		/// <summary>
		/// A plain phone number, a missing domain or a space in the local part makes the receipt
		/// address not an email.
		/// </summary>
		[Theory]
		[InlineData ("john.doe@mail.example.com", true)]
		[InlineData ("a+b@x.io", true)]
		[InlineData ("5551234567", false)]
		[InlineData ("john@", false)]
		[InlineData ("john doe@x.com", false)]
		public void ReceiptGoesByEmailOnlyForAnEmailAddress (string to, bool isEmail)
		{
			Assert.Equal (isEmail, to.IsEmail ());
		}

		/// <summary>
		/// Dots, dashes and brackets are replaced by the (NNN) NNN-NNNN form, and trailing digits
		/// become an x extension. An empty input stays empty once TrimEnd removes the padding.
		/// </summary>
		[Theory]
		[InlineData ("904-555-1234", "(904) 555-1234")]
		[InlineData ("(904) 555.1234", "(904) 555-1234")]
		[InlineData ("904 555 1234 12", "(904) 555-1234 x12")]
		[InlineData ("", "")]
		public void PhoneNumbersAreCleanedAndShownWithAnOptionalExtension (string phone, string shown)
		{
			Assert.Equal (shown, phone.FormattedPhoneNumber ().TrimEnd ());
		}
	}
}
