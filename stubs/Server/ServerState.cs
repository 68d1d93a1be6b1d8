// Stand-in for the app's back-end web services: the records and rules behind the routes in Program.cs,
// held in memory and seeded from data.json. Records use the field names of the app's own classes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

/// <summary>
/// One instance serves every route. Program's Reply locks it around each call, and Book and
/// PassengerCancel take the same lock, so the lists and counters below change under one lock.
/// </summary>
public class ServerState
{
	// The date form the app reads back (StringUtils.ToDateTime and Convert.ToDateTime), always UTC.
	public const string DateFormat = LanvoDex.DateUtils.kRideServiceDateTemplate;
	static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
	/// <summary>
	/// Maps the Status strings a driver's app sends to the PushAlertCode kept on a reservation;
	/// Book starts every ride at 10, an offer. ReservationUpdate closes a ride at 90 and above, so
	/// a rejection, a cancel, 100 and 1000 all end it. Several names share a code: InProgress and
	/// DRIVER MOVING are both 50.
	/// </summary>
	static readonly Dictionary<string, int> StatusCodes = new Dictionary<string, int> {
		["DRIVER OPTED"] = 20, ["ON LOCATION"] = 40, ["DRIVER MOVING"] = 50, ["InProgress"] = 50, ["COMPLETED"] = 60,
		["RIDE COMPLETED"] = 1000, ["DRIVER REJECTED"] = 90, ["Cancel"] = 90, ["RIDE CANCELLED"] = 100 };

	/// <summary>
	/// The parsed seed file, still read at request time for DriverDefaults, Affiliates, States and
	/// LicenseClasses.
	/// </summary>
	readonly JObject mData;
	/// <summary>
	/// Vehicles, KioskVouchers and MasterVouchers hold the very objects inside mData, so marking a
	/// kiosk voucher charged or a master voucher paid changes those objects; Drivers holds merged
	/// copies instead.
	/// </summary>
	public readonly List<JObject> Drivers, Vehicles, KioskVouchers, MasterVouchers;
	/// <summary>
	/// The methods below only append to these lists: Charge, Book, Receipt, MessageRead and
	/// PracticeBooking.
	/// </summary>
	public readonly List<JObject> Charges = new List<JObject>(), Reservations = new List<JObject>(),
		Receipts = new List<JObject>(), MessageReads = new List<JObject>(), PracticeBookings = new List<JObject>();
	/// <summary>
	/// The latest GPS pulse body per DriverID; PracticeBooking puts its pickup there.
	/// </summary>
	public readonly Dictionary<long, JObject> LastPulse = new Dictionary<long, JObject>();
	/// <summary>
	/// Picture bytes by name, profile or license followed by the DriverID. A new upload replaces
	/// the old one, and the Picture route in Program.cs serves them.
	/// </summary>
	public readonly Dictionary<string, byte[]> Pictures = new Dictionary<string, byte[]>();
	// The driver whose device logged in last: ride calls and profile updates carry DriverID 0.
	JObject mLastLogin;
	/// <summary>
	/// One counter numbers drivers, affiliate drivers, reservations and messages, so none share an
	/// ID; a new driver takes two steps. mNextVoucher feeds both 12-digit charge numbers
	/// (100000000000 + n) and 9-digit master voucher numbers (100000000 + n): a first charge gets
	/// 100000000001, and a master voucher made after it gets 100000002.
	/// </summary>
	long mNextID = 9000, mNextVoucher = 0;
	/// <summary>
	/// Draws the six-digit auth codes of charges.
	/// </summary>
	readonly Random mRandom = new Random();

	public ServerState(string pFile)
	{
		// A missing file throws here, and a missing Drivers, Vehicles, KioskVouchers or
		// MasterVouchers section makes the LINQ calls below throw, so construction fails rather
		// than leaving the state half-seeded.
		mData = JObject.Parse(File.ReadAllText(pFile));
		// Arrays in a seed driver replace the default arrays instead of being merged item by item,
		// and an explicit null in a seed driver overwrites the default value.
		var merge = new JsonMergeSettings { MergeArrayHandling = MergeArrayHandling.Replace, MergeNullValueHandling = MergeNullValueHandling.Merge };
		// Each seed driver is a fresh deep copy of DriverDefaults with the entry laid over it, so
		// drivers share no objects with the defaults. A default PushMessages array of two items
		// and a driver's own array of one gives that one item.
		Drivers = mData["Drivers"].Select(d => { var r = (JObject)mData["DriverDefaults"].DeepClone(); r.Merge(d, merge); return r; }).ToList();
		// Cast throws InvalidCastException if an entry in these sections is not a JSON object.
		Vehicles = mData["Vehicles"].Cast<JObject>().ToList();
		KioskVouchers = mData["KioskVouchers"].Cast<JObject>().ToList();
		MasterVouchers = mData["MasterVouchers"].Cast<JObject>().ToList();
	}

