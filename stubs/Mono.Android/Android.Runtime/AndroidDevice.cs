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
