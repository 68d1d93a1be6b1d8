/*
 * Listens for incoming SMS broadcasts and rebuilds each message from its PDU bytes. When the
 * combined text mentions either of two keywords, it launches the Application activity.
 */
using ChargeCards.Utils;
using Android.App;
using Android.Content;
using System.Text;
using Android.Telephony;
using Android.OS;

namespace ChargeCards
{
	[BroadcastReceiver(Enabled=true, Label="SMS Receiver")]
	[IntentFilter(new[] { "android.provider.Telephony.SMS_RECEIVED" })]
	public class SMSReceiver : BroadcastReceiver
	{
		public override void OnReceive (Context context, Intent intent)
		{
			if(intent.Action != "android.provider.Telephony.SMS_RECEIVED")
				return ;
			
			Bundle bundle = intent.Extras;
			if(bundle == null)
				return;
			
			// The pdus extra is a Java array of byte arrays, and each element is copied into a
			// managed byte[] before it is parsed.
			Java.Lang.Object[] pdusObj = Android.Runtime.JNIEnv.GetArray<Java.Lang.Object>(bundle.Get("pdus").Handle);
			SmsMessage[] messages = new SmsMessage[pdusObj.Length];
			
			StringBuilder stringBuilder = new StringBuilder();
			
			for(int i = 0; i < messages.Length; i++)
			{
				byte[] byteMessage = new byte[Android.Runtime.JNIEnv.GetArrayLength(pdusObj[i].Handle)];
				Android.Runtime.JNIEnv.CopyArray(pdusObj[i].Handle, byteMessage);
				messages[i] = SmsMessage.CreateFromPdu(byteMessage);
				
				stringBuilder.Append(string.Format("To: {0} {1} {2}", messages[i].OriginatingAddress, System.Environment.NewLine,messages[i].MessageBody));
				
			}
			
			// Matching ignores case because both checks lowercase the joined sender and body text.
			// Both branches start Application with NewTask, which a receiver's context needs in
			// order to start an activity.
			if(stringBuilder.ToString().ToLower().Contains("capitalone"))
			{
				Intent intent2 = new Intent(context, typeof(Application));
				intent2.AddFlags(ActivityFlags.NewTask);
				context.StartActivity(intent2);
			}
			else if(stringBuilder.ToString().ToLower().Contains("chargecards"))
			{
				Intent intent2 = new Intent(context, typeof(Application));
				intent2.AddFlags(ActivityFlags.NewTask);
				context.StartActivity(intent2);
			}
			
		}
	}
}
