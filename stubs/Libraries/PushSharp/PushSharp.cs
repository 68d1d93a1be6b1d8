// Stand-in for PushSharp.Client (PushSharp's Android GCM client). Google's GCM service is not rebuilt: registration requests are
// recorded, and the host plays GCM with PushClient.DeliverRegistration/DeliverMessage/DeliverError. The library's own part works:
// the broadcast receiver starts the app's PushHandlerServiceBase subclass with each GCM intent (Context.StartService), and the service
// keeps the registration id and calls OnRegistered / OnUnRegistered / OnMessage / OnRecoverableError / OnError.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;

namespace PushSharp.Client
{
	public class PushClient
	{
		internal const string IntentFromGcmRegistrationCallback = "com.google.android.c2dm.intent.REGISTRATION";
		internal const string IntentFromGcmMessage = "com.google.android.c2dm.intent.RECEIVE";
		internal const string ErrorServiceNotAvailable = "SERVICE_NOT_AVAILABLE";
		const string Preferences = "com.google.android.gcm", PropertyRegId = "regId";

		/// <summary>What was asked of GCM, oldest first.</summary>
		public static readonly ConcurrentQueue<string> Recorded = new ConcurrentQueue<string> ();

		// The stand-in device has Google services, and the manifest is the host's; both checks pass.
		public static void CheckDevice (Context context)
		{
		}

		public static void CheckManifest (Context context)
		{
		}

		/// <summary>The registration id GCM gave this app, or "" if it has none.</summary>
		public static string GetRegistrationId (Context context)
		{
			return context.GetSharedPreferences (Preferences, FileCreationMode.Private).GetString (PropertyRegId, "");
		}

		internal static void SetRegistrationId (Context context, string registrationId)
		{
			var editor = context.GetSharedPreferences (Preferences, FileCreationMode.Private).Edit ();
			editor.PutString (PropertyRegId, registrationId);
			editor.Commit ();
		}

		/// <summary>Asks GCM for a registration id; GCM (the host) answers later with DeliverRegistration or DeliverError.</summary>
		public static void Register (Context context, params string[] senderIds)
		{
			Recorded.Enqueue ("Register " + string.Join (",", senderIds));
		}

		// Stand-in only: what GCM sends the device, delivered to the app's PushHandlerBroadcastReceiverBase<T> subclass
		// (found in the assembly of context, the app's activity or service).
		public static void DeliverRegistration (Context context, string registrationId) => Deliver (context, IntentFromGcmRegistrationCallback, "registration_id", registrationId);
		public static void DeliverError (Context context, string errorId) => Deliver (context, IntentFromGcmRegistrationCallback, "error", errorId);
		public static void DeliverMessage (Context context, IDictionary<string, string> data) => Deliver (context, IntentFromGcmMessage, data.ToArray ());

		static void Deliver (Context context, string action, string key, string value) => Deliver (context, action, new KeyValuePair<string, string> (key, value));

		static void Deliver (Context context, string action, params KeyValuePair<string, string>[] extras)
		{
			var intent = new Intent (action);
			foreach (var extra in extras)
				intent.PutExtra (extra.Key, extra.Value);
			var receiver = context.GetType ().Assembly.GetTypes ().First (t => !t.IsAbstract && t.BaseType != null && t.BaseType.IsGenericType
				&& t.BaseType.GetGenericTypeDefinition () == typeof (PushHandlerBroadcastReceiverBase<>));
			((BroadcastReceiver) Activator.CreateInstance (receiver)).OnReceive (context, intent);
		}
	}

	public class PushHandlerBroadcastReceiverBase<TIntentService> : BroadcastReceiver where TIntentService : PushHandlerServiceBase
	{
		// As PushSharp does: the GCM intent goes on to the app's service.
		public override void OnReceive (Context context, Intent intent)
		{
			PushHandlerServiceBase.RunIntentInService (context, intent, typeof (TIntentService));
		}
	}

	public abstract class PushHandlerServiceBase : Service
	{
		readonly string[] senderIds;

		protected PushHandlerServiceBase (params string[] senderIds)
		{
			this.senderIds = senderIds;
		}

		/// <summary>Starts the service of type classType with intent; the service handles it on the UI thread (the host's RunPending).</summary>
		public static void RunIntentInService (Context context, Intent intent, Type classType)
		{
			intent.SetComponent (new ComponentName (context, classType));
			context.StartService (intent);
		}

		public override StartCommandResult OnStartCommand (Intent intent, StartCommandFlags flags, int startId)
		{
			Context context = ApplicationContext;
			if (intent.Action == PushClient.IntentFromGcmMessage)
				OnMessage (context, intent);
			else if (intent.Action == PushClient.IntentFromGcmRegistrationCallback) {
				string registrationId = intent.GetStringExtra ("registration_id"), error = intent.GetStringExtra ("error");
				if (registrationId != null) {
					PushClient.SetRegistrationId (context, registrationId);
					OnRegistered (context, registrationId);
				} else if (intent.GetStringExtra ("unregistered") != null) {
					string old = PushClient.GetRegistrationId (context);
					PushClient.SetRegistrationId (context, "");
					OnUnRegistered (context, old);
				} else if (error != PushClient.ErrorServiceNotAvailable)
					OnError (context, error);
				else if (OnRecoverableError (context, error))
					PushClient.Register (context, senderIds); // the retry (GCM's back-off delay is not kept)
			}
			StopSelf ();
			return StartCommandResult.NotSticky;
		}

		public override Android.OS.IBinder OnBind (Intent intent)
		{
			return null;
		}

		protected abstract void OnRegistered (Context context, string registrationId);
		protected abstract void OnUnRegistered (Context context, string registrationId);
		protected abstract void OnMessage (Context context, Intent intent);
		protected abstract void OnError (Context context, string errorId);

		/// <summary>Whether a recoverable error (GCM service not available) is retried; the library retries.</summary>
		protected virtual bool OnRecoverableError (Context context, string errorId)
		{
			return true;
		}
	}
}
