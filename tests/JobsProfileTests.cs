using System.Linq;
using ChargeCards.Enums;
using ChargeCards.Utils;
using Newtonsoft.Json.Linq;
using Xunit;
using App = ChargeCards.Application;

// Jobs E1-E5, E11: getting started, signing up another driver, the passenger sign-up overview, the driver's own profile menu
// and the dispatch (booking) profile. E4 (fleet-code sign-up) is not reachable: only its own Back leads into it.
public class JobsProfileTests : System.IDisposable
{
	// What these tests set goes back to a fresh process's values for the tests that follow.
	public void Dispose() => App.IsGettingStarted = App.DispatchProfileUpdate = App.DriverSkippedGPS = false;

	// The app's sign-up statics as a fresh process has them. pSkippedGps: the driver has answered No to turning GPS on (the
	// provider names are hidden, so otherwise every return from the camera asks for GPS instead of showing the picture).
	static AppSession Session(string pPhone, bool pSkippedGps = false)
	{
		App.IsGettingStarted = App.DispatchProfileUpdate = false;
		App.DriverSkippedGPS = pSkippedGps;
		App.NewDriverProfile = new DriverProfile();
		return new AppSession(pPhone);
	}

	// Shows the step as the program does once it has set it.
	static string Step(AppSession s, ChargeStep pStep)
	{
		AppInfo.CurrentStep = pStep;
		App.DisplayStep();
		return s.Command("screen");
	}

	static JObject Driver(AppSession s, long pID) => s.State.Drivers.First(d => (long)d["DriverID"] == pID);

	static JObject Setting(AppSession s, long pID, string pName) => JObject.Parse((string)Driver(s, pID)["Settings"][pName]);

	static void Keys(AppSession s, string pDigits)
	{
		foreach (var c in pDigits)
			s.Command("tap btnKey" + c);
	}

	// Driver 1001 without logout (the only drivers offered My Profile), at the profile menu through Help and the PIN prompt.
	static AppSession AtProfileMenu(bool pSkippedGps = false)
	{
		var s = Session("2125550101", pSkippedGps);
		((JObject)Driver(s, 1001)["Settings"])["DisplayLogout"] = "false";
		s.Command("gcm-register reg-1");
		s.Command("tap btnStart");
		s.Command("pick gridMenuButtons 3");
		s.Command("pick grid_menu_buttons 2");
		s.Command("type etPassword 1234");
		Assert.Contains("driverProfile_gridMenuButtons", s.Command("answer negative"));
		return s;
	}

	// Licence class, number and expiry (the picker's OK takes today's date) on the LicenseInfo screen, then its OK.
	static string EnterLicence(AppSession s, string pNo, string pEmail = null)
	{
		s.Until("\"Medallion\"");
		if (pEmail != null)
			s.Command("type txtEmail " + pEmail);
		s.Command("pick ddlLicenseClass 1");
		s.Command("type txtLicenseNo " + pNo);
		s.Command("tap txtLicenseExp");
		s.Command("tap searchTag");
		return s.Command("tap btnOk");
	}

	// E11 from ConfirmLicensingInfo: pricing, licence, its picture and the driver's photo (cameras), the summary's OK, the
	// closing message.
	static void DispatchProfile(AppSession s, string pLicenceNo, string pEmail = null)
	{
		s.Command("tap btnStart");
		s.Command("type txtBaseFare 3");
		s.Command("tap btnSave");
		EnterLicence(s, pLicenceNo, pEmail);
		s.Command("tap btnTakePic");
		s.Command("camera");
		s.Command("tap btn_ok");
		s.Command("tap btnTakePic");
		s.Command("camera");
		s.Command("tap btnOk");
		Assert.Contains("\"" + pLicenceNo + "\"", s.Command("screen"));
		s.Command("tap imageViewDone");
		s.Until("webview1");
	}

