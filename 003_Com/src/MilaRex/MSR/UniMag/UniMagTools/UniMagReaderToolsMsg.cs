/*
 * Exposes a Java messaging interface to .NET through JNI and carries its status-code constants.
 * The invoker wraps a Java object handle that implements the interface. It checks the handle's
 * type and keeps a global reference to its runtime class. Each managed call is forwarded to the
 * matching Java method through a method ID that is looked up once and cached. The static n_
 * methods go the other way: they turn a call arriving from Java into a call on the managed object
 * registered for that handle.
 */
using System;
using Android.Runtime;

namespace MilaRex.MSR.UniMag.UniMagTools
{
	[global::Android.Runtime.Register ("MilaRex/MSR/uniMag/UniMagTools/uniMagReaderToolsMsg", DoNotGenerateAcw=true)]
	internal class IUniMagReaderToolsMsgInvoker : Java.Lang.Object, IUniMagReaderToolsMsg {

		/// <summary>
		/// Resolved once, when the type is first used; Validate checks every incoming handle
		/// against this class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("MilaRex/MSR/uniMag/UniMagTools/uniMagReaderToolsMsg");

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance and
		/// released in Dispose; all method IDs are looked up against it.
		/// </summary>
		IntPtr class_ref;

		public static IUniMagReaderToolsMsg GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IUniMagReaderToolsMsg> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so a handle whose object does not
		/// implement the interface fails with InvalidCastException naming both types, and no
		/// wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "MilaRex.MSR.uniMag.UniMagTools.uniMagReaderToolsMsg"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after deleting it means a second Dispose call does not delete the
			// same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUniMagReaderToolsMsgInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference from GetObjectClass is only a local one, valid in the current
			// JNI frame, so it is promoted to a global reference and the local one is freed at
			// once to keep the local reference table from filling.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IUniMagReaderToolsMsgInvoker); }
		}

		/// <summary>
		/// The delegate is shared by all instances and built on the first handler request, so every
		/// later request gets the same object; the method ID beside it is per instance and stays
		/// zero until the first outgoing call.
		/// </summary>
		static Delegate cb_onReceiveMsgChallengeResult_IarrayB;
		IntPtr id_onReceiveMsgChallengeResult_IarrayB;

