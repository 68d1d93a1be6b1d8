/*
 * Handles Google Cloud Messaging pushes through the PushSharp base classes: the broadcast receiver
 * accepts registration, message and retry intents and hands them to PushHandlerService. On
 * registration the service stores the ID, registers it with Appboy and then runs device
 * initialisation on the UI thread. An incoming message's extras are read into a
 * PushMessageController plus a free-text message and campaign ID. Whether the app's activity is
 * visible decides if the push becomes a system notification or is shown inside the app.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Android.Content.Res;
using Android.Util;
using PushSharp.Client;
using ChargeCards.Utils;
using LanvoDex;
using ChargeCards.Localization;
using ChargeCards.Enums;

namespace ChargeCards
{
	/// <summary>
	/// Only senders holding the C2DM SEND permission can deliver these intents, and each filter is
	/// limited to the app's package category.
	/// </summary>
	[BroadcastReceiver(Permission="com.google.android.c2dm.permission.SEND")]
	[IntentFilter(new string[]{"com.google.android.c2dm.intent.RECEIVE"}, Categories = new string[]{"com.melvavo.chargecards"})]
	[IntentFilter(new string[]{"com.google.android.c2dm.intent.REGISTRATION"}, Categories = new string[]{"com.melvavo.chargecards"})]
	[IntentFilter(new string[]{"com.google.android.gcm.intent.RETRY"}, Categories = new string[]{"com.melvavo.chargecards"})]
	public class PushHandlerBroadcastReceiver : PushHandlerBroadcastReceiverBase<PushHandlerService>
	{
		// Passed to the service base constructor below, which uses it as the sender for
		// registration.
		public const string SENDER_ID = "YOUR_GCM_SENDER_ID";  // project number
		public const string TAG = "PushSharp-GCM";
	}
	
	[Service]
	public class PushHandlerService : PushHandlerServiceBase
	{
		public PushHandlerService () : base(PushHandlerBroadcastReceiver.SENDER_ID) { }

		// Override for custom functionality
 		protected override void OnRegistered(Context context, string registrationId)
    	{
	       	Android.Util.Log.Verbose(PushHandlerBroadcastReceiver.TAG, "Push Notification - Device Registered - Registration ID = " + registrationId);
	       	
			// Store the registration ID that we were provided, we'll need this to unregister later.
			PhoneInfo.PushMessageRegistrationID = registrationId;
			// Appboy only gets the ID when it is non-empty, but device initialisation on the UI
			// thread runs either way.
			if(!StringUtils.IsNullOrEmpty(PhoneInfo.PushMessageRegistrationID))
				Com.Appboy.Appboy.GetInstance(Application.MyApplication).RegisterAppboyGcmMessages(PhoneInfo.PushMessageRegistrationID);
			Application.MyApplication.RunOnUiThread(() => Application.InitDevice());
    	}

    	// Override for custom unregister functionality
		protected override void OnUnRegistered (Context context, string registrationId)
		{
		  	Android.Util.Log.Verbose(PushHandlerBroadcastReceiver.TAG, "Push Notification - Device Unregistered - New Registration ID = " + registrationId);
		}
		
		protected override void OnMessage (Context context, Intent intent)
		{
			Android.Util.Log.Info(PushHandlerBroadcastReceiver.TAG, "Push Notification - Message Received");
			
			// Only the listed extra keys are read and any others are ignored. A non-numeric
			// alertCode makes Convert.ToInt32 throw a FormatException.
			var CurrentPlayer = new PushMessageController();
			string message = "";
			string campaignId = "";
			if(intent != null && intent.Extras != null){
				foreach(string key in intent.Extras.KeySet()){
					switch(key){
					case "alertCode" :
						string alertCode = intent.Extras.Get(key).ToString();
						CurrentPlayer.AlertCode = (ChargeCards.Ride.Enums.PushMessageCodes) Convert.ToInt32(alertCode);
						break;
					case "alert" :
						CurrentPlayer.Alert = intent.Extras.Get(key).ToString();
						break;
					case "sound" :
						CurrentPlayer.Sound = intent.Extras.Get(key).ToString();
						break;
					case "messageDate" :
						CurrentPlayer.MessageDate = intent.Extras.Get(key).ToString();
						break;
					case "message" :
						message = intent.Extras.Get(key).ToString();
						break;
					case "campaignId" :
						campaignId = intent.Extras.Get(key).ToString();
						break;
					}
				}
			}
			
			// With no "message" extra the push is treated as an alert. If the app is not visible,
			// the extras text is saved under "lastPushMessage" in private preferences and a
			// notification shows the alert text. Otherwise ProcessAlert handles it in the app.
			if(StringUtils.IsNullOrEmpty(message)){
				if(!Application.MyApplication.IsActivityVisible){
					ISharedPreferences prefs = GetSharedPreferences(context.PackageName, FileCreationMode.Private);  
					ISharedPreferencesEditor editor = prefs.Edit();  
					editor.PutString("lastPushMessage",intent.Extras.ToString());  
					editor.Commit();
					ShowNotification("alert", CurrentPlayer.Alert);
					return;
				}
				CurrentPlayer.ProcessAlert();
				return;
			}
			
			//If the app is running already, we don't show a notification box at all
			if(!Application.MyApplication.IsActivityVisible){
				ShowNotification("message", message);
				return;
			}
			
			// UI work must run on the UI thread. The push is logged to Appboy as opened, with an
			// empty campaign ID if none was sent, before the alert dialog is shown.
			Application.MyApplication.RunOnUiThread(() => {
				if(campaignId != null)
					Com.Appboy.Appboy.GetInstance(Application.MyApplication).LogPushNotificationOpened(campaignId);
				Application.MyApplication.ShowAlert(AppResources.NewMessage,message);
			});
		}
		
		protected override bool OnRecoverableError (Context context, string errorId)
		{
		  // Log warning
		  Android.Util.Log.Warn (PushHandlerBroadcastReceiver.TAG, "Push Notification - Recoverable Error = " + errorId);
		  
		  // Logs the error and then lets the base class decide whether to retry.
		  return base.OnRecoverableError (context, errorId);
		}
		
		protected override void OnError (Context context, string errorId)
		{
   			Android.Util.Log.Error (PushHandlerBroadcastReceiver.TAG, "Push Notification - Error = " + errorId);
   			
   			// Any non-recoverable push error sets the step to EndApp and shows a termination
   			// message on the UI thread.
   			Application.MyApplication.RunOnUiThread(() => { ChargeCards.Utils.AppInfo.CurrentStep = ChargeCards.Enums.ChargeStep.EndApp; Application.ShowErrorMessage("Push Message received an error", "The app will now terminate."); });
		}
		
		private void ShowNotification(string sTitle, string sMessage)
		{
			// Every notification uses ID 1, so a new one replaces the previous one. AutoCancel
			// removes it when tapped, and tapping opens the Application activity through a
			// PendingIntent with request code 0.
			Android.App.NotificationManager notificationManager = GetSystemService (Context.NotificationService) as Android.App.NotificationManager;
			Intent intent = new Intent(this, typeof(Application));
			Android.App.Notification notification = new Android.App.Notification (17301647, sTitle);
			notification.Flags |= Android.App.NotificationFlags.AutoCancel;
			notification.SetLatestEventInfo (this, sTitle, sMessage, Android.App.PendingIntent.GetActivity (this, 0, intent, 0));
			notificationManager.Notify (1, notification);
		}
	}
}
