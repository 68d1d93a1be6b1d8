// Stand-in only (no Xamarin counterpart): the state of the stand-in Android device that the host and tests drive.
// One UI thread: work posted by RunOnUiThread, Handler.Post and timers waits in a queue that the host drains.
using System;
using System.Collections.Generic;
using System.IO;

namespace Android.Runtime
{
	public static class AndroidDevice
	{
		static readonly Queue<Action> uiQueue = new Queue<Action> ();

		/// <summary>Folder that holds the device's storage (external storage, shared preferences, files).</summary>
		public static string Root = Environment.GetEnvironmentVariable ("ANDROID_STANDIN_ROOT")
			?? Path.Combine (Path.GetTempPath (), "android-standin");

		/// <summary>Toast texts shown since the last time the host read them.</summary>
		public static readonly List<string> Toasts = new List<string> ();

		/// <summary>The hardware features the device has (PackageManager.HasSystemFeature); it has a camera.</summary>
		public static readonly HashSet<string> SystemFeatures = new HashSet<string> { "android.hardware.camera" };

		/// <summary>The installed app's package name (the host sets it from the manifest).</summary>
		public static string PackageName;

		/// <summary>Dialogs being shown, oldest first (the host answers the last one).</summary>
		public static readonly List<Android.App.Dialog> Dialogs = new List<Android.App.Dialog> ();

		/// <summary>Intents the app asked to start an activity with (camera, dialer, browser, settings...), for the host to act on.</summary>
		public static readonly List<Android.Content.Intent> StartedActivities = new List<Android.Content.Intent> ();

		static Android.Locations.Location location;

		/// <summary>The device's current location fix (null: none yet). Setting it tells the LocationChanged listeners.</summary>
		public static Android.Locations.Location Location {
			get { return location; }
			set { location = value; LocationChanged?.Invoke (value); }
		}

		public static event Action<Android.Locations.Location> LocationChanged;

		public static void Post (Action action)
		{
			lock (uiQueue)
				uiQueue.Enqueue (action);
		}

		/// <summary>Runs the queued UI work (and what it queues in turn); returns how many items ran.</summary>
		public static int RunPending ()
		{
			int n = 0;
			while (true) {
				Action next;
				lock (uiQueue) {
					if (uiQueue.Count == 0)
						return n;
					next = uiQueue.Dequeue ();
				}
				next ();
				n++;
			}
		}
	}
}