	/// <summary>
	/// Keeps the digits and then the last ten of them, so "+1 (555) 123-4567" and "5551234567"
	/// compare equal; null gives "".
	/// </summary>
	static string Last10(string s) { var d = new string((s ?? "").Where(char.IsDigit).ToArray()); return d.Length > 10 ? d.Substring(d.Length - 10) : d; }
	/// <summary>
	/// A missing field or JSON null gives 0.
	/// </summary>
	static decimal M(JToken o, string f) => (decimal?)o[f] ?? 0;
	/// <summary>
	/// A missing field or JSON null gives "", so callers test with == "" rather than for null.
	/// </summary>
	static string S(JToken o, string f) => (string)o[f] ?? "";
	static string Now => DateTime.UtcNow.ToString(DateFormat, Inv);
	/// <summary>
	/// Null or 0 means no ID was given. No lookup is made, so a request carrying DriverID 0 falls
	/// through to the next way of finding the driver.
	/// </summary>
	JObject Find(string pField, long? pValue) => (pValue ?? 0) == 0 ? null : Drivers.FirstOrDefault(d => (long?)d[pField] == pValue);
	/// <summary>
	/// Matches on the last ten digits. A number with no digits finds nobody, rather than a driver
	/// whose Cell is empty.
	/// </summary>
	JObject ByCell(string pPhone) => Last10(pPhone) == "" ? null : Drivers.FirstOrDefault(d => Last10((string)d["Cell"]) == Last10(pPhone));
	/// <summary>
	/// Lookup order is DriverID, then AffiliateDriverID or its AffDriverID spelling, then the last
	/// login, which stays null until someone logs in or signs up.
	/// </summary>
	JObject Driver(JToken pReq) => Find("DriverID", (long?)pReq["DriverID"]) ?? Find("AffiliateDriverID", (long?)pReq["AffiliateDriverID"] ?? (long?)pReq["AffDriverID"]) ?? mLastLogin;
	/// <summary>
	/// Creates and attaches an empty Settings object when the driver has none, so callers can write
	/// into it directly.
	/// </summary>
	JObject Settings(JObject d) => (JObject)(d["Settings"] ??= new JObject());
	/// <summary>
	/// Serializes as {"ErrorMsg": pMsg}; several calls use Error("") as their success reply.
	/// </summary>
	static object Error(string pMsg) => new { ErrorMsg = pMsg };

	// The DriverInfo the app deserializes: the record plus the vehicles of the driver's affiliate.
	public JObject Info(JObject d, bool pLoginFailed = false)
	{
		// A deep copy, so the reply fields added next do not end up in the stored record.
		var r = (JObject)d.DeepClone();
		r["ErrorMsg"] = "";
		r["LoginFailed"] = pLoginFailed;
		// A driver without AffiliateID compares null against each vehicle's number and gets an
		// empty list.
		r["vehicleNoList"] = new JArray(Vehicles.Where(v => (long)v["AffiliateID"] == (long?)d["AffiliateID"]).Select(v => v["VehicleNo"]));
		return r;
	}

	public object MobileLogin(JObject pLogin)
	{
		// UserPwd comes encrypted a second time inside the already-decrypted login, hence the
		// extra Decrypt below.
		var d = ByCell(S(pLogin, "Phone"));
		if (d == null)
			return Error("Phone number not found");
		mLastLogin = d;
		// A driver without a PIN yet goes through onboarding; otherwise the PIN sent must be the one on file.
		return Info(d, (string)d["DriverPin"] != null && LanvoDex.StringUtils.Decrypt(S(pLogin, "UserPwd")) != (string)d["DriverPin"]);
	}

	public object DriverLogin(JObject pLogin)
	{
		var d = ByCell(S(pLogin, "Phone"));
		if (d == null)
			return Error("Phone number not found");
		// Unlike MobileLogin, the PIN is compared as sent. A driver whose DriverPin is null fails,
		// since "" does not equal null.
		if (S(pLogin, "PIN") != (string)d["DriverPin"])
			return Error("Invalid PIN");
		// An empty Vehicle skips the vehicle. A number matching no vehicle of the driver's
		// affiliate is refused (any fleet when AffiliateID is 0), and a found vehicle is copied
		// onto the driver before replying.
		var v = FindVehicle(S(pLogin, "Vehicle"), (long)d["AffiliateID"]);
		if (S(pLogin, "Vehicle") != "" && v == null)
			return Error("Vehicle not found");
		if (v != null)
			SetVehicle(d, v);
		mLastLogin = d;
		return new { ErrorMsg = "", AffiliateDriverID = (long)d["AffiliateDriverID"], VehicleNo = (string)d["VehicleNo"], DispatchAvailable = (bool)d["DispatchAvailable"], TaxiPayPin = (string)d["TaxiPayPin"] };
	}

	/// <summary>
	/// The number match ignores case, pAffiliateID 0 accepts a vehicle of any affiliate, and the
	/// first match wins.
	/// </summary>
	JObject FindVehicle(string pNo, long pAffiliateID) => Vehicles.FirstOrDefault(v => string.Equals((string)v["VehicleNo"], pNo, StringComparison.OrdinalIgnoreCase) && (pAffiliateID == 0 || (long)v["AffiliateID"] == pAffiliateID));

	static void SetVehicle(JObject d, JObject v)
	{
		// A field the vehicle lacks is copied as null, clearing the driver's old value.
		foreach (var f in new[] { "VehicleNo", "VehicleID", "VehicleKeyCode", "VehicleRFID" })
			d[f] = v[f];
	}

	public object VehicleInfo(JObject pReq)
	{
		// A request without AffiliateID searches every fleet. The vehicle is linked to a driver
		// only when DriverID names one, but its details are returned either way.
		var v = FindVehicle(S(pReq, "VehicleNo"), (long?)pReq["AffiliateID"] ?? 0);
		if (v == null)
			return Error(string.Format("Vehicle {0} not found", pReq["VehicleNo"]));
		var d = Find("DriverID", (long?)pReq["DriverID"]);
		if (d != null)
			SetVehicle(d, v);
		return new { ErrorMsg = "", VehicleNo = (string)v["VehicleNo"], VehicleID = (long)v["VehicleID"], VehicleKeyCode = (string)v["VehicleKeyCode"], VehicleRFID = (string)v["VehicleRFID"] };
	}