	// E1: driver 1003 has no PIN and an onboarding message; the device login leads into getting started.
	[Fact]
	public void E1_GettingStartedSavesTheNewProfileAndPin()
	{
		using var s = Session("3105550103");
		s.Command("gcm-register reg-1");
		Assert.True(ServerFixture.Shows("Welcome! Let's set up your profile."));
		s.Command("tap btnOk");
		Assert.True(ServerFixture.Shows("Terms and Conditions"));
		Assert.Contains("btnKey0", s.Command("tap btnOk"));
		Assert.Equal(ChargeStep.EnterYourCellPhone, AppInfo.CurrentStep);
		// The cell number's prefixes and the state check are hidden strings (empty), which turn every entry away; the states list
		// still comes from the server, and the program goes on from the city with the phone and state it would have kept.
		Assert.Contains("\"California\"", Step(s, ChargeStep.SelectState));
		App.NewDriverProfile.PhoneNo = "3105550103";
		App.NewDriverProfile.State = "CA";
		Step(s, ChargeStep.EnterCity);
		s.Command("type editNumeric Long Beach");
		s.Command("tap control_button_ok");
		s.Command("type editNumeric Harbor Taxi");
		s.Command("tap control_button_ok");
		Keys(s, "77");
		s.Command("tap btnOk");
		s.Command("type editNumeric Chris Moreno");
		Assert.Contains("\"Long Beach\"", s.Command("tap control_button_ok"));
		s.Command("tap imageViewDone");
		Keys(s, "4321");
		s.Command("tap btnOk");
		Keys(s, "4321");
		s.Command("tap btnOk");
		s.Until("btnYes");
		Assert.Equal(ChargeStep.ProfileCompleteAskBooking, AppInfo.CurrentStep);
		var d = Driver(s, 1003);
		Assert.Equal(("4321", "Long Beach", "77", false), ((string)d["DriverPin"], (string)d["City"], (string)d["VehicleNo"], (bool)d["OnBoardingRequired"]));
		Assert.Contains(s.State.MessageReads, m => (long)m["DriverID"] == 1003);
		Assert.Contains("tvCaption TextView \"Profile Complete\"", s.Command("tap btnCancel"));
	}

	// E1: a PIN confirmation that differs sends the driver back to enter the PIN twice again, and nothing is saved.
	[Fact]
	public void E1_MismatchedPinConfirmationStartsThePinAgain()
	{
		using var s = Session("3105550103");
		s.Command("gcm-register reg-1");
		Step(s, ChargeStep.SetPin);
		Keys(s, "4321");
		s.Command("tap btnOk");
		Keys(s, "4322");
		s.Command("tap btnOk");
		Assert.Equal(ChargeStep.SetPin, AppInfo.CurrentStep);
		Assert.Equal("", App.NewDriverProfile.PIN);
		Assert.Null((string)Driver(s, 1003)["DriverPin"]);
	}

	// E2: the referring driver enters the new driver's cell and cab number; the server signs them up under the referrer's fleet.
	[Fact]
	public void E2_ReferredDriverIsSignedUpUnderTheReferrersFleet()
	{
		using var s = AppSession.AtMainMenu();
		s.Command("tap btnNewDriverSignUp");
		Assert.Contains("tvTitle TextView \"New Driver\"", s.Command("pick gridMenuButtons 0"));
		s.Command("tap btnOk");
		Keys(s, "6465550199");
		s.Command("tap btnOk");
		Keys(s, "42");
		s.Command("tap btnOk");
		s.Until("\"Congratulations!\"");
		var d = s.State.Drivers.Single(x => (string)x["Cell"] == "6465550199");
		Assert.Equal((5001L, 11L, "42"), ((long)d["ReferredBy"], (long)d["AffiliateID"], (string)d["VehicleNo"]));
		Assert.Contains("btnCharge", s.Command("tap btnOk"));
	}

	// E2: a number the server already has is turned away with its reason, and the driver goes back to the main menu.
	[Fact]
	public void E2_AlreadyRegisteredNumberIsRefused()
	{
		using var s = AppSession.AtMainMenu();
		s.Command("tap btnNewDriverSignUp");
		s.Command("pick gridMenuButtons 0");
		s.Command("tap btnOk");
		Keys(s, "2125550102");
		s.Command("tap btnOk");
		Keys(s, "7");
		s.Command("tap btnOk");
		s.Until("\"Sign Up\"");
		Assert.True(ServerFixture.Shows("This phone number is already registered"));
		Assert.Equal(ChargeStep.MainMenu, AppInfo.CurrentStep);
	}

