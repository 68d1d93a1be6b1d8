// Stand-in for the UniMag card reader and its Java SDK class MilaRex/MSR/uniMag/uniMagReader (the members the binding calls),
// defined on the stand-in JVM. It connects by itself once it is plugged in while the app listens; the host or a test swipes cards.
using System.IO;
using Android.Runtime;

namespace Readers
{
	public sealed class UniMagDevice : JObject
	{
		public const string ClassName = "MilaRex/MSR/uniMag/uniMagReader";
		const string ListenerName = "MilaRex/MSR/uniMag/uniMagReaderMsg";

		/// <summary>The reader the app created last.</summary>
		public static UniMagDevice Last { get; private set; }

		/// <summary>The device behind a bound reader object.</summary>
		public static UniMagDevice Of (IJavaObject reader) => (UniMagDevice) Jvm.Deref (reader.Handle);

		JObject listener;
		bool verbose, listening, plugged, connected, swiping;
		string xmlFile;

		UniMagDevice (JClass cls, JObject listener) : base (cls)
		{
			this.listener = listener;
		}

		/// <summary>Defines the SDK's classes on the stand-in JVM; call before the binding is used.</summary>
		public static void Define ()
		{
			Jvm.DefineInterface (ListenerName);
			var cls = Jvm.DefineClass (ClassName);
			// The binding's signatures name the listener under the SDK's original package (IDTech); argument classes are not checked.
			cls.Ctor ("(LIDTech/MSR/uniMag/uniMagReaderMsg;Landroid/content/Context;Z)V", a => Last = new UniMagDevice (cls, Jvm.Deref (a [0].l)))
				.Ctor ("(LIDTech/MSR/uniMag/uniMagReaderMsg;Landroid/content/Context;)V", a => Last = new UniMagDevice (cls, Jvm.Deref (a [0].l)))
				.Method ("setVerboseLoggingEnable", "(Z)V", (self, a) => ((UniMagDevice) self).verbose = a [0].z)
				.Method ("registerListen", "()V", (self, a) => ((UniMagDevice) self).RegisterListen ())
				.Method ("unregisterListen", "()V", (self, a) => ((UniMagDevice) self).listening = false)
				.Method ("setXMLFileNameWithPath", "(Ljava/lang/String;)V", (self, a) => ((UniMagDevice) self).xmlFile = Jvm.GetString (Jvm.Deref (a [0].l)))
				.Method ("loadingConfigurationXMLFile", "(Z)Z", (self, a) => new JValue (((UniMagDevice) self).xmlFile is string f && File.Exists (f)))
				.Method ("isReaderConnected", "()Z", (self, a) => new JValue (((UniMagDevice) self).connected))
				.Method ("startSwipeCard", "()Z", (self, a) => new JValue (((UniMagDevice) self).StartSwipeCard ()))
				.Method ("stopSwipeCard", "()V", (self, a) => ((UniMagDevice) self).swiping = false)
				.Method ("disconnect", "()V", (self, a) => ((UniMagDevice) self).Disconnect ())
				.Method ("release", "()V", (self, a) => ((UniMagDevice) self).Release ());
		}

		void RegisterListen ()
		{
			listening = true;
			if (plugged && !connected)
				Connect ();
		}

		void Connect ()
		{
			Notify ("onReceiveMsgToConnect", "()V");
			connected = true;
			Notify ("onReceiveMsgConnected", "()V");
		}

		bool StartSwipeCard ()
		{
			if (!connected)
				return false;
			swiping = true;
			Notify ("onReceiveMsgToSwipeCard", "()V");
			return true;
		}

		void Disconnect ()
		{
			if (!connected)
				return;
			connected = swiping = false;
			Notify ("onReceiveMsgDisconnected", "()V");
		}

		void Release ()
		{
			connected = swiping = listening = false;
			listener = null;
		}

		JValue Notify (string name, string signature, params object[] args)
		{
			return listener == null ? default (JValue) : Jvm.Send (listener, name, signature, args);
		}

		/// <summary>Reader put into the audio jack: it connects when the app listens.</summary>
		public void PlugIn ()
		{
			plugged = true;
			if (listening && !connected)
				Connect ();
		}

		public void Unplug ()
		{
			plugged = false;
			Disconnect ();
		}

		/// <summary>A card swiped while the reader waits for one: flag and the raw card data as the SDK reports them.</summary>
		public void Swipe (sbyte flag, byte[] cardData)
		{
			if (!swiping)
				return;
			swiping = false;
			Notify ("onReceiveMsgProcessingCardData", "()V");
			Notify ("onReceiveMsgCardData", "(B[B)V", flag, cardData);
		}

		/// <summary>No card was swiped in time.</summary>
		public void Timeout (string message)
		{
			if (!swiping)
				return;
			swiping = false;
			Notify ("onReceiveMsgTimeout", "(Ljava/lang/String;)V", message);
		}
	}
}
