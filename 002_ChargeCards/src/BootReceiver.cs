/*
 * Starts the app's background services once the device finishes booting. The GPS service gets the
 * boot intent's action, and CCService is started alongside it to keep it running.
 */
using System;

using Android.App;
using Android.Content;
using Android.Media;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Util;

namespace ChargeCards
{
    [BroadcastReceiver]
    [IntentFilter(new[] { Intent.ActionBootCompleted }, Categories = new[] { Intent.CategoryDefault })]
    public class BootReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            Intent dangerousIntent = new Intent(context.ApplicationContext, typeof(MelvaVoGpsService));
            // Copies the broadcast action onto the service intent, so the GPS service receives the
            // boot action when it starts.
            dangerousIntent.SetAction(intent.Action);
            context.StartService(dangerousIntent);
            context.StartService(new Intent(context.ApplicationContext, typeof(CCService)));
        }

    }
}
