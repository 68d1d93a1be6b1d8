// Stand-in for Xamarin.Android's Android.OS.Process: the app's process; killing it is recorded (the host then ends the app) instead of ending the host.
namespace Android.OS
{
	public static class Process
	{
		/// <summary>True once the app killed its own process (the host clears it when it starts the app again).</summary>
		public static bool Killed { get; set; }

		public static int MyPid () => System.Environment.ProcessId;

		public static void KillProcess (int pid)
		{
			if (pid == MyPid ())
				Killed = true;
		}
	}
}
