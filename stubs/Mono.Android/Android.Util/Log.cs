// Stand-in for Xamarin.Android's Android.Util.Log: logcat lines go to standard error as "level/tag: message".
using System;

namespace Android.Util
{
	public static class Log
	{
		static int Write (char level, string tag, string msg)
		{
			var line = level + "/" + tag + ": " + msg;
			Console.Error.WriteLine (line);
			// This returns the character count of the stderr line, not Android's bytes written to
			// logcat.
			return line.Length;
		}

		public static int Verbose (string tag, string msg) => Write ('V', tag, msg);
		public static int Debug (string tag, string msg) => Write ('D', tag, msg);
		public static int Info (string tag, string msg) => Write ('I', tag, msg);
		public static int Warn (string tag, string msg) => Write ('W', tag, msg);
		public static int Error (string tag, string msg) => Write ('E', tag, msg);
	}
}