	/// <summary>
	/// An unknown or missing country gives an empty StateNames list.
	/// </summary>
	public object States(string pCountry) => new { StateNames = mData["States"][pCountry ?? ""] ?? new JArray() };

	public JToken LicenseClasses() => mData["LicenseClasses"];

	public object PhoneChange(JObject pReq)
	{
		// other owns the new number and d is the requesting driver. A driver re-entering its own
		// number passes. When no driver is found and the number is free, the reply is IsAvailable
		// true, PhoneNoUpdated false and DriverID 0, and nothing changes.
		var other = ByCell(S(pReq, "NewNumber"));
		var d = Find("DriverID", (long?)pReq["DriverID"]) ?? ByCell(S(pReq, "CurrentNumber"));
		if (other != null && other != d)
			return new { ErrorMsg = "", IsAvailable = false, PhoneNoUpdated = false, DriverID = 0L };
		if (d != null)
			d["Cell"] = Last10(S(pReq, "NewNumber"));
		return new { ErrorMsg = "", IsAvailable = true, PhoneNoUpdated = d != null, DriverID = d == null ? 0 : (long)d["DriverID"] };
	}

	// Returns an HTTP status (int) when the e-mail belongs to another driver: the app reads that as "Email already in use".
	public object UpdateProfile(JObject p, string pBaseUrl)
	{
		// Driver falls back to the last login, so the PhoneNo lookup is reached only when no ID
		// matches and nobody has logged in yet.
		var d = Driver(p) ?? ByCell(S(p, "PhoneNo"));
		if (d == null)
			return Error("Driver not found");
		// The e-mail must be unique among the other drivers, ignoring case.
		if (S(p, "Email") != "" && Drivers.Any(o => o != d && string.Equals((string)o["Email"], S(p, "Email"), StringComparison.OrdinalIgnoreCase)))
			return 409;
		if (S(p, "PhoneNo") != "" && ByCell(S(p, "PhoneNo")) is JObject other && other != d)
			return Error("Phone number is registered with another driver");
		// Only non-empty fields overwrite, so sending "" or leaving a field out keeps the stored
		// value.
		foreach (var f in new[] { "DriverName", "City", "State", "VehicleNo", "FleetName", "Email", "PickUpLocations" })
			if (S(p, f) != "")
				d[f] = p[f];
		if (S(p, "PhoneNo") != "")
			d["Cell"] = Last10(S(p, "PhoneNo"));
		// A missing, zero or negative MaxPassengers keeps the old value.
		if ((int?)p["MaxPassengers"] > 0)
			d["MaxPassengers"] = p["MaxPassengers"];
		// One PIN sets both PINs; from then on MobileLogin checks passwords against it.
		if (S(p, "PIN") != "")
			d["DriverPin"] = d["TaxiPayPin"] = p["PIN"];
		// The license image is stored as picture license plus DriverID and replaced by its URL.
		// The base64 field is dropped, so the compact JSON kept in Settings.HackLicense holds no
		// image data. Bad base64 makes Convert.FromBase64String throw out of this call.
		if (p["HackLicense"] is JObject h)
		{
			if (S(h, "LicenseImageBase64") != "")
				h["LicenseImageURL"] = SavePicture("license" + d["DriverID"], S(h, "LicenseImageBase64"), pBaseUrl);
			h.Remove("LicenseImageBase64");
			Settings(d)["HackLicense"] = h.ToString(Formatting.None);
		}
		if (p["Pricing"] is JObject pricing)
			Settings(d)["PricingInfo"] = pricing.ToString(Formatting.None);
		// Any update that gets this far ends onboarding.
		d["OnBoardingRequired"] = false;
		// DriverInfo is a JSON string nested in the reply, not an object.
		return new { ErrorMsg = "", Ok = true, AffiliateID = (long)d["AffiliateID"], DriverID = (long)d["DriverID"], AffiliateDriverID = (long)d["AffiliateDriverID"],
			DriverName = (string)d["DriverName"], FleetName = (string)d["FleetName"], City = (string)d["City"], State = (string)d["State"], VehicleNo = (string)d["VehicleNo"],
			DriverInfo = Info(d).ToString(Formatting.None) };
	}

	public object SaveVoidedCheck(JObject p)
	{
		var d = Driver(p);
		if (d == null)
			return Error("Driver not found");
		// ABA routing numbers are 9 digits whose weighted sum (3,7,1 repeating) is a multiple of 10.
		var r = S(p, "BankRouting");
		// Example: 011000015 weighs 0*3+1*7+1*1+0*3+0*7+0*1+0*3+1*7+5*1 = 20, a multiple of 10, so
		// it passes. Ending it in 6 instead gives 21, which fails.
		if (r.Length != 9 || !r.All(char.IsDigit) || Enumerable.Range(0, 9).Sum(i => (r[i] - '0') * new[] { 3, 7, 1 }[i % 3]) % 10 != 0)
			return Error("The routing number is not valid");
		// Any four or more characters pass.
		if (S(p, "BankAcctNo").Length < 4)
			return Error("The account number is not valid");
		// Only this flag is kept; the routing and account numbers are not stored.
		d["HasBankInfo"] = true;
		return new { ErrorMsg = "", Ok = true };
	}

	string SavePicture(string pName, string pBase64, string pBaseUrl)
	{
		// A name already in use is overwritten. The URL is built from the request's scheme and
		// host and points at the Picture route in Program.cs.
		Pictures[pName] = Convert.FromBase64String(pBase64);
		return pBaseUrl + "/TaxiRideService.svc/json/RideService/Account/Picture/" + pName;
	}

