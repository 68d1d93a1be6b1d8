// The login texts, read from the app's string resources (Resources/values/strings.xml).
namespace MobileTransWebAPI.Models
{
	public static class Strings
	{
		public static string LoginError { get { return ChargeCards.Application.GetText(ChargeCards.Resource.String.LoginError); } }
		public static string ServerDidNotResposeErr { get { return ChargeCards.Application.GetText(ChargeCards.Resource.String.ServerDidNotResposeErr); } }
	}
}