		static Delegate GetOnReceiveMsgChallengeResult_IarrayBHandler ()
		{
			if (cb_onReceiveMsgChallengeResult_IarrayB == null)
				cb_onReceiveMsgChallengeResult_IarrayB = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int, IntPtr> (n_OnReceiveMsgChallengeResult_IarrayB));
			return cb_onReceiveMsgChallengeResult_IarrayB;
		}

		/// <summary>
		/// Entered from Java: looks up the managed object for native__this without taking ownership
		/// and copies the Java byte array into a managed array. After the handler runs, the managed
		/// array is copied back so Java sees any bytes it changed; a null array skips that copy.
		/// </summary>
		static void n_OnReceiveMsgChallengeResult_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			IUniMagReaderToolsMsg __this = global::Java.Lang.Object.GetObject<IUniMagReaderToolsMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnReceiveMsgChallengeResult (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}

		public unsafe void OnReceiveMsgChallengeResult (int p0, byte[] p1)
		{
			if (id_onReceiveMsgChallengeResult_IarrayB == IntPtr.Zero)
				id_onReceiveMsgChallengeResult_IarrayB = JNIEnv.GetMethodID (class_ref, "onReceiveMsgChallengeResult", "(I[B)V");
			// The managed bytes are copied into a new Java array for the call and copied back
			// afterwards, so writes made by the Java side reach the caller's array. The local
			// array reference is freed only when p1 is not null.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onReceiveMsgChallengeResult_IarrayB, new JValue (p0), new JValue (native_p1));
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_onReceiveMsgUpdateFirmwareProgress_I;
		IntPtr id_onReceiveMsgUpdateFirmwareProgress_I;

		static Delegate GetOnReceiveMsgUpdateFirmwareProgress_IHandler ()
		{
			if (cb_onReceiveMsgUpdateFirmwareProgress_I == null)
				cb_onReceiveMsgUpdateFirmwareProgress_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_OnReceiveMsgUpdateFirmwareProgress_I));
			return cb_onReceiveMsgUpdateFirmwareProgress_I;
		}

		/// <summary>
		/// Same lookup as above, but only an int crosses the boundary, so nothing needs copying
		/// back.
		/// </summary>
		static void n_OnReceiveMsgUpdateFirmwareProgress_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			IUniMagReaderToolsMsg __this = global::Java.Lang.Object.GetObject<IUniMagReaderToolsMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveMsgUpdateFirmwareProgress (p0);
		}

		public unsafe void OnReceiveMsgUpdateFirmwareProgress (int p0)
		{
			// Resolved lazily on the first call and reused afterwards; "(I)V" is an int argument
			// returning void.
			if (id_onReceiveMsgUpdateFirmwareProgress_I == IntPtr.Zero)
				id_onReceiveMsgUpdateFirmwareProgress_I = JNIEnv.GetMethodID (class_ref, "onReceiveMsgUpdateFirmwareProgress", "(I)V");
			JNIEnv.CallVoidMethod  (Handle, id_onReceiveMsgUpdateFirmwareProgress_I, new JValue (p0));
		}

		static Delegate cb_onReceiveMsgUpdateFirmwareResult_I;
		IntPtr id_onReceiveMsgUpdateFirmwareResult_I;

		static Delegate GetOnReceiveMsgUpdateFirmwareResult_IHandler ()
		{
			if (cb_onReceiveMsgUpdateFirmwareResult_I == null)
				cb_onReceiveMsgUpdateFirmwareResult_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_OnReceiveMsgUpdateFirmwareResult_I));
			return cb_onReceiveMsgUpdateFirmwareResult_I;
		}

		static void n_OnReceiveMsgUpdateFirmwareResult_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			IUniMagReaderToolsMsg __this = global::Java.Lang.Object.GetObject<IUniMagReaderToolsMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveMsgUpdateFirmwareResult (p0);
		}

		public unsafe void OnReceiveMsgUpdateFirmwareResult (int p0)
		{
			if (id_onReceiveMsgUpdateFirmwareResult_I == IntPtr.Zero)
				id_onReceiveMsgUpdateFirmwareResult_I = JNIEnv.GetMethodID (class_ref, "onReceiveMsgUpdateFirmwareResult", "(I)V");
			JNIEnv.CallVoidMethod  (Handle, id_onReceiveMsgUpdateFirmwareResult_I, new JValue (p0));
		}

	}
	
	[global::System.Obsolete ("Use the 'UniMagReaderToolsMsg' type. This type will be removed in Mono for Android 5.0.")]
	public abstract partial class UniMagReaderToolsMsgConsts : UniMagReaderToolsMsg {

		/// <summary>
		/// With only a private constructor, this abstract class cannot be created, and code outside
		/// it cannot derive from it; it serves only to expose the inherited constants.
		/// </summary>
		private UniMagReaderToolsMsgConsts ()
		{
		}
	}


	[global::Android.Runtime.Register ("MilaRex/MSR/uniMag/UniMagTools/uniMagReaderToolsMsg")]
	public abstract partial class UniMagReaderToolsMsg {
		/// <summary>
		/// Each Register attribute ties the constant to the Java field of that name. By value, the
		/// codes fall into groups: 201–205 for challenge results, 301–309 for firmware update
		/// results, and 401–402 for further firmware update messages.
		/// </summary>
		[global::Android.Runtime.Register ("CMD_UPDATE_FIRMWARE_NEED_WAIT_2MINUTE")]
		public const int CmdUpdateFirmwareNeedWait2minute = (int) 401;

		[global::Android.Runtime.Register ("CMD_UPDATE_FIRMWARE_SUCCEED_1ST_STEP")]
		public const int CmdUpdateFirmwareSucceed1stStep = (int) 402;

		[global::Android.Runtime.Register ("cmdGetChallenge_Failed")]
		public const int CmdGetChallengeFailed = (int) 202;

		[global::Android.Runtime.Register ("cmdGetChallenge_NeedSetBinFile")]
		public const int CmdGetChallengeNeedSetBinFile = (int) 203;

		[global::Android.Runtime.Register ("cmdGetChallenge_Succeed_WithChallengData")]
		public const int CmdGetChallengeSucceedWithChallengData = (int) 201;

		[global::Android.Runtime.Register ("cmdGetChallenge_Succeed_WithFileVersion")]
		public const int CmdGetChallengeSucceedWithFileVersion = (int) 205;

		[global::Android.Runtime.Register ("cmdGetChallenge_Timeout")]
		public const int CmdGetChallengeTimeout = (int) 204;

		[global::Android.Runtime.Register ("cmdUpdateFirmware_DownloadBlockFailed")]
		public const int CmdUpdateFirmwareDownloadBlockFailed = (int) 303;

		[global::Android.Runtime.Register ("cmdUpdateFirmware_EndDownloadBlockFailed")]
		public const int CmdUpdateFirmwareEndDownloadBlockFailed = (int) 304;

		[global::Android.Runtime.Register ("cmdUpdateFirmware_EnterBootloadModeFailed")]
		public const int CmdUpdateFirmwareEnterBootloadModeFailed = (int) 302;

		[global::Android.Runtime.Register ("cmdUpdateFirmware_Need24BytesData")]
		public const int CmdUpdateFirmwareNeed24BytesData = (int) 309;

		[global::Android.Runtime.Register ("cmdUpdateFirmware_Need8BytesData")]
		public const int CmdUpdateFirmwareNeed8BytesData = (int) 308;

		[global::Android.Runtime.Register ("cmdUpdateFirmware_NeedGetChallenge")]
		public const int CmdUpdateFirmwareNeedGetChallenge = (int) 307;

		[global::Android.Runtime.Register ("cmdUpdateFirmware_NeedSetBinFile")]
		public const int CmdUpdateFirmwareNeedSetBinFile = (int) 306;

		[global::Android.Runtime.Register ("cmdUpdateFirmware_Succeed")]
		public const int CmdUpdateFirmwareSucceed = (int) 301;

		[global::Android.Runtime.Register ("cmdUpdateFirmware_Timeout")]
		public const int CmdUpdateFirmwareTimeout = (int) 305;

		/// <summary>
		/// The internal constructor limits derivation to this assembly, which lets
		/// UniMagReaderToolsMsgConsts inherit the constants.
		/// </summary>
		internal UniMagReaderToolsMsg ()
		{
		}
	}
}
