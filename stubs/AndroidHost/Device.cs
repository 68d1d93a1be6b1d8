// Stand-in for the Android OS and the person holding the phone: installs the app from its manifest, runs the launcher activity's
// lifecycle, carries out typed commands (tap, type, pick, draw, dialog answers, back, home, broadcasts, SMS, GCM, socket server messages, GPS, card reader,
// camera, gallery) and tells the screen.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Locations;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using ChargeCards.Utils;
using PushSharp.Client;
using Readers;
using XSockets.ClientAndroid;

namespace AndroidHost
{
	public class Device
	{
		static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";

		/// <summary>The app's folder (Properties/AndroidManifest.xml, Resources/), found above the host's own folder.</summary>
		public static readonly string AppDir = FindAppDir (AppContext.BaseDirectory);

		readonly string server;
		readonly StringBuilder log = new StringBuilder ();
		string label, reader;

		/// <summary>server: scheme, host and port of the replacement server, e.g. http://127.0.0.1:5080.</summary>
		public Device (string server)
		{
			this.server = server.TrimEnd ('/');
		}

		public Activity Activity { get; private set; }

		static string FindAppDir (string dir) => System.IO.Directory.Exists (System.IO.Path.Combine (dir, "002_ChargeCards"))
			? System.IO.Path.Combine (dir, "002_ChargeCards") : FindAppDir (System.IO.Path.GetDirectoryName (dir.TrimEnd ('/')));

		/// <summary>Installs and starts the app: its service URLs on the server, the launcher activity created, started and resumed, the manifest's receivers registered.</summary>
		public string Launch ()
		{
			// The device is a US phone: its locale formats the app's amounts and dates.
			CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture = new CultureInfo ("en-US");
			var app = typeof (ChargeCards.Resource).Assembly;
			Android.OS.Process.Killed = false;
			Resources.ResourceClass = typeof (ChargeCards.Resource);
			Resources.ResourceDirectory = System.IO.Path.Combine (AppDir, "Resources");
			var manifest = XDocument.Load (System.IO.Path.Combine (AppDir, "Properties", "AndroidManifest.xml")).Root;
			var application = manifest.Element ("application");
			AndroidDevice.PackageName = (string) manifest.Attribute ("package");
			label = Name (application, "label");
			label = label.StartsWith ("@string/") ? Application.Context.GetString ((int) typeof (ChargeCards.Resource.String).GetField (label.Substring (8)).GetValue (null)) : label;
			AppInfo.REST_URL = OnServer (AppInfo.REST_URL);
			AppInfo.REST_URL_TEST = OnServer (AppInfo.REST_URL_TEST);
			AppInfo.REST_RIDE_URL = OnServer (AppInfo.REST_RIDE_URL);
			AppInfo.REST_RIDE_URL_TEST = OnServer (AppInfo.REST_RIDE_URL_TEST);
			AppInfo.REST_RIDE_GPS_URL = OnServer (AppInfo.REST_RIDE_GPS_URL);
			AppInfo.REST_RIDE_GPS_URL_TEST = OnServer (AppInfo.REST_RIDE_GPS_URL_TEST);
			foreach (var f in typeof (LanvoDex.GPS.MapHelper).GetFields ().Where (f => f.Name.StartsWith ("URL_")))
				f.SetValue (null, OnServer ((string) f.GetValue (null)));
			RenveDexDevice.Define ();
			UniMagDevice.Define ();
			var main = application.Elements ("activity").First (a => a.Descendants ("action").Any (x => Name (x, "name") == Intent.ActionMain)
				&& a.Descendants ("category").Any (x => Name (x, "name") == Intent.CategoryLauncher));
			Run (() => {
				Activity = (Activity) Activator.CreateInstance (app.GetType (Name (main, "name")));
				Activity.Intent = new Intent (Intent.ActionMain).AddCategory (Intent.CategoryLauncher);
				Activity.PerformCreate (null);
				Activity.PerformStart ();
				Activity.PerformResume ();
			});
			// The services start by explicit intents (Context.StartService/BindService), so only the receivers need registering.
			foreach (var receiver in application.Elements ("receiver").Where (r => r.Descendants ("action").Any ())) {
				var filter = new IntentFilter ();
				foreach (var action in receiver.Descendants ("action"))
					filter.AddAction (Name (action, "name"));
				Run (() => Application.Context.RegisterReceiver ((BroadcastReceiver) Activator.CreateInstance (app.GetType (Name (receiver, "name"))), filter));
			}
			return Screen ();
		}

