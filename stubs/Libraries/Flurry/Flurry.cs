// Stand-in for the Flurry Analytics Android SDK (Com.Flurry.Android binding): the analytics service is not rebuilt; calls are recorded.
using System.Collections.Concurrent;

namespace Com.Flurry.Android
{
	public class FlurryAgent : Java.Lang.Object
	{
		/// <summary>What the app sent to Flurry, oldest first.</summary>
		public static readonly ConcurrentQueue<string> Recorded = new ConcurrentQueue<string> ();

		public static void OnStartSession (global::Android.Content.Context context, string apiKey) => Recorded.Enqueue ("OnStartSession " + apiKey);
		public static void OnEndSession (global::Android.Content.Context context) => Recorded.Enqueue ("OnEndSession");
		public static void OnError (string errorId, string message, string errorClass) => Recorded.Enqueue ("OnError " + errorId + " " + message + " " + errorClass);
		public static void LogEvent (string eventId) => Recorded.Enqueue ("LogEvent " + eventId);
		public static void SetUserId (string userId) => Recorded.Enqueue ("SetUserId " + userId);
	}
}

namespace FlurryAndroidSDK
{
	// The app imports this namespace (JobOffer.cs) but calls nothing in it; this type only makes it exist.
	static class FlurryAndroidSDKNamespace
	{
	}
}
