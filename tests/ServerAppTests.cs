using ChargeCards;
using ChargeCards.Enums;
using ChargeCards.Utils;
using LanvoDex;
using MobileTransWebAPI.Models;
using Xunit;

public class ServerAppTests
{
	[Fact]
	public void DriverLogsIn()
	{
		using (var f = new ServerFixture())
		{
			PhoneInfo.DevicePhoneNo = "2125550101";
			AppInfo.GetDriverInfo(false);
			ServerFixture.Until(() => AppInfo.CurrentStep == ChargeStep.Login);
			new AffDriverLoginInfo { Phone = "2125550101", PIN = "1234", Vehicle = "1A23" }.Login();
			ServerFixture.Until(() => !Application.MyDriverInfo.LoginFailed);
			Assert.Equal(5001, Application.MyDriverInfo.AffiliateDriverID);
			ServerFixture.Until(() => AppInfo.CurrentStep == ChargeStep.MainMenu);
		}
	}
}
