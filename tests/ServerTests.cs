using System;
using System.Linq;
using System.Net.Http;
using LanvoDex;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

public class ServerTests
{
	// DoMobileLoginJ as the app sends it: the DriverLogin JSON encrypted in StrMsg, the PIN encrypted again in UserPwd.
	static JObject Login(string pBaseUrl, string pPhone, string pPin)
	{
		var msg = StringUtils.Encrypt(JsonConvert.SerializeObject(new { Phone = pPhone, UserPwd = StringUtils.Encrypt(pPin) }));
		using (var http = new HttpClient())
			return JObject.Parse(http.GetStringAsync(pBaseUrl + "/MobileTransService.svc/AndroidMJson/%7B0%7D/DoMobileLoginJ/%7BStrMsg%7D?StrMsg=" + msg).Result);
	}

	[Fact]
	public void SeededDriverLogsInByPhoneAndPin()
	{
		var app = Server.Start("http://127.0.0.1:0");
		try
		{
			var url = app.Urls.First();
			var info = Login(url, "+1 212 555 0101", "1234");
			Assert.Equal("", (string)info["ErrorMsg"]);
			Assert.Equal(1001L, (long)info["DriverID"]);
			Assert.False((bool)info["LoginFailed"]);
			Assert.True((bool)Login(url, "2125550101", "0000")["LoginFailed"]);
			Assert.Equal("Phone number not found", (string)Login(url, "9995550000", "1234")["ErrorMsg"]);
		}
		finally
		{
			app.StopAsync().Wait();
		}
	}
}
