// The card-reader and dialog texts, read from the app's string resources (Resources/values/strings.xml).
namespace ChargeCards.Languages
{
	/// <summary>
	/// Each property calls Application.GetText with the Resource.String id of the same name on
	/// every read, so this class stores nothing and a renamed resource breaks its getter at compile
	/// time.
	/// </summary>
	public static class German
	{
		public static string CheckCard { get { return Application.GetText(Resource.String.CheckCard); } }
		public static string swipeerror { get { return Application.GetText(Resource.String.swipeerror); } }
		public static string Error { get { return Application.GetText(Resource.String.Error); } }
		public static string readerconnect { get { return Application.GetText(Resource.String.readerconnect); } }
		public static string readerdisconnected { get { return Application.GetText(Resource.String.readerdisconnected); } }
		public static string ErrorOnReader { get { return Application.GetText(Resource.String.ErrorOnReader); } }
		public static string nocardreader { get { return Application.GetText(Resource.String.nocardreader); } }
		public static string cardreaderisnecessary { get { return Application.GetText(Resource.String.cardreaderisnecessary); } }
		/// <summary>
		/// ButtonYes and ButtonNo are the dialog button captions, looked up the same way as the
		/// messages above.
		/// </summary>
		public static string ButtonYes { get { return Application.GetText(Resource.String.ButtonYes); } }
		public static string ButtonNo { get { return Application.GetText(Resource.String.ButtonNo); } }
	}
}
