// The push-message texts, read from the app's string resources (Resources/values/strings.xml).
namespace ChargeCards.Localization
{
	public static class AppResources
	{
		public static string NewMessage { get { return Application.GetText(Resource.String.NewMessage); } }
	}
}
