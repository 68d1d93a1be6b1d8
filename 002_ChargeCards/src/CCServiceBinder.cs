/*
 * Lets a bound client reach the CCService instance directly. The binder wraps the service, and the
 * connection stores that binder on the Application object and sets or clears its IsBound flag as
 * Android connects and disconnects.
 */
using System;
using Android.OS;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace ChargeCards
{
    public class CCServiceBinder : Binder
    {
        CCService service;
        public CCServiceBinder(CCService service)
        {
            this.service = service;
        }
        public CCService GetService()
        {
            return service;
        }
    }

    public class CCServiceConnection : Java.Lang.Object, IServiceConnection
    {
        Application activity;
        public CCServiceBinder Binder { get; private set; }

        public CCServiceConnection(Application activity)
        {
            this.activity = activity;
        }
        public void OnServiceConnected(ComponentName name, IBinder service)
        {
            // The cast succeeds only for a binder from this process; otherwise nothing is stored
            // and IsBound keeps its value.
            CCServiceBinder binder = service as CCServiceBinder;
            if (binder != null)
            {
                this.Binder = binder;
                this.activity.Binder = binder;
                this.activity.IsBound = true;
            }
        }

        public void OnServiceDisconnected(ComponentName name)
        {
            this.activity.IsBound = false;
        }
    }
}
