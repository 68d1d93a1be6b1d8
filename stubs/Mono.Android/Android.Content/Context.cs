// Stand-in for Xamarin.Android's Android.Content.Context: system services, resources, shared preferences, activities and broadcasts of the stand-in device.
using System.Collections.Generic;
using System.Linq;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Content
{
	public abstract class Context : Java.Lang.Object
	{
		public const string ActivityService = "activity";
		public const string InputMethodService = "input_method";
		public const string LayoutInflaterService = "layout_inflater";
		public const string LocationService = "location";
		public const string NotificationService = "notification";
		public const string PowerService = "power";
		public const string TelephonyService = "phone";
		public const string VibratorService = "vibrator";
		public const string WindowService = "window";

		// The device's system services, made on first use.
		static readonly Dictionary<string, Java.Lang.Object> services = new Dictionary<string, Java.Lang.Object> ();

		// Receivers registered at run time, with their filters.
		static readonly List<KeyValuePair<BroadcastReceiver, IntentFilter>> receivers = new List<KeyValuePair<BroadcastReceiver, IntentFilter>> ();

		/// <summary>The last battery status sent, which the system keeps as a sticky broadcast.</summary>
		static Intent batteryStatus;

		static Resources resources;

		static readonly ContentResolver contentResolver = new ContentResolver ();

		public virtual ContentResolver ContentResolver => contentResolver;

		public virtual string PackageName => AndroidDevice.PackageName;

		static readonly Android.Content.PM.PackageManager packageManager = new Android.Content.PM.PackageManager ();

		public virtual Android.Content.PM.PackageManager PackageManager => packageManager;

		static readonly Android.Content.PM.ApplicationInfo applicationInfo = new Android.Content.PM.ApplicationInfo ();

		public virtual Android.Content.PM.ApplicationInfo ApplicationInfo => applicationInfo;

		public virtual Context ApplicationContext => Android.App.Application.Context;

		public virtual Resources Resources => resources ?? (resources = new Resources ());

		static readonly AssetManager assets = new AssetManager ();

		public AssetManager Assets => assets;

		public string GetString (int resId) => Resources.GetString (resId);

		public string GetText (int resId) => Resources.GetText (resId);

		/// <summary>The system service of that name; null for a name the device has no service for.</summary>
		public virtual Java.Lang.Object GetSystemService (string name)
		{
			if (name == LayoutInflaterService)
				return LayoutInflater.From (this);
			lock (services) {
				if (!services.TryGetValue (name, out var service)) {
					switch (name) {
					case ActivityService: service = new Android.App.ActivityManager (); break;
					case InputMethodService: service = new InputMethodManager (); break;
					case LocationService: service = new Android.Locations.LocationManager (); break;
					case NotificationService: service = new Android.App.NotificationManager (); break;
					case PowerService: service = new PowerManager (); break;
					case TelephonyService: service = new Android.Telephony.TelephonyManager (); break;
					case VibratorService: service = new Vibrator (); break;
					case WindowService: service = new WindowManager (); break;
					default: return null;
					}
					services [name] = service;
				}
				return service;
			}
		}

		/// <summary>Hands the intent to the host (AndroidDevice.StartedActivities), which plays the other app or screen.</summary>
		public virtual void StartActivity (Intent intent)
		{
			AndroidDevice.StartedActivities.Add (intent);
		}

		public virtual ISharedPreferences GetSharedPreferences (string name, FileCreationMode mode)
		{
			return SharedPreferences.Open (name);
		}

		public virtual Intent RegisterReceiver (BroadcastReceiver receiver, IntentFilter filter)
		{
			lock (receivers) {
				// A null receiver only asks for the sticky battery status.
				if (receiver != null)
					receivers.Add (new KeyValuePair<BroadcastReceiver, IntentFilter> (receiver, filter));
				return batteryStatus != null && filter.HasAction (batteryStatus.Action) ? batteryStatus : null;
			}
		}

		public virtual void UnregisterReceiver (BroadcastReceiver receiver)
		{
			lock (receivers) {
				if (receivers.RemoveAll (p => p.Key == receiver) == 0)
					throw new Java.Lang.IllegalArgumentException ("Receiver not registered: " + receiver);
			}
		}

		/// <summary>Starts the intent's service (created once, on the UI thread) and hands it the intent.</summary>
		public virtual ComponentName StartService (Intent service)
		{
			AndroidDevice.Post (() => {
				var running = Android.App.Service.Running (service.Component, true);
				running.OnStartCommand (service, 0, ++running.StartId);
			});
			return service.Component;
		}

		public virtual bool StopService (Intent name)
		{
			var running = Android.App.Service.Running (name.Component, false);
			running?.Destroy ();
			return running != null;
		}

		/// <summary>Binds conn to the intent's service (created if flags say AutoCreate); the connection is told on the UI thread.</summary>
		public virtual bool BindService (Intent service, IServiceConnection conn, Bind flags)
		{
			AndroidDevice.Post (() => {
				var running = Android.App.Service.Running (service.Component, (flags & Bind.AutoCreate) != 0);
				if (running != null)
					conn.OnServiceConnected (service.Component, running.OnBind (service));
			});
			return true;
		}

		public virtual void UnbindService (IServiceConnection conn)
		{
		}

		/// <summary>Delivers the intent, on the UI thread, to each receiver registered for its action.</summary>
		public virtual void SendBroadcast (Intent intent)
		{
			List<BroadcastReceiver> targets;
			lock (receivers) {
				if (intent.Action == Intent.ActionBatteryChanged)
					batteryStatus = intent;
				targets = receivers.Where (p => p.Value.HasAction (intent.Action)).Select (p => p.Key).Distinct ().ToList ();
			}
			foreach (var receiver in targets)
				AndroidDevice.Post (() => receiver.OnReceive (this, intent));
		}
	}
}
