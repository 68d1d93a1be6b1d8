// Stand-in for the app's back-end web services (MobileTransService.svc/AndroidMJson, JsonService.asmx, the MelvaVo web api,
// TaxiRideService.svc/json): only the calls the app makes, answering in the shapes it deserializes. The rules live in ServerState.
// Start: dotnet run --project stubs/Server -- --urls http://127.0.0.1:PORT
using System;
using System.IO;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using LanvoDex;

public static class Server
{
	public static void Main(string[] args)
	{
		int i = Array.IndexOf(args, "--urls");
		var app = Start(i >= 0 ? args[i + 1] : "http://127.0.0.1:5080");
		Console.WriteLine("Listening on " + string.Join(" ", app.Urls));
		app.WaitForShutdown();
	}

	// Starts the server on pUrl (port 0 picks a free one; the bound address is then in app.Urls) and returns at once.
	// The state is app.Services.GetRequiredService<ServerState>().
	public static WebApplication Start(string pUrl, string pDataFile = null)
	{
		// No watching of settings files: tests start many servers in one process.
		var builder = WebApplication.CreateBuilder(new[] { "--hostBuilder:reloadConfigOnChange=false" });
		builder.Logging.SetMinimumLevel(LogLevel.Warning);
		var s = new ServerState(pDataFile ?? Path.Combine(AppContext.BaseDirectory, "data.json"));
		builder.Services.AddSingleton(s);
		var app = builder.Build();
		app.Urls.Add(pUrl);

		// Without a carrier name the app lower-cases the URL and puts "svc/mserv1/" for "svc": the same services.
		app.Use((c, next) => { c.Request.Path = c.Request.Path.Value.Replace(".svc/mserv1//", ".svc/", StringComparison.OrdinalIgnoreCase); return next(c); });
		app.UseRouting();
		// RestSharp sends the base URL's {0} (or {0}{1}) as a path segment, and {StrMsg}/{country} literally.
		var mt = app.MapGroup("/MobileTransService.svc/AndroidMJson/{seg}");
		mt.MapGet("GetServerTime", () => DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString());
		mt.MapGet("DoMobileLoginJ/{msg}", (HttpRequest r) => Reply(s, () => s.MobileLogin(Dec(r, "StrMsg"))));
		mt.MapGet("LoginDriverX", (HttpRequest r) => Reply(s, () => s.DriverLogin(Dec(r, "Encrypted"))));
		mt.MapGet("api/account/getstates/{c}", (HttpRequest r) => Reply(s, () => s.States(r.Query["country"])));
		mt.MapGet("api/DriverInfo/GetLookupListLicenseClasses", () => Reply(s, () => s.LicenseClasses()));
		mt.MapGet("GetVehicleInfo", (HttpRequest r) => Reply(s, () => s.VehicleInfo(Dec(r, "Request"))));
		mt.MapGet("JsonPhoneChange", (HttpRequest r) => Reply(s, () => s.PhoneChange(Dec(r, "parameter"))));
		mt.MapPost("driver/UpdateDriverProfile", async (HttpRequest r) => { var b = await Body(r); return Reply(s, () => s.UpdateProfile((JObject)b, BaseUrl(r))); });
		mt.MapPost("driver/SaveVoidedCheckOrDriversLicense", async (HttpRequest r) => { var b = await Body(r); return Reply(s, () => s.SaveVoidedCheck((JObject)b)); });
		mt.MapGet("Driver/NewDriverSignUp", (HttpRequest r) => Reply(s, () => s.NewDriverSignUp(Dec(r, "newDriverSignUpInfo"))));
		mt.MapGet("api/Json/MelvaVoRedeemerWebSvc/SignUpNewDriver", (HttpRequest r) => Reply(s, () => s.SignUpReferred(Dec(r, "CabInfo"))));
		mt.MapPost("JsonPushMessageRead", async (HttpRequest r) => { var b = await Body(r); return Reply(s, () => s.MessageRead((JObject)b)); });
		mt.MapPost("JsonRequestReceipt", async (HttpRequest r) => { var b = await Body(r); return Reply(s, () => s.Receipt((JObject)b)); });
		mt.MapPost("JsonService.asmx/ChargeCard", async (HttpRequest r) => { var b = await Body(r); return Reply(s, () => s.Charge((JObject)b)); });
		mt.MapGet("Cab.Business.BoKiosk/json", (HttpRequest r) => Reply(s, () => s.ValidateVoucher(Dec(r, "bKioskRec"))));
		mt.MapGet("GetTransForCharge", (HttpRequest r) => Reply(s, () => s.TransList(Dec(r, "3da60e144edf55e69eefa07d4c55f999"))));
		mt.MapGet("GetTransInfoForCharge", (HttpRequest r) => Reply(s, () => s.MasterVoucherInfo(Dec(r, "560c33967e65233bd0fc57c5080268bd"))));
		mt.MapGet("DoGetDriverInfo/{msg}", (HttpRequest r) => Reply(s, () => s.LatestDriverInfo(Dec(r, "StrMsg"))));
		mt.MapPost("PayDriver", async (HttpRequest r) => { var f = await r.ReadFormAsync(); return Reply(s, () => s.PayMasterVoucher(JObject.Parse(StringUtils.Decrypt(f["pEncryptedData"].ToString())))); });
		mt.MapPost("CreateNewMasterVoucher", async (HttpRequest r) => { var f = await r.ReadFormAsync();
			return Reply(s, () => s.CreateMasterVoucher(JObject.Parse(StringUtils.Decrypt(f["d1807eb72da9ce1310c2552bc6100ce4"].ToString())))); });

		// Paths from RideService.Constants, "MASTERDATA-WS/DRIVER" and "gps/SendGPSPulse".
		var ride = app.MapGroup("/TaxiRideService.svc/json");
		ride.MapPost("RideService/SetAvailability", async (HttpRequest r) => { var b = await Body(r); return Reply(s, () => s.SetAvailability((JObject)b)); });
		ride.MapPost("RideService/Rides/GetActiveRides", async (HttpRequest r) => { var b = await Body(r); return Reply(s, () => s.ActiveRides((JObject)b)); });
		ride.MapPost("RideService/Account/UploadProfileImage", async (HttpRequest r) => { var b = await Body(r); return Reply(s, () => s.UploadProfileImage((JObject)b, BaseUrl(r))); });
		ride.MapGet("RideService/Account/Picture/{name}", (string name) => { lock (s) return s.Pictures.TryGetValue(name, out var p) ? Results.Bytes(p, "image/jpeg") : Results.NotFound(); });
		ride.MapPost("Driver/Booking/GetPracticeBooking", async (HttpRequest r) => { var b = await Body(r); return Reply(s, () => s.PracticeBooking((long)b)); });
		ride.MapPost("MASTERDATA-WS/DRIVER", async (HttpRequest r) => { var b = await Body(r); return Reply(s, () => s.ReservationUpdate((JObject)b)); });
		ride.MapPost("gps/SendGPSPulse", async (HttpRequest r) => { var b = await Body(r); return Reply(s, () => s.GpsPulse((JObject)b)); });

		// The passenger's and dispatcher's side, which the app never calls (form fields; README shows each with curl).
		var dispatch = app.MapGroup("/dispatch");
		dispatch.MapPost("book", async (HttpRequest r) => { var f = await r.ReadFormAsync(); return Reply(s, () => s.BookFor(f["driver"], f["name"], f["phone"], f["pickup"], f["dropoff"], f["time"])); });
		dispatch.MapPost("cancel", async (HttpRequest r) => { var f = await r.ReadFormAsync(); return Reply(s, () => s.Cancel(f["reservation"])); });
		dispatch.MapPost("message", async (HttpRequest r) => { var f = await r.ReadFormAsync(); return Reply(s, () => s.SendMessage(f["driver"], f["text"])); });

		app.Start();
		return app;
	}

	// Plain JSON, no {"d":...} wrapper; an int answer is an HTTP status.
	static IResult Reply(ServerState s, Func<object> pWork)
	{
		object o;
		lock (s)
			o = pWork();
		return o is int code ? Results.StatusCode(code) : Results.Text(JsonConvert.SerializeObject(o), "application/json");
	}

	// The app encrypts these parameters with LanvoDex's StringUtils.Encrypt.
	static JObject Dec(HttpRequest r, string pName) => JObject.Parse(StringUtils.Decrypt(r.Query[pName].ToString()));

	static async Task<JToken> Body(HttpRequest r)
	{
		using (var reader = new StreamReader(r.Body))
			return JToken.Parse(await reader.ReadToEndAsync());
	}

	static string BaseUrl(HttpRequest r) => r.Scheme + "://" + r.Host;
}