	JObject NewDriver(JObject pAffiliate, string pName, string pCell, string pPin, string pCity, string pState, string pCab)
	{
		// Built from DriverDefaults alone, with no seed entry merged in.
		var d = (JObject)mData["DriverDefaults"].DeepClone();
		// Two IDs come from the shared counter: starting from 9000, this driver gets DriverID 9001
		// and AffiliateDriverID 9002.
		d["DriverID"] = ++mNextID;
		d["AffiliateDriverID"] = ++mNextID;
		d["AffiliateID"] = pAffiliate["AffiliateID"];
		d["AffiliateName"] = d["FleetName"] = pAffiliate["AffiliateName"];
		d["DriverName"] = pName;
		d["Cell"] = Last10(pCell);
		// pPin is null when the sign-up request had no PIN, and MobileLogin then reports
		// LoginFailed false.
		d["DriverPin"] = d["TaxiPayPin"] = pPin;
		d["City"] = pCity;
		d["State"] = pState;
		d["VehicleNo"] = pCab;
		Drivers.Add(d);
		return d;
	}

	public object NewDriverSignUp(JObject p)
	{
		// The fleet code match ignores case; the affiliate supplies the new driver's AffiliateID
		// and fleet name.
		var aff = mData["Affiliates"].FirstOrDefault(a => string.Equals((string)a["FleetCode"], S(p, "FleetCode"), StringComparison.OrdinalIgnoreCase));
		if (aff == null)
			return Error("Fleet code not found");
		// An empty Cell finds nobody, so it passes this check.
		if (ByCell(S(p, "Cell")) != null)
			return Error("This phone number is already registered");
		var d = NewDriver((JObject)aff, S(p, "Name"), S(p, "Cell"), (string)p["PIN"], S(p, "City"), S(p, "State"), S(p, "CabNo"));
		// The newcomer counts as logged in, so following calls with DriverID 0 act for it.
		mLastLogin = d;
		var r = Info(d);
		r["NewSignUpMsg"] = string.Format("Welcome to {0}, {1}!", aff["AffiliateName"], d["DriverName"]);
		return r;
	}

	public object SignUpReferred(JObject p)
	{
		var referrer = Find("AffiliateDriverID", (long?)p["ReferringAffiliateDriverID"]) ?? ByCell(S(p, "ReferringAffiliateDriverCell"));
		if (referrer == null)
			return Error("Referring driver not found");
		if (ByCell(S(p, "NewDriverCellNo")) != null)
			return Error("This phone number is already registered");
		// First throws if the referrer's AffiliateID has no entry in the seed's Affiliates.
		var aff = mData["Affiliates"].First(a => (long)a["AffiliateID"] == (long)referrer["AffiliateID"]);
		var d = NewDriver((JObject)aff, S(p, "Name"), S(p, "NewDriverCellNo"), (string)p["PIN"], S(p, "City"), S(p, "State"), S(p, "CabNo"));
		// Unlike NewDriverSignUp, the new driver does not become the last login.
		d["ReferredBy"] = referrer["AffiliateDriverID"];
		return new { ErrorMsg = "", DriverName = (string)d["DriverName"] };
	}

	public object MessageRead(JObject p)
	{
		// The read is logged even for an unknown driver or message.
		MessageReads.Add(new JObject { ["DriverID"] = p["DriverID"], ["PushMessageID"] = p["PushMessageID"], ["Time"] = Now });
		var d = Find("DriverID", (long?)p["DriverID"]);
		// Messages are "ID|date|text" strings as SendMessage writes them, matched on the part
		// before the first bar and removed from both lists. ToList copies the matches first, since
		// removing from a JArray while enumerating it throws.
		foreach (var list in new[] { "PushMessages", "OnBoardingMessages" })
			if (d?[list] is JArray a)
				foreach (var m in a.Where(m => ((string)m).Split('|')[0] == S(p, "PushMessageID")).ToList())
					m.Remove();
		return Error("");
	}

	public object Receipt(JObject p)
	{
		// TransNo is a charge's VoucherNo, the 12-digit number Charge returned.
		var c = Charges.FirstOrDefault(x => (string)x["VoucherNo"] == S(p, "TransNo"));
		if (c == null)
			return Error("Voucher not found");
		var to = S(p, "ReceiptTo");
		// Anything with an @ counts as an e-mail; otherwise ten digits are needed. "555-123-4567"
		// passes, and "123-4567", with seven digits, does not.
		if (!to.Contains("@") && Last10(to).Length < 10)
			return Error("Enter a cell phone number or an e-mail address");
		Receipts.Add(new JObject { ["TransNo"] = c["VoucherNo"], ["ReceiptTo"] = to, ["Time"] = Now });
		return Error("");
	}

	// Luhn check of a keyed card number.
	static bool Luhn(string pCard) => pCard.All(char.IsDigit) && pCard.Reverse().Select((ch, i) => i % 2 == 1 ? ((ch - '0') * 2 > 9 ? (ch - '0') * 2 - 9 : (ch - '0') * 2) : ch - '0').Sum() % 10 == 0;

	// A kiosk voucher not charged yet, whose card ends in the digits given.
	JObject Kiosk(string pVoucherNo, string pLast4) => KioskVouchers.FirstOrDefault(v => (string)v["VoucherNo"] == pVoucherNo && v["ChargeVoucherNo"] == null
		&& pLast4.Length == 4 && ((string)v["CardNo"]).EndsWith(pLast4));

