// Stand-in for the RenveDex card reader and its Java SDK class net/renvedex/reader/ReaderController (the members the binding calls),
// defined on the stand-in JVM. The host or a test plugs it in and swipes cards with the track data it gives.
using Android.Runtime;

namespace Readers
{
	public sealed class RenveDexDevice : JObject
	{
		public const string ClassName = "net/renvedex/reader/ReaderController";
		const string ListenerName = ClassName + "$ReaderStateChangedListener";
		const string DecodeResultName = ClassName + "$DecodeResult";

		/// <summary>The reader the app created last.</summary>
		public static RenveDexDevice Last { get; private set; }

		/// <summary>The device behind a bound reader object.</summary>
		public static RenveDexDevice Of (IJavaObject reader) => (RenveDexDevice) Jvm.Deref (reader.Handle);

		JObject listener;
		bool detect, plugged, reading;

		RenveDexDevice (JClass cls, JObject listener) : base (cls)
		{
			this.listener = listener;
		}

		/// <summary>Defines the SDK's classes on the stand-in JVM; call before the binding is used.</summary>
		public static void Define ()
		{
			Jvm.DefineInterface (ListenerName);
			var results = Jvm.DefineClass (DecodeResultName, Jvm.DefineClass ("java/lang/Enum").Name);
			foreach (var name in new [] { "DECODE_SUCCESS", "DECODE_SWIPE_FAIL", "DECODE_CRC_ERROR", "DECODE_COMM_ERROR", "DECODE_UNKNOWN_ERROR" })
				if (!results.StaticFields.ContainsKey (name))
					results.Field (name, new JObject (results));
			var cls = Jvm.DefineClass (ClassName);
			cls.Ctor ("(Landroid/content/Context;L" + ListenerName + ";)V", a => Last = new RenveDexDevice (cls, Jvm.Deref (a [1].l)))
				.Method ("setDetectDeviceChange", "(Z)V", (self, a) => ((RenveDexDevice) self).detect = a [0].z)
				.Method ("detectDeviceChange", "()Z", (self, a) => new JValue (((RenveDexDevice) self).detect))
				.Method ("isDevicePresent", "()Z", (self, a) => new JValue (((RenveDexDevice) self).plugged))
				.Method ("startReader", "()V", (self, a) => ((RenveDexDevice) self).StartReader ())
				.Method ("stopReader", "()V", (self, a) => ((RenveDexDevice) self).StopReader ())
				.Method ("deleteReader", "()V", (self, a) => ((RenveDexDevice) self).listener = null);
		}

		void StartReader ()
		{
			if (!plugged) {
				Notify ("onNoDeviceDetected", "()V");
				return;
			}
			reading = true;
			Notify ("onWaitingForCardSwipe", "()V");
		}

		void StopReader ()
		{
			if (!reading)
				return;
			reading = false;
			Notify ("onInterrupted", "()V");
		}

		void Notify (string name, string signature, params object[] args)
		{
			if (listener != null)
				Jvm.Send (listener, name, signature, args);
		}

		public void Plug ()
		{
			plugged = true;
			if (detect)
				Notify ("onDevicePlugged", "()V");
		}

		public void Unplug ()
		{
			plugged = reading = false;
			if (detect)
				Notify ("onDeviceUnplugged", "()V");
		}

		/// <summary>A card swiped while the reader waits for one: the SDK reports detection, decoding, then the decoded data.</summary>
		public void Swipe (string formatID, string ksn, string encTracks, int track1Length, int track2Length, string maskedPAN, string expiryDate, string cardHolderName)
		{
			if (!reading)
				return;
			reading = false;
			Notify ("onCardSwipeDetected", "()V");
			Notify ("onDecodingStart", "()V");
			Notify ("onDecodeCompleted", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V",
				formatID, ksn, encTracks, track1Length, track2Length, maskedPAN, expiryDate, cardHolderName);
		}

		/// <summary>A swipe that fails to decode; result is a DecodeResult constant name such as "DECODE_SWIPE_FAIL".</summary>
		public void BadSwipe (string result)
		{
			if (!reading)
				return;
			reading = false;
			Notify ("onCardSwipeDetected", "()V");
			Notify ("onDecodingStart", "()V");
			Notify ("onDecodeError", "(L" + DecodeResultName + ";)V", Jvm.Class (DecodeResultName).StaticFields [result]);
		}

		/// <summary>No card was swiped in time.</summary>
		public void Timeout ()
		{
			if (!reading)
				return;
			reading = false;
			Notify ("onTimeout", "()V");
		}
	}
}