		static string Name (XElement e, string attribute) => (string) e.Attribute (AndroidNs + attribute);

		// The URL's scheme, host and port replaced by the server's; its path kept.
		string OnServer (string url) => Regex.Replace (url, "^[a-z]+://[^/]+", server);

		/// <summary>Carries out one typed command and returns the screen after it (with what the app reported, if it stopped).</summary>
		public string Command (string line)
		{
			var words = line.Trim ().Split (' ', 2, StringSplitOptions.RemoveEmptyEntries);
			try {
				Run (Parse (words.Length > 0 ? words [0] : "screen", words.Length > 1 ? words [1].Trim () : ""));
				// The app started its own activity while in the background (from a receiver or service): Android brings it to the front.
				var top = ((ActivityManager) Application.Context.GetSystemService (Context.ActivityService)).GetRunningTasks (1) [0].TopActivity;
				if (top.Type != Activity?.GetType () && AndroidDevice.StartedActivities.Any (i => i.Component?.Type == Activity?.GetType ()))
					Run (ToFront);
			} catch (Exception e) when (e is ArgumentException || e is FormatException || e is InvalidCastException || e is IndexOutOfRangeException) {
				log.AppendLine ("? " + e.Message);
			}
			return Screen ();
		}

		// What the person or the device does, found (view, dialog button, reader) before the app runs.
		Action Parse (string verb, string arg)
		{
			var a = arg.Split (' ', 2);
			string rest = a.Length > 1 ? a [1] : "";
			switch (verb) {
			case "screen":
				return () => { };
			case "tap": {
				var v = Find (arg);
				return () => v.PerformClick ();
			}
			case "type": {
				var v = (EditText) Find (a [0]);
				return () => v.Text = rest;
			}
			case "pick": {
				var v = (AdapterView) Find (a [0]);
				int n = int.Parse (rest);
				// A row that is a button takes the touch itself (as on Android), so its Click runs and not the list's ItemClick.
				return v is AbsSpinner ? () => v.SetSelection (n) : v.GetChildAt (n) is Button b ? () => b.PerformClick () : () => v.PerformItemClick (v.GetChildAt (n), n, v.GetItemIdAtPosition (n));
			}
			case "answer": {
				var button = (AndroidDevice.Dialogs.LastOrDefault () as AlertDialog)?.GetButton ((int) Enum.Parse<DialogButtonType> (arg, true))
					?? throw new ArgumentException ("no open dialog has a " + arg + " button");
				return () => button.PerformClick ();
			}
			case "back":
				return Back;
			// Home puts the app in the background; open brings it back (from the launcher, or by a link: a VIEW intent with the URL).
			case "home":
				return () => { Activity.PerformPause (); Activity.PerformStop (); };
			case "open": {
				var link = arg == "" ? null : new Intent (Intent.ActionView, Android.Net.Uri.Parse (arg));
				return () => { Activity.Intent = link ?? Activity.Intent; ToFront (); };
			}
			case "broadcast": {
				var intent = WithExtras (new Intent (a [0]), rest, true);
				return () => Application.Context.SendBroadcast (intent);
			}
			// A text arrives: SMS_RECEIVED with one SMS-DELIVER PDU (3GPP TS 23.040, UCS-2 text) in "pdus", a Java array of byte arrays, as the telephony system sends it.
			case "sms": {
				if (!Regex.IsMatch (a [0], "^\\+?[0-9]+$") || rest.Length > 70)
					throw new ArgumentException ("sms FROM TEXT: FROM a phone number, TEXT at most 70 characters");
				var digits = a [0].TrimStart ('+');
				var pdu = new System.Collections.Generic.List<byte> { 0, 0x04, (byte) digits.Length, (byte) (a [0] [0] == '+' ? 0x91 : 0x81) };
				for (int i = 0; i < digits.Length; i += 2)
					pdu.Add ((byte) ((digits [i] - '0') | (i + 1 < digits.Length ? digits [i + 1] - '0' : 0xf) << 4));
				var body = Encoding.BigEndianUnicode.GetBytes (rest);
				pdu.AddRange (new byte[] { 0, 0x08, 0x62, 0x21, 0x31, 0x21, 0x00, 0x00, 0x00, (byte) body.Length });
				pdu.AddRange (body);
				return () => Application.Context.SendBroadcast (new Intent ("android.provider.Telephony.SMS_RECEIVED")
					.PutExtra ("pdus", new Java.Lang.Object (JNIEnv.NewArray (new[] { pdu.ToArray () }), JniHandleOwnership.TransferLocalRef)));
			}
			case "gcm-register":
				return () => PushClient.DeliverRegistration (Activity, arg);
			case "gcm-message": {
				var data = WithExtras (new Intent (), arg).Extras;
				return () => PushClient.DeliverMessage (Activity, data?.KeySet ().ToDictionary (k => k, data.GetString) ?? new System.Collections.Generic.Dictionary<string, string> ());
			}
			// The socket server sends DATA on a controller's topic; the app's handler runs on the socket's thread (here the host's).
			case "socket": {
				var f = arg.Split (' ', 3);
				string controller = f [0], topic = f [1], data = f [2];
				return () => XSocketClient.Receive (controller, topic, data);
			}
			case "gps": {
				var f = arg.Split (' ');
				var fix = new Location (LocationManager.GpsProvider) { Latitude = double.Parse (f [0], CultureInfo.InvariantCulture),
					Longitude = double.Parse (f [1], CultureInfo.InvariantCulture), Time = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds () };
				return () => AndroidDevice.Location = fix;
			}
			// The card readers exist once the app has created them (Application.InitSwipe); the last one plugged takes the swipes.
			case "plug":
				reader = arg;
				return arg == "renvedex" ? RenveDex ().Plug : UniMag ().PlugIn;
			case "unplug":
				return reader == "renvedex" ? RenveDex ().Unplug : UniMag ().Unplug;
			case "timeout":
				return reader == "renvedex" ? RenveDex ().Timeout : () => UniMag ().Timeout ("Timeout");
			case "swipe":
				if (reader == "renvedex") {
					// RenveDex reports what it decoded: formatID ksn encTracks track1Length track2Length maskedPAN expiry cardholder name;
					// or, for a swipe it could not decode, the DecodeResult name alone (e.g. DECODE_SWIPE_FAIL).
					var f = arg.Split (' ', 8);
					var device = RenveDex ();
					if (f.Length == 1)
						return () => device.BadSwipe (f [0]);
					int track1 = int.Parse (f [3]), track2 = int.Parse (f [4]);
					return () => device.Swipe (f [0], f [1], f [2], track1, track2, f [5], f [6], f [7]);
				} else {
					var device = UniMag ();
					return () => device.Swipe (0, Encoding.UTF8.GetBytes (arg));
				}
			// A finger drawn on a view: down at the first point, moved through the others, up at the last (a view not laid out yet fills the screen).
			case "draw": {
				var v = Find (a [0]);
				var p = rest.Split (' ', StringSplitOptions.RemoveEmptyEntries).Select (xy => xy.Split (',').Select (n => float.Parse (n, CultureInfo.InvariantCulture)).ToArray ()).ToList ();
				return () => {
					if (v.Width == 0) {
						var dm = new Android.Util.DisplayMetrics ();
						Activity.WindowManager.DefaultDisplay.GetMetrics (dm);
						v.Layout (0, 0, dm.WidthPixels, dm.HeightPixels);
					}
					for (int i = 0; i < p.Count; i++)
						v.DispatchTouchEvent (MotionEvent.Obtain (0, i, i == 0 ? MotionEventActions.Down : i < p.Count - 1 ? MotionEventActions.Move : MotionEventActions.Up, p [i] [0], p [i] [1], 0));
				};
			}
			// The camera app the activity started for a result takes a picture: a blank one written to the intent's EXTRA_OUTPUT, answered Ok with
			// no data; the activity is paused and stopped meanwhile, and gets the result just before it resumes.
			case "camera": {
				var output = (Android.Net.Uri) Activity.LastRequest?.Extras?.Get (Android.Provider.MediaStore.ExtraOutput) ?? throw new ArgumentException ("no camera was asked for a picture");
				return () => {
					Activity.PerformPause ();
					Activity.PerformStop ();
					using (var stream = Application.Context.ContentResolver.OpenOutputStream (output))
						Android.Graphics.Bitmap.CreateBitmap (640, 480, Android.Graphics.Bitmap.Config.Argb8888).Compress (Android.Graphics.Bitmap.CompressFormat.Jpeg, 90, stream);
					Activity.PerformRestart ();
					Activity.PerformStart ();
					Activity.DispatchActivityResult (Activity.LastRequestCode, Result.Ok, null);
					Activity.PerformResume ();
				};
			}
			// The gallery app the activity started for a result (PICK or GET_CONTENT): the person picks a picture in the media store (a blank one put
			// there), answered Ok with its URI; the activity is paused and stopped meanwhile, as for the camera.
			case "gallery": {
				if (Activity.LastRequest?.Action != Intent.ActionPick && Activity.LastRequest?.Action != "android.intent.action.GET_CONTENT")
					throw new ArgumentException ("no gallery was asked for a picture");
				return () => {
					Activity.PerformPause ();
					Activity.PerformStop ();
					var picture = Application.Context.ContentResolver.Insert (Android.Provider.MediaStore.Images.Media.ExternalContentUri, new ContentValues ());
					using (var stream = Application.Context.ContentResolver.OpenOutputStream (picture))
						Android.Graphics.Bitmap.CreateBitmap (480, 640, Android.Graphics.Bitmap.Config.Argb8888).Compress (Android.Graphics.Bitmap.CompressFormat.Jpeg, 90, stream);
					Activity.PerformRestart ();
					Activity.PerformStart ();
					Activity.DispatchActivityResult (Activity.LastRequestCode, Result.Ok, new Intent ().SetData (picture));
					Activity.PerformResume ();
				};
			}
			case "wait": {
				var until = DateTime.Now.AddSeconds (double.Parse (arg, CultureInfo.InvariantCulture));
				return () => {
					while (DateTime.Now < until) {
						Thread.Sleep (100);
						Run (() => { });
					}
				};
			}
			default:
				throw new ArgumentException ("commands: screen | tap ID | type ID TEXT | pick ID N | answer positive|negative|neutral | back | home | open [URL]"
					+ " | broadcast ACTION [key=value...] | sms FROM TEXT | gcm-register ID | gcm-message [key=value...] | socket CONTROLLER TOPIC DATA | gps LAT LON | plug renvedex|unimag"
					+ " | swipe TRACKDATA | timeout | unplug | draw ID X,Y X,Y... | camera | gallery | wait SECONDS | quit");
			}
		}

