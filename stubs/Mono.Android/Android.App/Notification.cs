// Stand-in for Xamarin.Android's Android.App.Notification: icon, ticker, title and text.
using Android.Content;

namespace Android.App
{
	/// <summary>
	/// SetLatestEventInfo keeps title and text but drops the content intent Android stores.
	/// </summary>
	public class Notification : Java.Lang.Object
	{
		public Notification (int icon, string tickerText)
		{
			Icon = icon;
			TickerText = tickerText;
		}

		public int Icon { get; set; }

		public string TickerText { get; set; }

		public NotificationFlags Flags { get; set; }

		public string ContentTitle { get; private set; }

		public string ContentText { get; private set; }

		public void SetLatestEventInfo (Context context, string contentTitle, string contentText, PendingIntent contentIntent)
		{
			ContentTitle = contentTitle;
			ContentText = contentText;
		}
	}
}
