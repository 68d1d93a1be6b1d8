// Stand-in for Xamarin.Android's Android.App.Service: one running instance per service class, created and destroyed by Context.StartService/BindService/StopService.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;

namespace Android.App
{
	public abstract class Service : ContextWrapper
	{
		static readonly List<Service> running = new List<Service> ();

		internal int StartId;

		/// <summary>The foreground notification, while the service runs in the foreground.</summary>
		public Notification ForegroundNotification { get; private set; }

		/// <summary>The running instance of the component's service class; made (and OnCreate called) when create is set and none runs.</summary>
		internal static Service Running (ComponentName component, bool create)
		{
			Service service;
			lock (running) {
				service = running.FirstOrDefault (s => s.GetType () == component.Type);
				if (service != null || !create)
					return service;
				service = (Service) Activator.CreateInstance (component.Type);
				running.Add (service);
			}
			service.OnCreate ();
			return service;
		}

		/// <summary>The components of the services that run now (for ActivityManager).</summary>
		internal static List<ComponentName> RunningComponents ()
		{
			lock (running)
				return running.Select (s => new ComponentName (s, s.GetType ())).ToList ();
		}

		internal void Destroy ()
		{
			lock (running)
				if (!running.Remove (this))
					return;
			OnDestroy ();
		}

		public virtual void OnCreate ()
		{
		}

		public virtual StartCommandResult OnStartCommand (Intent intent, StartCommandFlags flags, int startId)
		{
			return StartCommandResult.Sticky;
		}

		public abstract IBinder OnBind (Intent intent);

		public virtual void OnDestroy ()
		{
		}

		public void StartForeground (int id, Notification notification)
		{
			ForegroundNotification = notification;
		}

		public void StopForeground (bool removeNotification)
		{
			if (removeNotification)
				ForegroundNotification = null;
		}

		public void StopSelf ()
		{
			Destroy ();
		}
	}
}
