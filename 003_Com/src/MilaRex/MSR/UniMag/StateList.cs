/*
 * Wraps the Java StateList class through a constructor, a static lookup that turns an int into a
 * string, and a set of int and bool constants kept on the C# side. The Java class handle is found
 * on the first read of class_ref and cached in java_class_handle. Each method ID is likewise
 * fetched once into a static field and reused on later calls.
 */
using System;
using System.Text;
using Android.Runtime;

namespace MilaRex.MSR.UniMag
{
	[global::Android.Runtime.Register ("MilaRex/MSR/uniMag/StateList", DoNotGenerateAcw=true)]
	public class StateList : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		/// <summary>
		/// java_class_handle is passed by ref, so FindClass only does a lookup while the cached
		/// handle is still zero.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("MilaRex/MSR/uniMag/StateList", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (StateList); }
		}

		/// <summary>
		/// Wraps an existing Java reference, with ownership handled as transfer says, and creates
		/// no new Java object.
		/// </summary>
		protected StateList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public StateList () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already present, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// For a C# subclass, the Java instance is created for the subclass's own type from
			// GetType() instead of for StateList.
			if (GetType () != typeof (StateList)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "()V", new JValue [] {}), JniHandleOwnership.TransferLocalRef);
				return;
			}

			// The first plain StateList fetches the no-argument constructor ID, and later
			// instances reuse it.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.NewObject (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_getInfoFromCommandID_I;
		[Android.Runtime.RegisterAttribute ("getInfoFromCommandID", "(I)Ljava/lang/String;", "")]
		public static string GetInfoFromCommandID (int p0)
		{
			if (id_getInfoFromCommandID_I == IntPtr.Zero)
				id_getInfoFromCommandID_I = JNIEnv.GetStaticMethodID (class_ref, "getInfoFromCommandID", "(I)Ljava/lang/String;");
			// The int goes across as a JValue, so GetInfoFromCommandID(CmdSwipeCard) sends 8.
			// GetString takes over the returned local reference and converts it to a C# string.
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInfoFromCommandID_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Values repeat across groups: 0 is UniMagUnkown, CmdUnknown and CommandUnkown, and 1 is
		/// UniMag2G3GPro, CmdConnect and CommandConnectInfo, so a number only means something
		/// within its own prefix group.
		/// </summary>
		[Register ("uniMagUnkown")]
		public const int UniMagUnkown = 0;

		[Register ("uniMag2G3GPro")]
		public const int UniMag2G3GPro = 1;

		[Register ("uniMagII")]
		public const int UniMagII = 2;

		[Register ("uniMagShuttle")]
		public const int UniMagShuttle = 4;

		/// <summary>
		/// The cmd values are declared out of order, and 5 and 26 to 29 are unused between 0 and
		/// 30, so they do not form a dense range to index by.
		/// </summary>
		[Register ("cmdTestCommand")]
		public const int CmdTestCommand = 24;

		[Register ("cmdSetPrePAN")]
		public const int CmdSetPrePAN = 21;

		[Register ("cmdClearBuffer")]
		public const int CmdClearBuffer = 22;

		[Register ("cmdCheckHealth")]
		public const int CmdCheckHealth = 10;

		[Register ("cmdConnect")]
		public const int CmdConnect = 1;

		[Register ("cmdDefaultGeneralSettings")]
		public const int CmdDefaultGeneralSettings = 12;

		[Register ("cmdDisableErrNotification")]
		public const int CmdDisableErrNotification = 16;

		[Register ("cmdDisableExpDate")]
		public const int CmdDisableExpDate = 18;

		[Register ("cmdDisableForeceEncryption")]
		public const int CmdDisableForeceEncryption = 20;

		[Register ("cmdEnableErrNotification")]
		public const int CmdEnableErrNotification = 15;

		[Register ("cmdEnableExpDate")]
		public const int CmdEnableExpDate = 17;

		[Register ("cmdEnableForeceEncryption")]
		public const int CmdEnableForeceEncryption = 19;

		[Register ("cmdGetAttachedReaderType")]
		public const int CmdGetAttachedReaderType = 25;

		[Register ("cmdGetNextKSN")]
		public const int CmdGetNextKSN = 14;

		[Register ("cmdGetSerialNumber")]
		public const int CmdGetSerialNumber = 13;

		[Register ("cmdGetSetting")]
		public const int CmdGetSetting = 7;

		[Register ("cmdGetVersion")]
		public const int CmdGetVersion = 6;

		[Register ("cmdPowerup")]
		public const int CmdPowerup = 9;

		[Register ("cmdSetBaudRate")]
		public const int CmdSetBaudRate = 2;

		[Register ("cmdSetBaudRateForAutoCfg")]
		public const int CmdSetBaudRateForAutoCfg = 30;

		[Register ("cmdSwipeCard")]
		public const int CmdSwipeCard = 8;

		[Register ("cmdTestSwipeCard")]
		public const int CmdTestSwipeCard = 23;

		[Register ("cmdTurnOnAES")]
		public const int CmdTurnOnAES = 4;

		[Register ("cmdTurnOnTDES")]
		public const int CmdTurnOnTDES = 3;

		[Register ("cmdUnknown")]
		public const int CmdUnknown = 0;

		[Register ("cmdUserDefine")]
		public const int CmdUserDefine = 11;

		[Register ("commandConnectInfo")]
		public const int CommandConnectInfo = 1;

		[Register ("commandGetData")]
		public const int CommandGetData = 3;

		[Register ("commandGetResult")]
		public const int CommandGetResult = 2;

		[Register ("commandOkay")]
		public const int CommandOkay = 6;

		[Register ("commandPowerupStr")]
		public const int CommandPowerupStr = 5;

		[Register ("commandSwipeCard")]
		public const int CommandSwipeCard = 4;

		/// <summary>
		/// The bool constants come in true/false pairs for the two outcomes of one flag, as
		/// Connected is true and Disconnected is false.
		/// </summary>
		[Register ("commandToRequire")]
		public const bool CommandToRequire = false;

		[Register ("commandToRequiredOK")]
		public const bool CommandToRequiredOK = true;

		[Register ("commandUnkown")]
		public const int CommandUnkown = 0;

		[Register ("conifg_Failed")]
		public const bool ConifgFailed = false;

		[Register ("conifg_Okay")]
		public const bool ConifgOkay = true;

		[Register ("connected")]
		public const bool Connected = true;

		[Register ("disconnected")]
		public const bool Disconnected = false;

		[Register ("isTriedSetBaudRate_N")]
		public const bool IsTriedSetBaudRateN = false;

		[Register ("isTriedSetBaudRate_Y")]
		public const bool IsTriedSetBaudRateY = true;

		[Register ("setBR_Failed")]
		public const bool SetBRFailed = false;

		[Register ("setBR_Okay")]
		public const bool SetBROkay = true;
	}
}
