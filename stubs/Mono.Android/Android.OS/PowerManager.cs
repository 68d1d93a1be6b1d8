// Stand-in for Xamarin.Android's Android.OS.PowerManager: hands out wake locks, which keep count of holds.
namespace Android.OS
{
	public class PowerManager : Java.Lang.Object
	{
		public WakeLock NewWakeLock (WakeLockFlags levelAndFlags, string tag)
		{
			return new WakeLock (levelAndFlags, tag);
		}

		public sealed class WakeLock : Java.Lang.Object
		{
			int count;

			internal WakeLock (WakeLockFlags flags, string tag)
			{
				Flags = flags;
				Tag = tag;
			}

			public WakeLockFlags Flags { get; }

			public string Tag { get; }

			public bool IsHeld => count > 0;

			public void Acquire ()
			{
				count++;
			}

			public void Release ()
			{
				if (count == 0)
					throw new System.Exception ("WakeLock under-locked " + Tag);
				count--;
			}
		}
	}
}