	public object ValidateVoucher(JObject q)
	{
		// The two checks give two messages. First the voucher number must exist; then Kiosk needs
		// exactly four matching last card digits and a voucher not yet charged.
		if (!KioskVouchers.Any(v => (string)v["VoucherNo"] == S(q, "VoucherNo")))
			return new { ErrorMsg = "Voucher not found", Valid = false };
		if (Kiosk(S(q, "VoucherNo"), S(q, "CardNo")) == null)
			return new { ErrorMsg = "The card does not match the voucher or the voucher was charged", Valid = false };
		return new { ErrorMsg = "", VoucherNo = S(q, "VoucherNo"), Valid = true };
	}

	public object Charge(JObject c)
	{
		// Only the IDs are tried here, with no fallback to the last login.
		var d = Find("DriverID", (long?)c["DriverID"]) ?? Find("AffiliateDriverID", (long?)c["AffDriverID"]);
		if (d == null)
			return Error("Driver not found");
		// A kiosk voucher charge carries the card's last 4 digits only; the card is the one the voucher was bought with.
		var kiosk = Kiosk(S(c, "VoucherNo"), S(c, "CardNo"));
		// For a kiosk voucher CardNo holds only the last four digits, so the full number on the
		// voucher gets the Luhn check; an empty number skips it. Example: 79927398713 sums to 70
		// and passes, while ending it in 4 gives 71 and fails.
		var card = kiosk != null ? (string)kiosk["CardNo"] : S(c, "CardNo");
		if (card != "" && !Luhn(card))
			return Error("Invalid card number");
		decimal fee = M(c, "TPFee"), tip = M(c, "Gratuity");
		decimal fare = M(c, "Fare") + M(c, "WaitTime") + M(c, "Tolls") + M(c, "BookingFee") + M(c, "AirportFee") + M(c, "DropFee") + M(c, "MiscFee");
		int whoPays = (int?)c["WhoPaysTPFee"] ?? 0;   // 0 passenger, 1 driver, 2 split (the app already halved TPFee)
		// Example with Fare 20, Tolls 2, Gratuity 3 and TPFee 1. WhoPaysTPFee 0 charges 26 and
		// DriverTotal is 25. Value 1 charges 25 with DriverFee 1 and DriverTotal 24. Value 2
		// charges 26 with DriverFee 1 and DriverTotal 24.
		decimal driverFee = whoPays == 0 ? 0 : fee;
		decimal total = fare + tip + (whoPays == 1 ? 0 : fee);
		if (total <= 0)
			return Error("Nothing to charge");
		// A driver without ChargeMaxAmount has a limit of 0, so every charge fails.
		if (total > M(d, "ChargeMaxAmount"))
			return Error(string.Format("The amount is over the charge limit of {0:0.00}", M(d, "ChargeMaxAmount")));
		// The app's masked number wins; otherwise XXXX plus the last four digits, or "" without a
		// card.
		var masked = S(c, "maskedCardNumber") != "" ? S(c, "maskedCardNumber") : card.Length >= 4 ? "XXXX" + card.Substring(card.Length - 4) : "";
		// VoucherNo is 12 digits from the shared voucher counter, and AuthCode is six random
		// digits from 100000 to 999999.
		var r = new JObject {
			["ErrorMsg"] = "", ["VoucherNo"] = (100000000000 + ++mNextVoucher).ToString(), ["AuthCode"] = mRandom.Next(100000, 1000000).ToString(),
			["ChargeDate"] = Now, ["AuthDate"] = Now, ["Saved"] = true, ["IsTestCard"] = false, ["CardNo"] = masked,
			["Fare"] = M(c, "Fare"), ["Tolls"] = M(c, "Tolls"), ["Tip"] = tip, ["BookingFee"] = M(c, "BookingFee"), ["AirportFee"] = M(c, "AirportFee"),
			["DropFee"] = M(c, "DropFee"), ["MiscFee"] = M(c, "MiscFee"), ["TPFee"] = fee, ["DriverFee"] = driverFee, ["DispatchFee"] = 0m,
			["DriverTotal"] = fare + tip - driverFee };
		// The stored copy adds DriverID, Total and Created, which TransList and
		// CreateMasterVoucher read.
		var rec = (JObject)r.DeepClone();
		rec["DriverID"] = d["DriverID"];
		rec["Total"] = total;
		rec["Created"] = DateTime.UtcNow;
		Charges.Add(rec);
		// Recording the charge on the kiosk voucher stops Kiosk from matching it again.
		if (kiosk != null)
			kiosk["ChargeVoucherNo"] = r["VoucherNo"];
		// A ride job names its reservation in SettingsDict; charging it completes the ride.
		var values = (c["SettingsDict"] as JArray ?? new JArray()).Select(x => (string)x["Value"]).ToList();
		// Only a ride at code 60 (COMPLETED) whose ReservationNo is among the SettingsDict values
		// moves to 1000 and closes.
		var job = Reservations.FirstOrDefault(x => values.Contains((string)x["ReservationNo"]) && (int)x["PushAlertCode"] == 60);
		if (job != null)
		{
			job["Status"] = "RIDE COMPLETED";
			job["PushAlertCode"] = 1000;
			job["Done"] = true;
			job["VoucherNo"] = r["VoucherNo"];
		}
		return r;
	}

	/// <summary>
	/// One transaction as voucher, amount and month/day, such as "100000000001,$26.00," followed by
	/// MM/dd. The invariant culture keeps the dot as decimal point.
	/// </summary>
	static string TransLine(JObject c) => string.Format(Inv, "{0},${1:0.00},{2:MM/dd}", c["VoucherNo"], (decimal)c["Total"], (DateTime)c["Created"]);

