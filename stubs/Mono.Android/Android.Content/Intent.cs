// Stand-in for Xamarin.Android's Android.Content.Intent: action, data, component and extras.
using System;
using Android.OS;

namespace Android.Content
{
	public class Intent : Java.Lang.Object
	{
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionMain = "android.intent.action.MAIN";
		public const string ActionDial = "android.intent.action.DIAL";
		public const string ActionPick = "android.intent.action.PICK";
		public const string ActionBootCompleted = "android.intent.action.BOOT_COMPLETED";
		public const string ActionPowerConnected = "android.intent.action.ACTION_POWER_CONNECTED";
		public const string ActionPowerDisconnected = "android.intent.action.ACTION_POWER_DISCONNECTED";
		public const string ActionBatteryChanged = "android.intent.action.BATTERY_CHANGED";
		public const string ActionBatteryLow = "android.intent.action.BATTERY_LOW";
		public const string CategoryDefault = "android.intent.category.DEFAULT";
		public const string CategoryLauncher = "android.intent.category.LAUNCHER";
		public const string ExtraShortcutName = "android.intent.extra.shortcut.NAME";
		public const string ExtraShortcutIntent = "android.intent.extra.shortcut.INTENT";
		public const string ExtraShortcutIconResource = "android.intent.extra.shortcut.ICON_RESOURCE";

		public Intent ()
		{
		}

		public Intent (string action)
		{
			Action = action;
		}

		public Intent (string action, Android.Net.Uri uri)
		{
			Action = action;
			Data = uri;
		}

		public Intent (Context packageContext, Type type)
		{
			Component = new ComponentName (packageContext, type);
		}

		public string Action { get; set; }

		public Android.Net.Uri Data { get; set; }

		public ComponentName Component { get; set; }

		/// <summary>The extras, or null while none was put.</summary>
		public Bundle Extras { get; private set; }

		Bundle ExtrasToPut => Extras ?? (Extras = new Bundle ());

		public Intent SetAction (string action)
		{
			Action = action;
			return this;
		}

		public Intent SetData (Android.Net.Uri data)
		{
			Data = data;
			return this;
		}

		public Intent SetComponent (ComponentName component)
		{
			Component = component;
			return this;
		}

		// Categories and flags only steer how Android picks and stacks activities; StartActivity just records the intent.
		public Intent AddCategory (string category) => this;

		public Intent AddFlags (ActivityFlags flags) => this;

		public Intent PutExtra (string name, string value) { ExtrasToPut.Put (name, value); return this; }
		public Intent PutExtra (string name, bool value) { ExtrasToPut.Put (name, value); return this; }
		public Intent PutExtra (string name, int value) { ExtrasToPut.Put (name, value); return this; }
		public Intent PutExtra (string name, Java.Lang.Object value) { ExtrasToPut.Put (name, value); return this; }

		public bool HasExtra (string name) => Extras != null && Extras.ContainsKey (name);

		/// <summary>
		/// This stub ignores the type, unlike Android, which keeps it as the intent's MIME type.
		/// </summary>
		public Intent SetDataAndType (Android.Net.Uri data, string type)
		{
			Data = data;
			return this;
		}

		public string GetStringExtra (string name) => Extras?.GetString (name);
		public int GetIntExtra (string name, int defaultValue) => Extras == null ? defaultValue : Extras.GetInt (name, defaultValue);
		public bool GetBooleanExtra (string name, bool defaultValue) => Extras == null ? defaultValue : Extras.GetBoolean (name, defaultValue);

		/// <summary>A drawable resource of a package, named for a launcher shortcut's icon.</summary>
		public class ShortcutIconResource : Java.Lang.Object
		{
			public string PackageName { get; private set; }

			public string ResourceName { get; private set; }

			public static ShortcutIconResource FromContext (Context context, int resourceId)
			{
				return new ShortcutIconResource { PackageName = context.PackageName, ResourceName = Android.Content.Res.Resources.NameOf ("Drawable", resourceId) };
			}
		}

		public override string ToString ()
		{
			return "Intent { act=" + Action + (Data != null ? " dat=" + Data : "") + (Component != null ? " cmp=" + Component.FlattenToString () : "") + " }";
		}
	}
}