		RenveDexDevice RenveDex () => RenveDexDevice.Last ?? throw new ArgumentException ("the app has not opened a RenveDex reader");

		UniMagDevice UniMag () => UniMagDevice.Last ?? throw new ArgumentException ("the app has not opened a UniMag reader");

		// Extras as key=value or key="value with spaces", strings all; typed (a system broadcast's): numbers as int, true/false as bool.
		static Intent WithExtras (Intent intent, string extras, bool typed = false)
		{
			foreach (Match m in Regex.Matches (extras, "([^\\s=]+)=(\"[^\"]*\"|\\S*)")) {
				string k = m.Groups [1].Value, v = m.Groups [2].Value.Trim ('"');
				if (typed && int.TryParse (v, out int n))
					intent.PutExtra (k, n);
				else if (typed && bool.TryParse (v, out bool b))
					intent.PutExtra (k, b);
				else
					intent.PutExtra (k, v);
			}
			return intent;
		}

		/// <summary>The shown view of that id: in the open dialog if there is one (it takes the touches), else in the activity.</summary>
		View Find (string name)
		{
			var id = typeof (ChargeCards.Resource.Id).GetField (name) ?? throw new ArgumentException ("no view id " + name);
			var dialog = AndroidDevice.Dialogs.LastOrDefault ();
			var v = (dialog != null ? dialog.ContentView ?? (dialog as AlertDialog)?.View : Activity?.ContentView)?.FindViewById ((int) id.GetValue (null));
			if (v == null || !Shown (v) || !v.Enabled)
				throw new ArgumentException (name + " is not on the screen" + (v == null ? "" : " or is disabled"));
			return v;
		}