	// E3: the passenger sign-up page, then (no pledge screen exists) the main menu.
	[Fact]
	public void E3_PassengerSignUpOverviewShowsThePageThenTheMainMenu()
	{
		using var s = AppSession.AtMainMenu();
		s.Command("tap btnNewDriverSignUp");
		Assert.Contains("\"Sign Up Passengers\"", s.Command("pick gridMenuButtons 1"));
		Assert.Equal(AppInfo.NEW_PASSENGER_SIGNUP_OVERVIEW_URL, s.Device.Activity.FindViewById<Android.Webkit.WebView>(ChargeCards.Resource.Id.signup_passenger_overview_webview).Url);
		Assert.Contains("btnCharge", s.Command("tap signup_passenger_overview_form_btn_ok"));
	}

	// E5 My Profile: the form shows the driver's data; an edited city and a new PIN are saved, and the menu comes back.
	[Fact]
	public void E5_MyProfileSavesTheEditsAndANewPin()
	{
		using var s = AtProfileMenu();
		Assert.Contains("txtFleetName EditText \"Metro Cab Co\"", s.Command("pick driverProfile_gridMenuButtons 0"));
		s.Command("type txtCity Brooklyn");
		s.Command("type txtNewPIN 2468");
		s.Command("type txtConfirmPIN 2468");
		s.Command("tap btnOk");
		s.Until("driverProfile_gridMenuButtons");
		Assert.Equal(("Brooklyn", "2468", "NY"), ((string)Driver(s, 1001)["City"], (string)Driver(s, 1001)["DriverPin"], (string)Driver(s, 1001)["State"]));
	}

	// E5 My Profile: a bad phone number and an unconfirmed PIN are listed together and nothing is sent; a wrong PIN keeps the menu shut.
	[Fact]
	public void E5_InvalidProfileEditsAndAWrongPasswordAreRefused()
	{
		using var s = AtProfileMenu();
		s.Command("pick driverProfile_gridMenuButtons 0");
		s.Command("type txtPhoneNo 21255");
		s.Command("type txtNewPIN 2468");
		var screen = s.Command("tap btnOk");
		Assert.Contains("- Please enter valid phone number.", screen);
		Assert.Contains("- Confirm PIN do not match.", screen);
		Assert.Equal("1234", (string)Driver(s, 1001)["DriverPin"]);
		s.Command("answer positive");
		s.Command("tap btnCancel");
		s.Command("tap driverLogin_btnBack");
		s.Command("pick gridMenuButtons 3");
		s.Command("pick grid_menu_buttons 2");
		s.Command("type etPassword 9999");
		screen = s.Command("answer negative");
		Assert.Contains("The password is not correct.", screen);
		Assert.DoesNotContain("driverProfile_gridMenuButtons", screen);
	}