	public object TransList(JObject q)
	{
		var d = Driver(q);
		// Only an explicit CurrentMonth false asks for the previous month; a missing or true value
		// means this month. Both are in UTC and compared as yyyyMM.
		var month = (bool?)q["CurrentMonth"] == false ? DateTime.UtcNow.AddMonths(-1) : DateTime.UtcNow;
		// Without a driver, the null ID matches no charge and every list is empty.
		var list = Charges.Where(c => (long)c["DriverID"] == (long?)d?["DriverID"] && ((DateTime)c["Created"]).ToString("yyyyMM") == month.ToString("yyyyMM")).ToList();
		// Charges grouped into a master voucher count as paid here, whether or not that master
		// voucher has been paid out.
		var masters = list.Select(c => (string)c["MasterVoucher"]).Where(m => m != null).Distinct().Select(m => MasterVouchers.First(x => (string)x["TransNo"] == m));
		return new {
			ErrorMsg = "", Trans = "", IsMasterVoucher = false,
			PendingTrans = string.Join("|", list.Where(c => c["MasterVoucher"] == null).Select(TransLine)),
			PaidTrans = string.Join("|", list.Where(c => c["MasterVoucher"] != null).Select(TransLine)),
			MasterVoucher = string.Join("|", masters.Select(m => string.Format(Inv, "{0},${1:0.00}", m["TransNo"], (decimal)m["Total"]))) };
	}

	public object CreateMasterVoucher(JObject q)
	{
		var d = Driver(q);
		// Every charge of the driver that is not yet in a master voucher, from any month, goes
		// into the new one.
		var list = Charges.Where(c => (long)c["DriverID"] == (long?)d?["DriverID"] && c["MasterVoucher"] == null).ToList();
		if (list.Count == 0)
			return Error("There are no unredeemed vouchers");
		// Master voucher numbers have 9 digits: the app's Redemption keypad takes 9 and shows them as 3-3-3.
		var m = new JObject { ["TransNo"] = (100000000 + ++mNextVoucher).ToString(), ["DriverID"] = d["DriverID"], ["CreatedDate"] = DateTime.UtcNow,
			["Count"] = list.Count, ["Total"] = list.Sum(c => (decimal)c["Total"]),
			["transList"] = new JArray(list.Select(c => new JObject { ["TransNo"] = c["VoucherNo"], ["Date"] = c["ChargeDate"], ["Total"] = c["Total"],
				["CardNo"] = c["CardNo"], ["DriverFee"] = c["DriverFee"], ["RedemptionFee"] = 0m, ["RecurringFee"] = 0m })) };
		MasterVouchers.Add(m);
		// Stamping the charges moves them from pending to paid in TransList and keeps them out of
		// the next master voucher.
		list.ForEach(c => c["MasterVoucher"] = m["TransNo"]);
		// The reply is a copy, so ErrorMsg is not stored on the master voucher.
		var r = (JObject)m.DeepClone();
		r["ErrorMsg"] = "";
		return r;
	}

	/// <summary>
	/// Only digits are compared, so 123-456-789 finds 123456789.
	/// </summary>
	JObject MasterVoucher(JObject q) => MasterVouchers.FirstOrDefault(x => (string)x["TransNo"] == new string(S(q, "VoucherNo").Where(char.IsDigit).ToArray()));

	public object MasterVoucherInfo(JObject q)
	{
		var m = MasterVoucher(q);
		if (m == null)
			return Error("Master voucher not found");
		var d = Find("DriverID", (long)m["DriverID"]);
		return new { ErrorMsg = "", TransNo = (string)m["TransNo"], CreatedDate = (DateTime)m["CreatedDate"], Count = (int)m["Count"], Total = (decimal)m["Total"],
			DriverName = (string)d["DriverName"], CellPhone = (string)d["Cell"], transList = m["transList"] };
	}

	// The redeemer (the driver whose app sends it) pays the driver a master voucher, once.
	public object PayMasterVoucher(JObject q)
	{
		var m = MasterVoucher(q);
		if (m == null)
			return Error("Master voucher not found");
		// A second payment is refused with the first one's date.
		if (m["PaidDate"] != null)
			return Error(string.Format(Inv, "Master voucher {0} was paid on {1:MM/dd/yyyy}", m["TransNo"], (DateTime)m["PaidDate"]));
		// PaidBy is whoever Driver resolves for the request, which may be the last login or null.
		m["PaidBy"] = Driver(q)?["DriverID"];
		m["PaidDate"] = DateTime.UtcNow;
		return new { ErrorMsg = "", TransNo = (string)m["TransNo"], Count = (int)m["Count"], Total = (decimal)m["Total"] };
	}

	// The driver's current record for the app's periodic refresh; none (404) for a driver it does not know.
	public object LatestDriverInfo(JObject q) => (Find("DriverID", (long?)q["DriverID"]) ?? Find("AffiliateDriverID", (long?)q["AffiliateDriverID"])) is JObject d ? Info(d) : 404;

	// ---- ride service ----

	public object SetAvailability(JObject p)
	{
		var d = Driver(p);
		if (d == null)
			return Error("Driver not logged in");
		// A missing Available means a break, which then needs an end time in Message.
		bool available = (bool?)p["Available"] ?? false;
		var until = "";
		if (!available)
		{
			// Message is the UTC time the break ends.
			if (!DateTime.TryParse(S(p, "Message"), Inv, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out var end))
				return Error("The break end time is not valid");
			// A time without a zone is taken as UTC and one with an offset is converted to UTC; a
			// time that fails to parse returned above, leaving the driver unchanged.
			until = end.ToString(DateFormat, Inv);
		}
		// Going available clears the break end to "".
		d["DispatchAvailable"] = available;
		d["DispatchAvailableTime"] = until;
		return new { ErrorMsg = "", Available = available, Message = until, DriverID = (long)d["DriverID"] };
	}