		static bool Shown (View v) => v == null || v.Visibility == ViewStates.Visible && Shown (v.Parent);

		// Back cancels the open dialog (if it lets itself be), else goes to the activity, which may finish.
		void Back ()
		{
			var dialog = AndroidDevice.Dialogs.LastOrDefault ();
			if (dialog != null) {
				if (dialog.Cancelable)
					dialog.Dismiss ();
				return;
			}
			Activity.OnBackPressed ();
			if (Activity.IsFinishing) {
				Activity.PerformPause ();
				Activity.PerformStop ();
				Activity.PerformDestroy ();
			}
		}

		/// <summary>Runs the app's work, then its UI thread's queue; an exception stops that work as Android stops the app, and the device goes on.</summary>
		void Run (Action action)
		{
			try {
				action ();
			} catch (Exception e) {
				Stopped (e);
			}
			while (true) {
				try {
					AndroidDevice.RunPending ();
					return;
				} catch (Exception e) {
					Stopped (e);
				}
			}
		}

		void ToFront ()
		{
			Activity.PerformRestart ();
			Activity.PerformStart ();
			Activity.PerformResume ();
		}

		void Stopped (Exception e)
		{
			log.AppendLine ("FATAL EXCEPTION: main\n" + (e is TargetInvocationException ? e.InnerException : e) + "\n" + label + " has stopped.");
		}

