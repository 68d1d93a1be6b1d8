// The admin menu's texts, read from the app's string resources (Resources/values/strings.xml).
namespace ChargeCards.Properties
{
	public static class Resources
	{
		public static string RateAppQuestion { get { return Application.GetText(Resource.String.RateAppQuestion); } }
	}
}