	// Reservations still open for the driver; new offers only while the driver is available. An offer left
	// unanswered past its lifespan (and a little slack for the reply on its way) is withdrawn.
	IEnumerable<JObject> Active(JObject d)
	{
		// The sweep covers every driver's offers, not only this driver's, and only offers already
		// stamped Offered by ActiveRides. Example: an offer with Lifespan 60 stamped at T expires
		// on the first call after T plus 90 seconds.
		foreach (var r in Reservations.Where(r => (int)r["PushAlertCode"] == 10 && r["Offered"] != null && (DateTime)r["Offered"] < DateTime.UtcNow.AddSeconds(-30 - (int)r["Lifespan"])))
		{
			r["Status"] = "EXPIRED";
			r["Done"] = true;
		}
		// The sweep runs when Active is called, but this result is a lazy query. Accepted rides
		// stay listed during a break; only new offers (code 10) wait until the driver is available
		// again.
		return Reservations.Where(r => (long)r["DriverID"] == (long)d["DriverID"] && !(bool)r["Done"] && ((int)r["PushAlertCode"] != 10 || (bool)d["DispatchAvailable"]));
	}

	public object ActiveRides(JObject p)
	{
		var d = Driver(p);
		if (d == null)
			return Error("Driver not logged in");
		var list = Active(d).ToList();
		// The first listing starts an offer's expiry clock, so an offer that is never polled does
		// not expire.
		foreach (var r in list.Where(r => r["FirstPing"] == null))
		{
			r["FirstPing"] = Now;
			r["Offered"] = DateTime.UtcNow;
		}
		return new { ErrorMsg = "", DriverID = (long)d["DriverID"], ReservationList = list };
	}

	public object GpsPulse(JObject g)
	{
		var d = Driver(g);
		if (d == null)
			return Error("Driver not found");
		// Replaces the previous pulse; PracticeBooking reads it.
		LastPulse[(long)d["DriverID"]] = g;
		// false sorts before true, so rides under way come before new offers, then the earliest
		// Due. The app hears ALERTCODE=n for that one ride only, such as ALERTCODE=10 for a fresh
		// offer.
		var job = Active(d).OrderBy(r => (int)r["PushAlertCode"] == 10).ThenBy(r => (DateTime)r["Due"]).FirstOrDefault();
		return new { ErrorMsg = "", DriverID = (long)d["DriverID"], Message = job == null ? "" : "ALERTCODE=" + job["PushAlertCode"] };
	}

	public object UploadProfileImage(JObject p, string pBaseUrl)
	{
		var d = Driver(p);
		if (d == null)
			return Error("Driver not logged in");
		// Picture is an object whose own Picture field carries the base64 image.
		if (S(p["Picture"] ?? new JObject(), "Picture") == "")
			return Error("No picture was sent");
		// Saved as profile plus DriverID, replacing any earlier upload.
		Settings(d)["ProfilePictureURL"] = SavePicture("profile" + d["DriverID"], S(p["Picture"], "Picture"), pBaseUrl);
		return Error("");
	}

	public object PracticeBooking(long pAffiliateDriverID)
	{
		// The request body is a bare number, the AffiliateDriverID.
		var d = Find("AffiliateDriverID", pAffiliateDriverID);
		if (d == null)
			return Error("Driver not found");
		PracticeBookings.Add(new JObject { ["DriverID"] = d["DriverID"], ["Time"] = Now });
		// The practice pickup is where the driver's last GPS pulse was; the drop-off a little north-east.
		LastPulse.TryGetValue((long)d["DriverID"], out var g);
		decimal lat = g == null ? 0 : M(g, "Latitude"), lon = g == null ? 0 : M(g, "Longitude");
		// The practice ride is not added to Reservations, so ReservationUpdate answers NO
		// RESERVATION FOUND for it. Without a pulse, the two points sit at 0,0 and 0.01,0.01.
		return new JObject {
			["ErrorMsg"] = "", ["ReservationNo"] = "SHOW3245", ["DriverID"] = d["DriverID"], ["Status"] = "NEW", ["PushAlertCode"] = 10, ["PickUpDate"] = Now, ["Lifespan"] = 120,
			["Contact"] = new JObject { ["Name"] = "Practice Passenger", ["CustomerRides"] = 0, ["CustomerRating"] = 0 },
			["RouteAddresses"] = new JArray(
				new JObject { ["Type"] = "PICKUP", ["RoutingOrder"] = 1, ["Street"] = g == null || S(g, "Address") == "" ? "Practice pickup" : S(g, "Address"), ["Latitude"] = lat, ["Longitude"] = lon },
				new JObject { ["Type"] = "DROPOFF", ["RoutingOrder"] = 2, ["Street"] = "Practice drop-off", ["Latitude"] = lat + 0.01m, ["Longitude"] = lon + 0.01m }) };
	}

