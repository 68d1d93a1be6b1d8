// Stand-in for the Appboy Android SDK (Com.Appboy binding): the marketing service is not rebuilt; calls are recorded.
using System.Collections.Concurrent;
using Android.App;
using Android.Content;

namespace Com.Appboy
{
	public class Appboy : Java.Lang.Object
	{
		static Appboy instance;
		bool sessionOpen;

		/// <summary>What the app sent to Appboy, oldest first.</summary>
		public static readonly ConcurrentQueue<string> Recorded = new ConcurrentQueue<string> ();

		public static Appboy GetInstance (Context context)
		{
			return instance ?? (instance = new Appboy ());
		}

		public AppboyUser CurrentUser { get; private set; } = new AppboyUser (null);

		/// <summary>Returns whether a new session was started (false while one is open).</summary>
		public bool OpenSession (Activity activity)
		{
			Recorded.Enqueue ("OpenSession");
			bool opened = !sessionOpen;
			sessionOpen = true;
			return opened;
		}

		/// <summary>Returns whether an open session was closed.</summary>
		public bool CloseSession (Activity activity)
		{
			Recorded.Enqueue ("CloseSession");
			bool closed = sessionOpen;
			sessionOpen = false;
			return closed;
		}

		public void ChangeUser (string userId)
		{
			Recorded.Enqueue ("ChangeUser " + userId);
			CurrentUser = new AppboyUser (userId);
		}

		public void LogCustomEvent (string eventName) => Recorded.Enqueue ("LogCustomEvent " + eventName);
		public void LogPushNotificationOpened (string campaignId) => Recorded.Enqueue ("LogPushNotificationOpened " + campaignId);
		public void RegisterAppboyGcmMessages (string registrationId) => Recorded.Enqueue ("RegisterAppboyGcmMessages " + registrationId);
	}

	public class AppboyUser : Java.Lang.Object
	{
		readonly string userId;

		internal AppboyUser (string userId)
		{
			this.userId = userId;
		}

		public void SetEmail (string email) => Appboy.Recorded.Enqueue (userId + " SetEmail " + email);
		public void SetPhoneNumber (string phoneNumber) => Appboy.Recorded.Enqueue (userId + " SetPhoneNumber " + phoneNumber);
		public void SetCustomUserAttribute (string key, string value) => Appboy.Recorded.Enqueue (userId + " SetCustomUserAttribute " + key + "=" + value);
		public void SetCustomUserAttribute (string key, long value) => Appboy.Recorded.Enqueue (userId + " SetCustomUserAttribute " + key + "=" + value);
	}
}
