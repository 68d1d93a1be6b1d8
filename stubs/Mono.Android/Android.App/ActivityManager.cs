// Stand-in for Xamarin.Android's Android.App.ActivityManager: tells the running task's top activity and the running services.
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
	public class ActivityManager : Java.Lang.Object
	{
		/// <summary>The activity on top of the screen: the app's resumed activity, else the home screen.</summary>
		internal static ComponentName TopActivity;

		static readonly ComponentName Home = new ComponentName ("com.android.launcher", "com.android.launcher2.Launcher");

		public IList<RunningTaskInfo> GetRunningTasks (int maxNum)
		{
			return new List<RunningTaskInfo> { new RunningTaskInfo { TopActivity = TopActivity ?? Home } }.Take (maxNum).ToList ();
		}

		public IList<RunningServiceInfo> GetRunningServices (int maxNum)
		{
			return Service.RunningComponents ().Select (c => new RunningServiceInfo { Service = c }).Take (maxNum).ToList ();
		}

		public class RunningTaskInfo : Java.Lang.Object
		{
			public ComponentName TopActivity { get; set; }
		}

		public class RunningServiceInfo : Java.Lang.Object
		{
			public ComponentName Service { get; set; }
		}
	}
}
