// Stand-in for Xamarin.Android's Android.Provider.Settings: the device's settings tables (in memory; the host may put values).
using System.Collections.Generic;
using Android.Content;

namespace Android.Provider
{
	public sealed class Settings
	{
		public const string ActionLocationSourceSettings = "android.settings.LOCATION_SOURCE_SETTINGS";

		public sealed class Secure
		{
			public const string InstallNonMarketApps = "install_non_market_apps";

			public static readonly Dictionary<string, string> Table = new Dictionary<string, string> ();

			public static string GetString (ContentResolver resolver, string name)
			{
				lock (Table)
					return Table.TryGetValue (name, out var value) ? value : null;
			}

			public static int GetInt (ContentResolver resolver, string name, int def)
			{
				return int.TryParse (GetString (resolver, name), out var value) ? value : def;
			}
		}

		public sealed class System
		{
			public static readonly Dictionary<string, string> Table = new Dictionary<string, string> ();

			/// <summary>
			/// Ignores cr and always returns true; Android writes through the resolver and throws
			/// SecurityException for an app not allowed to write settings.
			/// </summary>
			public static bool PutInt (ContentResolver cr, string name, int value)
			{
				lock (Table)
					Table [name] = value.ToString ();
				return true;
			}
		}
	}
}
