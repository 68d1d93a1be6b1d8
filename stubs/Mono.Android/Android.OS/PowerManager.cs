// Stand-in for Xamarin.Android's Android.OS.PowerManager: hands out wake locks.
namespace Android.OS
{
	public class PowerManager : Java.Lang.Object
	{
		public WakeLock NewWakeLock (WakeLockFlags levelAndFlags, string tag)
		{
			return new WakeLock ();
		}

		/// <summary>Keeps the CPU (or screen) on while held; the stand-in device never sleeps, so holding it changes nothing.</summary>
		public sealed class WakeLock : Java.Lang.Object
		{
			public void Acquire ()
			{
			}

			public void Release ()
			{
			}
		}
	}
}
