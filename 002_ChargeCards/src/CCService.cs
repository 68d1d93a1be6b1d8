/*
 * Runs a sticky foreground service that watches the GPS service and starts it again when it has
 * stopped. Each start command does three things: it starts the GPS service if the activity manager
 * does not list it, posts the foreground notification and resets a repeating ten-minute timer. On
 * each tick, driver info is loaded from the device if it is missing. If the app is in the
 * background and the GPS service is not running, the tick restarts the service for drivers that
 * pass the logout/affiliate check. OnDestroy stops the timer, and bound clients receive a
 * CCServiceBinder through which they can call StopCCService.
 */
using System;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using ChargeCards.Utils;
using Xamarin.Geolocation;
using Timer = System.Timers.Timer;

namespace ChargeCards
{
    [Service]
    [IntentFilter(new[] { "com.melvavo.chargecards.CCService" })]
    public class CCService : Service
    {
        // Notification id passed to StartForeground; Android rejects zero for foreground
        // notifications, so this must stay nonzero.
        const int ServiceForegroundId = 64;
        const int ServiceIconId = Resource.Drawable.tpicon2b;
        const int NotificationIconId = Resource.Drawable.tpicon2;
        CCServiceBinder mBinder;
        Timer mGpsTimer;

        // Each start command replaces the previous timer, so only one ten-minute check runs.
        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            Log.Debug("CCService", "Called start service ");
			if(!IsGPSServiceRunning())
            	StartService(new Intent(this, typeof(MelvaVoGpsService)));
            StartServiceInForeground();
            StartAppTimer();
            // Sticky asks Android to recreate the service after it is killed, calling
            // OnStartCommand again, which repeats these steps.
            return StartCommandResult.Sticky;
        }


        private void StartServiceInForeground()
        {
            Notification notification = new Notification(ServiceIconId, "MelvaVo ChargeCards service");
            PendingIntent pendingIntent = PendingIntent.GetActivity(this, 0, new Intent(this, typeof(Application)), 0);
            notification.SetLatestEventInfo(this, "MelvaVo ChargeCards service", "MelvaVo ChargeCards", pendingIntent);
            StartForeground(ServiceForegroundId, notification);
        }

        private void StartAppTimer()
        {
            StopAppTimer();
            // 600000 ms is ten minutes; AutoReset makes the timer fire repeatedly instead of once.
            mGpsTimer = new Timer(600000);
            mGpsTimer.Elapsed += mGpsTimer_Elapsed;
            mGpsTimer.AutoReset = true;

            mGpsTimer.Start();
        }

        private void StopAppTimer()
        {
            if (mGpsTimer == null) return;
            mGpsTimer.Stop();
            // Unsubscribing before Dispose drops the timer's reference back to this service
            // instance.
            mGpsTimer.Elapsed -= mGpsTimer_Elapsed;
            mGpsTimer.Dispose();
            mGpsTimer = null;
        }

        // Raised on a thread-pool thread, because the timer has no synchronizing object, so this
        // does not run on the UI thread.
        private void mGpsTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (Application.MyDriverInfo == null)
                Application.LoadDriverInfoFromDevice();

            // Nothing to do while the app is in the foreground or while the GPS service is already
            // running.
            if (!AppInfo.AppInBackground || IsGPSServiceRunning()) return;
            
                
            try
            {
                if (Application.MyDriverInfo == null)
                    Application.LoadDriverInfoFromDevice();

                // Restarts GPS when DisplayLogout is false or AffiliateDriverID is above zero; for
                // example, DisplayLogout true with ID 0 skips the restart.
                if (!Application.MyDriverInfo.DisplayLogout || Application.MyDriverInfo.AffiliateDriverID > 0)
                {
                    Application.LogIt(String.Format("LogOut"), true);
                    StartService(new Intent(this, typeof (MelvaVoGpsService)));
                }
               
            }
            catch (Exception ex)
            {
                // Any exception from loading or reading driver info is logged by its message only.
                Application.LogIt(String.Format("{0}", ex.Message), true);
            }
        }
        private bool IsGPSServiceRunning()
        {
            var manager = GetSystemService(Context.ActivityService) as ActivityManager;
            // GetRunningServices takes a maximum count, and int.MaxValue requests every listed
            // service. Matching is by substring of the short class name, so any running service
            // whose name contains the GPS type's name counts.
            var runningServices = manager.GetRunningServices(int.MaxValue).ToList();
            var myGpsServiceName = typeof(MelvaVoGpsService).Name;
            bool serviceFound = runningServices.FirstOrDefault(p => p.Service.ShortClassName.Contains(myGpsServiceName)) != null;

            return serviceFound; 
        }

        public override void OnDestroy()
        {
            StopAppTimer();
            base.OnDestroy();
            Log.Debug("CCService", "OnDestroy");
        }
        private void SendNotification()
        {
            var notificationManager =
              (NotificationManager)GetSystemService(NotificationService);

            var notification =
              new Notification(NotificationIconId,
                          "MelvaVoApp Fleet Management GPS Service.");

            var pendingIntent =
                PendingIntent.GetActivity(this, 0, new Intent(this, typeof(Application)), 0);

            notification.SetLatestEventInfo(this,
              "MelvaVoApp Fleet Management GPS Service",
              "Click here to close app.",
              pendingIntent);

            notificationManager.Notify(0, notification);

        }

        public override IBinder OnBind(Intent intent)
        {
            // Every bind creates a fresh binder wrapping this same service instance.
            mBinder = new CCServiceBinder(this);
            return mBinder;
        }

        public void StopCCService()
        {
            // Passing true removes the foreground notification before the service stops itself.
            StopForeground(true);
            StopSelf();
        }
    }
}