	// E5 Pricing, License Info (classes from the MelvaVo web api) and License Picture (camera) each save through the profile update.
	[Fact]
	public void E5_PricingLicenceAndLicencePictureAreSaved()
	{
		using var s = AtProfileMenu(true);
		s.Command("pick driverProfile_gridMenuButtons 1");
		s.Command("type txtBaseFare 3.5");
		s.Command("type txtFlatRates JFK 52");
		Assert.Contains("\"$3.50\"", s.Command("tap btnSave"));
		s.Command("tap imageViewDone");
		s.Until("driverProfile_gridMenuButtons");
		Assert.Equal(3.5m, (decimal)Setting(s, 1001, "PricingInfo")["BaseFare"]);
		s.Command("pick driverProfile_gridMenuButtons 2");
		Assert.Contains("\"5551234\"", EnterLicence(s, "5551234"));
		s.Command("tap imageViewDone");
		// The licence on file now offers its picture.
		s.Until("\"License Picture\"");
		Assert.Equal(("Medallion", "5551234"), ((string)Setting(s, 1001, "HackLicense")["LicenseClass"], (string)Setting(s, 1001, "HackLicense")["LicenseNo"]));
		// License Info again shows the saved expiry in the picker's form, and saves it again.
		s.Command("pick driverProfile_gridMenuButtons 2");
		Assert.Matches("txtLicenseExp TextView \"\\d\\d/\\d\\d/\\d{4}\"", s.Until("\"Medallion\""));
		s.Command("type txtLicenseNo 5554321");
		s.Command("tap btnOk");
		s.Command("tap imageViewDone");
		s.Until("driverProfile_gridMenuButtons");
		Assert.Equal("5554321", (string)Setting(s, 1001, "HackLicense")["LicenseNo"]);
		s.Command("pick driverProfile_gridMenuButtons 4");
		s.Command("tap btnTakePic");
		Assert.Contains("btn_ok", s.Command("camera"));
		s.Command("tap btn_ok");
		s.Until("driverProfile_gridMenuButtons");
		Assert.True(s.State.Pictures.ContainsKey("license1001"));
		Assert.Equal("5554321", (string)Setting(s, 1001, "HackLicense")["LicenseNo"]);
	}

	// E5 Profile Picture: a picture from the gallery, turned, is uploaded to the ride service.
	[Fact]
	public void E5_ProfilePictureIsUploaded()
	{
		using var s = AtProfileMenu(true);
		s.Command("pick driverProfile_gridMenuButtons 4");
		s.Command("tap btnGallery");
		Assert.Contains("btnRotateLeft", s.Command("gallery"));
		s.Command("tap btnRotateLeft");
		s.Command("tap btnOk");
		s.Until("driverProfile_gridMenuButtons");
		ServerFixture.Until(() => s.State.Pictures.ContainsKey("profile1001"));
	}

	// E11: Available without a licence on file asks for the PIN, then pricing, licence, its picture and the driver's photo,
	// all saved by one profile update; the driver is back at the main menu.
	[Fact]
	public void E11_DispatchProfileFromAvailabilitySavesPricingLicenceAndPicture()
	{
		using var s = Session("2125550101", true);
		s.LogIn("2125550101", "1234");
		Assert.Contains("license information is missing", s.Command("tap btnAvailable"));
		s.Command("answer negative");
		s.Command("type txtPin 1234");
		Assert.Contains("\"Confirm Licensing Info\"", s.Command("answer negative"));
		DispatchProfile(s, "7654321");
		Assert.Equal(ChargeStep.MainMenu, AppInfo.CurrentStep);
		Assert.Equal("7654321", (string)Setting(s, 1001, "HackLicense")["LicenseNo"]);
		Assert.Equal(3m, (decimal)Setting(s, 1001, "PricingInfo")["BaseFare"]);
		Assert.True(s.State.Pictures.ContainsKey("license1001"));
	}

	// E1 then E11: a new driver who takes bookings goes through the dispatch profile and ends at ProfileComplete, not the main menu.
	[Fact]
	public void E11_AfterGettingStartedTheDispatchProfileEndsAtProfileComplete()
	{
		using var s = Session("3105550103", true);
		s.Command("gcm-register reg-1");
		Assert.True(App.IsGettingStarted);
		// Getting started from its PIN on (as E1_GettingStartedSavesTheNewProfileAndPin goes there).
		Step(s, ChargeStep.SetPin);
		Keys(s, "4321");
		s.Command("tap btnOk");
		Keys(s, "4321");
		s.Command("tap btnOk");
		s.Until("btnYes");
		Assert.Contains("\"Confirm Licensing Info\"", s.Command("tap btnYes"));
		DispatchProfile(s, "1112223", "chris.moreno@example.com");
		Assert.Equal("1112223", (string)Setting(s, 1003, "HackLicense")["LicenseNo"]);
		Assert.Contains("\"Profile Complete\"", s.Command("tap btnOk"));
	}
}
