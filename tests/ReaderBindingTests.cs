using System.Collections.Generic;
using System.Text;
using MilaRex.MSR.UniMag;
using MilaRex.MSR.XMLManager;
using Net.Renvedex.Reader;
using Readers;
using Xunit;

// Each reader binding driven end to end: managed calls reach the stand-in device through JNIEnv, and the device's callbacks
// reach a managed listener through the binding's own n_* connectors.
public class ReaderBindingTests
{
	/// <summary>
	/// Records each RenveDex callback as a short string in Events, in arrival order, so one
	/// equality check covers the whole sequence.
	/// </summary>
	class RenveDexListener : Java.Lang.Object, ReaderController.IReaderStateChangedListener
	{
		public readonly List<string> Events = new List<string> ();
		public void OnCardSwipeDetected () => Events.Add ("detected");
		/// <summary>
		/// All eight decode fields are joined with '|', so a swapped or dropped field changes the
		/// recorded string.
		/// </summary>
		public void OnDecodeCompleted (string formatID, string ksn, string enc, int t1, int t2, string pan, string expiry, string name)
			=> Events.Add ($"{formatID}|{ksn}|{enc}|{t1}|{t2}|{pan}|{expiry}|{name}");
		public void OnDecodeError (ReaderController.DecodeResult result) => Events.Add ("error");
		public void OnDecodingStart () => Events.Add ("decoding");
		public void OnDevicePlugged () => Events.Add ("plugged");
		public void OnDeviceUnplugged () => Events.Add ("unplugged");
		public void OnError (string message) => Events.Add ("error " + message);
		public void OnInterrupted () => Events.Add ("interrupted");
		public void OnNoDeviceDetected () => Events.Add ("no device");
		public void OnTimeout () => Events.Add ("timeout");
		public void OnWaitingForCardSwipe () => Events.Add ("waiting");
		public void OnWaitingForDevice () => Events.Add ("waiting for device");
	}

	/// <summary>
	/// Only the callbacks a connect and swipe raise are recorded; the auto-config, command-result
	/// and SD-card callbacks do nothing, and GetUserGrant accepts every request by returning true.
	/// </summary>
	class UniMagListener : Java.Lang.Object, IUniMagReaderMsg
	{
		public readonly List<string> Events = new List<string> ();
		public bool GetUserGrant (int type, string message) => true;
		public void OnReceiveMsgAutoConfigCompleted (StructConfigParameters config) { }
		public void OnReceiveMsgAutoConfigProgress (int percent) { }
		public void OnReceiveMsgAutoConfigProgress (int percent, double result, string profile) { }
		/// <summary>
		/// Flag, a colon, then the bytes read back as UTF-8: flag 0 with the bytes of
		/// "%B4111111111111111^DOE/JOHN^2712?" records "0:%B4111111111111111^DOE/JOHN^2712?".
		/// </summary>
		public void OnReceiveMsgCardData (sbyte flag, byte[] data) => Events.Add (flag + ":" + Encoding.UTF8.GetString (data));
		public void OnReceiveMsgCommandResult (int command, byte[] result) { }
		public void OnReceiveMsgConnected () => Events.Add ("connected");
		public void OnReceiveMsgDisconnected () => Events.Add ("disconnected");
		public void OnReceiveMsgFailureInfo (int index, string message) => Events.Add ("failure " + message);
		public void OnReceiveMsgProcessingCardData () => Events.Add ("processing");
		public void OnReceiveMsgSDCardDFailed (string message) { }
		public void OnReceiveMsgTimeout (string message) => Events.Add ("timeout " + message);
		public void OnReceiveMsgToConnect () => Events.Add ("to connect");
		public void OnReceiveMsgToSwipeCard () => Events.Add ("to swipe");
	}

	[Fact]
	public void RenveDexSwipeReachesListener ()
	{
		RenveDexDevice.Define ();
		var listener = new RenveDexListener ();
		var reader = new ReaderController (null, listener);
		// Device-change detection is switched on before the plug, and the expected events open
		// with "plugged".
		reader.SetDetectDeviceChange (true);
		// Of returns the device tied to this reader, so its Plug and Swipe reach this reader's
		// listener.
		var device = RenveDexDevice.Of (reader);
		device.Plug ();
		Assert.True (reader.IsDevicePresent);
		reader.StartReader ();
		device.Swipe ("1", "FFFF0001", "A1B2C3", 40, 37, "4111********1111", "1227", "DOE/JOHN");
		// The last entry is the eight Swipe arguments joined with '|', matching the decode
		// callback's format.
		Assert.Equal (new [] { "plugged", "waiting", "detected", "decoding", "1|FFFF0001|A1B2C3|40|37|4111********1111|1227|DOE/JOHN" }, listener.Events);
	}

	[Fact]
	public void UniMagSwipeReachesListener ()
	{
		UniMagDevice.Define ();
		var listener = new UniMagListener ();
		var reader = new UniMagReader (listener, null, true);
		reader.RegisterListen ();
		reader.SetXMLFileNameWithPath (null);
		var device = UniMagDevice.Of (reader);
		device.PlugIn ();
		Assert.True (reader.IsReaderConnected);
		reader.StartSwipeCard ();
		device.Swipe (0, Encoding.UTF8.GetBytes ("%B4111111111111111^DOE/JOHN^2712?"));
		// The card-data entry carries flag 0 and the exact bytes passed to Swipe, so it shows the
		// data arrived unchanged.
		Assert.Equal (new [] { "to connect", "connected", "to swipe", "processing", "0:%B4111111111111111^DOE/JOHN^2712?" }, listener.Events);
	}
}