		/// <summary>What the screen shows: the activity's shown views with an id (type, text), open dialogs, toasts, notifications, other apps started, what the app sent on the socket.</summary>
		public string Screen ()
		{
			var sb = new StringBuilder (log.ToString ());
			log.Clear ();
			Walk (Activity?.ContentView, sb, "");
			foreach (var dialog in AndroidDevice.Dialogs.ToList ()) {
				var alert = dialog as AlertDialog;
				sb.AppendLine ("dialog \"" + dialog.Title + "\"" + (alert?.Message != null ? " \"" + alert.Message + "\"" : ""));
				foreach (var which in Enum.GetValues<DialogButtonType> ())
					if (alert?.GetButton ((int) which) is Button button)
						sb.AppendLine ("  " + which.ToString ().ToLower () + " \"" + button.Text + "\"");
				Walk (dialog.ContentView ?? alert?.View, sb, "  ");
			}
			lock (AndroidDevice.Toasts) {
				foreach (var toast in AndroidDevice.Toasts)
					sb.AppendLine ("toast \"" + toast + "\"");
				AndroidDevice.Toasts.Clear ();
			}
			var notifications = ((NotificationManager) Application.Context.GetSystemService (Context.NotificationService)).Shown;
			lock (notifications)
				foreach (var n in notifications)
					sb.AppendLine ("notification " + n.Key + " \"" + (n.Value.ContentTitle ?? n.Value.TickerText) + "\" \"" + n.Value.ContentText + "\"");
			foreach (var intent in AndroidDevice.StartedActivities)
				sb.AppendLine ("started " + intent);
			AndroidDevice.StartedActivities.Clear ();
			while (XSocketClient.Recorded.TryDequeue (out var sent))
				sb.AppendLine ("socket " + sent);
			if (Android.OS.Process.Killed)
				sb.AppendLine (label + " ended its process.");
			return sb.ToString ();
		}

		// Each shown view with an id: "<id> <Type> "<text>"", an adapter view's rows as [N] under it.
		static void Walk (View v, StringBuilder sb, string indent)
		{
			if (v == null || v.Visibility != ViewStates.Visible)
				return;
			if (v.Id != -1)
				sb.AppendLine (indent + (Resources.NameOf ("Id", v.Id) ?? v.Id.ToString ()) + " " + v.GetType ().Name + (v is TextView t ? " \"" + t.Text + "\""
					+ (t.Error != null ? " error \"" + t.Error + "\"" : "") : "") + (v.Enabled ? "" : " (disabled)"));
			// A web view's page under it: the URL it was given, or the text of its HTML (tags dropped, whitespace collapsed, shortened).
			if (v.Id != -1 && v is Android.Webkit.WebView w && (w.Url ?? w.Data) != null) {
				var text = Regex.Replace (System.Net.WebUtility.HtmlDecode (Regex.Replace (w.Data ?? "", "<[^>]*>", " ")), "\\s+", " ").Trim ();
				sb.AppendLine (indent + "  " + (w.Url ?? "\"" + (text.Length > 200 ? text.Substring (0, 200) + "..." : text) + "\""));
			}
			for (int i = 0; v is ViewGroup g && i < g.ChildCount; i++) {
				if (v is AdapterView)
					sb.AppendLine (indent + "  [" + i + "]" + (((ViewGroup) v).GetChildAt (i) is TextView row && row.Id == -1 ? " \"" + row.Text + "\"" : ""));
				Walk (((ViewGroup) v).GetChildAt (i), sb, v is AdapterView ? indent + "    " : indent);
			}
		}
	}
}