	// One endpoint takes every reservation move the driver makes: accept, reject, cancel and the job steps.
	public object ReservationUpdate(JObject p)
	{
		var r = Reservations.FirstOrDefault(x => (string)x["ReservationNo"] == S(p, "ReservationNo"));
		if (r == null)
			return Error("NO RESERVATION FOUND");
		int cur = (int)r["PushAlertCode"];
		// Cancelled true overrides any Status and maps to code 90.
		var status = (bool?)p["Cancelled"] == true ? "Cancel" : S(p, "Status");
		if ((bool)r["Done"] || cur == 100)
		{
			r["Done"] = true;   // a passenger cancel ends with the driver's next word on it
			// An expired offer, Done at code 10, also gets the cancelled message.
			return Error(cur == 1000 ? "RESERVATION COMPLETED ALREADY" : "RESERVATION CANCELLED ALREADY");
		}
		// Status names must match exactly, case included.
		if (!StatusCodes.TryGetValue(status, out int code))
			return Error("UNKNOWN STATUS " + status);
		bool answer = status == "DRIVER OPTED" || status == "DRIVER REJECTED";
		// OPTED and REJECTED only answer an offer (10). Steps below 90 need an accepted ride (20
		// or more) and may repeat but not go back, so 40 then 50 passes and 50 then 40 is refused.
		// RIDE COMPLETED (1000) only follows COMPLETED (60). Cancel (90) and RIDE CANCELLED (100)
		// pass from any open state, an offer included.
		if (answer ? cur != 10 : code < 90 && (cur < 20 || code < cur) || code == 1000 && cur != 60)
			return Error(string.Format("STATUS {0} IS NOT ALLOWED AFTER {1}", status, r["Status"]));
		r["Status"] = status;
		r["PushAlertCode"] = code;
		// Codes 90, 100 and 1000 close the reservation.
		r["Done"] = code >= 90;
		if (p["DriverGPSLocation"] is JObject g)
			r["DriverGPSLocation"] = g;
		// The reply is the whole record, with Due, Done and Offered included.
		var reply = (JObject)r.DeepClone();
		reply["ErrorMsg"] = "";
		return reply;
	}

	// ---- the passenger's and dispatcher's side, for the /dispatch routes and tests (the app makes no such calls) ----

	// A ride for the driver with cell pCell: the passenger, the two addresses, the pickup time (now when empty).
	public object BookFor(string pCell, string pName, string pPhone, string pPickUp, string pDropOff, string pTime)
	{
		var d = ByCell(pCell);
		if (d == null)
			return Error("Driver not found");
		DateTime due = DateTime.UtcNow;
		// pTime is read as the server's local time and converted to UTC; a time that fails to
		// parse books nothing.
		if (!string.IsNullOrEmpty(pTime) && !DateTime.TryParse(pTime, Inv, DateTimeStyles.AssumeLocal | DateTimeStyles.AdjustToUniversal, out due))
			return Error("The pickup time is not valid");
		var r = Book((long)d["DriverID"], new JObject { ["Contact"] = new JObject { ["Name"] = pName, ["CellPhone"] = pPhone }, ["RouteAddresses"] = new JArray(
			new JObject { ["Type"] = "PICKUP", ["RoutingOrder"] = 1, ["Street"] = pPickUp }, new JObject { ["Type"] = "DROPOFF", ["RoutingOrder"] = 2, ["Street"] = pDropOff }) }, due);
		return new { ErrorMsg = "", ReservationNo = (string)r["ReservationNo"], PickUpDate = (string)r["PickUpDate"] };
	}

	public object Cancel(string pReservationNo)
	{
		// Checked here because PassengerCancel throws on an unknown number.
		if (!Reservations.Any(x => (string)x["ReservationNo"] == pReservationNo))
			return Error("NO RESERVATION FOUND");
		PassengerCancel(pReservationNo);
		return Error("");
	}

	// A server message for the driver with cell pCell, which the app shows at its main menu (at login or its next driver-info refresh).
	public object SendMessage(string pCell, string pText)
	{
		// The message is stored as "ID|MM/dd/yyyy|text" with an ID from the shared counter, and
		// MessageRead removes it by that ID.
		var d = ByCell(pCell);
		if (d == null)
			return Error("Driver not found");
		((JArray)d["PushMessages"]).Add(string.Format(Inv, "{0}|{1:MM/dd/yyyy}|{2}", ++mNextID, DateTime.UtcNow, pText));
		return Error("");
	}

	// Books a ride for a driver: pReservation carries Contact, RouteAddresses, Charge and the like.
	public JObject Book(long pDriverID, JObject pReservation, DateTime? pPickUpUtc = null)
	{
		// This is the lock Program's Reply takes on this instance, so bookings made outside a
		// request do not interleave with one. Monitor locks are reentrant, so a call from inside
		// Reply does not block itself.
		lock (this)
		{
			// A copy, so the caller's object is not tied to the stored reservation.
			var r = (JObject)pReservation.DeepClone();
			var due = pPickUpUtc ?? DateTime.UtcNow;
			// Example: with mNextID at 9002, the ride gets ReservationID 9003 and ReservationNo
			// R9003.
			r["ReservationID"] = ++mNextID;
			r["ReservationNo"] = "R" + r["ReservationID"];
			r["DriverID"] = pDriverID;
			r["Status"] = "NEW";
			r["PushAlertCode"] = 10;
			r["PickUpDate"] = due.ToString(DateFormat, Inv);
			// Due keeps the DateTime that GpsPulse sorts on; PickUpDate is the text the app reads.
			r["Due"] = due;
			// 60 seconds unless the reservation has its own Lifespan.
			r["Lifespan"] ??= 60;
			r["Done"] = false;
			Reservations.Add(r);
			return r;
		}
	}

	// An offer not yet accepted is simply withdrawn; an accepted ride is flagged 100 until the driver's app acknowledges it.
	public void PassengerCancel(string pReservationNo)
	{
		lock (this)
		{
			var r = Reservations.First(x => (string)x["ReservationNo"] == pReservationNo);
			// An accepted ride stays open at 100, so Active keeps listing it and GpsPulse reports
			// ALERTCODE=100 until ReservationUpdate closes it.
			r["Done"] = (int)r["PushAlertCode"] == 10;
			r["Status"] = "PASSENGER CANCELLED";
			r["PushAlertCode"] = 100;
		}
	}
}
