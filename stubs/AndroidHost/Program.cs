// The start of the stand-in device: dotnet run --project stubs/AndroidHost [-- --server http://127.0.0.1:5080], then one command a line.
using System;

namespace AndroidHost
{
	static class Program
	{
		static void Main (string[] args)
		{
			int i = Array.IndexOf (args, "--server");
			var device = new Device (i >= 0 ? args [i + 1] : Environment.GetEnvironmentVariable ("CHARGECARDS_SERVER") ?? "http://127.0.0.1:5080");
			Console.Write (device.Launch ());
			for (string line; !Android.OS.Process.Killed && (line = Console.ReadLine ()) != null && line.Trim () != "quit";) {
				Console.WriteLine ("> " + line);
				Console.Write (device.Command (line));
			}
		}
	}
}
