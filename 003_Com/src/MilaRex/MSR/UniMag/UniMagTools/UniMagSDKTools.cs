/*
 * Wraps a Java class that manages a card reader's firmware and challenge data, so that C# code can
 * create it, read its properties and call its methods through JNI. Calls from C# resolve the Java
 * class and each method ID lazily, cache them in static fields, and then call into Java through
 * the object's Handle. The reverse path lets Java reach a C# override: each member's Register
 * attribute names a handler factory, which builds a cached delegate to an n_ method. That n_
 * method finds the managed object for the Java reference and calls the virtual C# member.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace MilaRex.MSR.UniMag.UniMagTools
{
	// Metadata.xml XPath class reference: path="/api/package[@name='MilaRex.MSR.uniMag.UniMagTools']/class[@name='uniMagSDKTools']"
	[global::Android.Runtime.Register ("MilaRex/MSR/uniMag/UniMagTools/uniMagSDKTools", DoNotGenerateAcw=true)]
	public class UniMagSDKTools : global::Java.Lang.Object {
		/// <summary>
		/// Cache for the Java class reference; JNIEnv.FindClass fills it on first use through the
		/// ref parameter and reuses it afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Every method-ID lookup and every non-virtual call below goes through this, so the class
		/// lookup happens at most once per process once the cache is filled.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("MilaRex/MSR/uniMag/UniMagTools/uniMagSDKTools", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used as the class argument of the CallNonvirtual* calls, so a managed subclass calling
		/// base still reaches this Java class's implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each member to pick virtual or non-virtual dispatch: it is
		/// equal only when the instance is exactly UniMagSDKTools and not a C# subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (UniMagSDKTools); }
		}

		/// <summary>
		/// Wraps an existing Java object; the caller decides through transfer whether this wrapper
		/// takes over the JNI reference.
		/// </summary>
		protected UniMagSDKTools (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI ID of the two-argument Java constructor, looked up only on the first
		/// construction of an exact UniMagSDKTools.
		/// </summary>
		static IntPtr id_ctor_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='MilaRex.MSR.uniMag.UniMagTools']/class[@name='uniMagSDKTools']/constructor[@name='uniMagSDKTools' and count(parameter)=2 and parameter[1][@type='MilaRex.MSR.uniMag.UniMagTools.uniMagReaderToolsMsg'] and parameter[2][@type='android.content.Context']]"
		[Register (".ctor", "(LIDTech/MSR/uniMag/UniMagTools/uniMagReaderToolsMsg;Landroid/content/Context;)V", "")]
		public unsafe UniMagSDKTools (global::MilaRex.MSR.UniMag.UniMagTools.IUniMagReaderToolsMsg p0, global::Android.Content.Context p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already bound, for example when Java created
			// the object and is activating the C# side, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// For a C# subclass the Java peer must be of the subclass's own Java type, so
			// CreateInstance builds it from GetType() with the same signature. A cached
			// constructor ID for the base class would give a peer of the wrong type.
			if (GetType () != typeof (UniMagSDKTools)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(LIDTech/MSR/uniMag/UniMagTools/uniMagReaderToolsMsg;Landroid/content/Context;)V", new JValue (p0), new JValue (p1)), 
						JniHandleOwnership.TransferLocalRef);
				return;
			}

			// An exact instance uses the cached constructor ID, which is fetched once on first
			// use.
			if (id_ctor_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(LIDTech/MSR/uniMag/UniMagTools/uniMagReaderToolsMsg;Landroid/content/Context;)V");
			// NewObject returns a local reference, and TransferLocalRef hands it to SetHandle. The
			// wrapper then owns the reference and keeps its own handle to the Java object.
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_Landroid_content_Context_, new JValue (p0), new JValue (p1)), 
					JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for Java-to-C# calls of getBINFileBlockNumber, created once on first
		/// request.
		/// </summary>
		static Delegate cb_getBINFileBlockNumber;
#pragma warning disable 0169
		static Delegate GetGetBINFileBlockNumberHandler ()
		{
			if (cb_getBINFileBlockNumber == null)
				cb_getBINFileBlockNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBINFileBlockNumber);
			return cb_getBINFileBlockNumber;
		}

		/// <summary>
		/// Entry point when Java calls getBINFileBlockNumber on an object whose C# type overrides
		/// it.
		/// </summary>
		static int n_GetBINFileBlockNumber (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the JNI caller; the wrapper only
			// borrows it.
			global::MilaRex.MSR.UniMag.UniMagTools.UniMagSDKTools __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagTools.UniMagSDKTools> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual property, so a C# override supplies the value returned to
			// Java.
			return __this.BINFileBlockNumber;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID for getBINFileBlockNumber, with signature ()I.
		/// </summary>
		static IntPtr id_getBINFileBlockNumber;
		public virtual unsafe int BINFileBlockNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag.UniMagTools']/class[@name='uniMagSDKTools']/method[@name='getBINFileBlockNumber' and count(parameter)=0]"
			[Register ("getBINFileBlockNumber", "()I", "GetGetBINFileBlockNumberHandler")]
			get {
				// Lazy lookup; a zero ID means this getter has not run yet in this process.
				if (id_getBINFileBlockNumber == IntPtr.Zero)
					id_getBINFileBlockNumber = JNIEnv.GetMethodID (class_ref, "getBINFileBlockNumber", "()I");
				// For example, an instance of a class MyTools deriving from UniMagSDKTools has
				// GetType() of MyTools, which is not ThresholdType, so the non-virtual call runs
				// the Java method itself. A virtual call there could dispatch back into the C#
				// override and recurse.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getBINFileBlockNumber);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, id_getBINFileBlockNumber);
			}
		}

		static Delegate cb_getChallenge;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy delegate pattern as above, here for the boolean getChallenge callback.
		/// </summary>
		static Delegate GetGetChallengeHandler ()
		{
			if (cb_getChallenge == null)
				cb_getChallenge = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetChallenge);
			return cb_getChallenge;
		}

		/// <summary>
		/// Java-to-C# path for getChallenge; the JNI boolean result is the C# override's bool.
		/// </summary>
		static bool n_GetChallenge (IntPtr jnienv, IntPtr native__this)
		{
			global::MilaRex.MSR.UniMag.UniMagTools.UniMagSDKTools __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagTools.UniMagSDKTools> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Challenge;
		}
#pragma warning restore 0169

		static IntPtr id_getChallenge;
		/// <summary>
		/// Reads getChallenge, a ()Z method, in Java; dispatch follows the same exact-type rule as
		/// BINFileBlockNumber.
		/// </summary>
		public virtual unsafe bool Challenge {
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag.UniMagTools']/class[@name='uniMagSDKTools']/method[@name='getChallenge' and count(parameter)=0]"
			[Register ("getChallenge", "()Z", "GetGetChallengeHandler")]
			get {
				if (id_getChallenge == IntPtr.Zero)
					id_getChallenge = JNIEnv.GetMethodID (class_ref, "getChallenge", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_getChallenge);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_getChallenge);
			}
		}

		/// <summary>
		/// Delegate for getCRCOfBinFile; its Func returns IntPtr because the Java result is an
		/// object reference.
		/// </summary>
		static Delegate cb_getCRCOfBinFile;
#pragma warning disable 0169
		static Delegate GetGetCRCOfBinFileHandler ()
		{
			if (cb_getCRCOfBinFile == null)
				cb_getCRCOfBinFile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCRCOfBinFile);
			return cb_getCRCOfBinFile;
		}

		static IntPtr n_GetCRCOfBinFile (IntPtr jnienv, IntPtr native__this)
		{
			global::MilaRex.MSR.UniMag.UniMagTools.UniMagSDKTools __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagTools.UniMagSDKTools> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle produces a JNI reference for the Java caller from the managed
			// Integer wrapper.
			return JNIEnv.ToLocalJniHandle (__this.CRCOfBinFile);
		}
#pragma warning restore 0169

		static IntPtr id_getCRCOfBinFile;
		/// <summary>
		/// Returns a boxed Java Integer rather than a C# int, matching the Java signature
		/// ()Ljava/lang/Integer;.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer CRCOfBinFile {
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag.UniMagTools']/class[@name='uniMagSDKTools']/method[@name='getCRCOfBinFile' and count(parameter)=0]"
			[Register ("getCRCOfBinFile", "()Ljava/lang/Integer;", "GetGetCRCOfBinFileHandler")]
			get {
				if (id_getCRCOfBinFile == IntPtr.Zero)
					id_getCRCOfBinFile = JNIEnv.GetMethodID (class_ref, "getCRCOfBinFile", "()Ljava/lang/Integer;");
				// CallObjectMethod yields a local reference that GetObject takes over with
				// TransferLocalRef, so the returned wrapper owns it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod (Handle, id_getCRCOfBinFile), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getCRCOfBinFile), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getRequiredChallengeResponseLength callback, built on first
		/// request.
		/// </summary>
		static Delegate cb_getRequiredChallengeResponseLength;
#pragma warning disable 0169
		static Delegate GetGetRequiredChallengeResponseLengthHandler ()
		{
			if (cb_getRequiredChallengeResponseLength == null)
				cb_getRequiredChallengeResponseLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRequiredChallengeResponseLength);
			return cb_getRequiredChallengeResponseLength;
		}

		static int n_GetRequiredChallengeResponseLength (IntPtr jnienv, IntPtr native__this)
		{
			global::MilaRex.MSR.UniMag.UniMagTools.UniMagSDKTools __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagTools.UniMagSDKTools> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RequiredChallengeResponseLength;
		}
#pragma warning restore 0169

		static IntPtr id_getRequiredChallengeResponseLength;
		/// <summary>
		/// Int property read through the cached ID, with virtual or non-virtual dispatch by exact
		/// type as in the other getters.
		/// </summary>
		public virtual unsafe int RequiredChallengeResponseLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag.UniMagTools']/class[@name='uniMagSDKTools']/method[@name='getRequiredChallengeResponseLength' and count(parameter)=0]"
			[Register ("getRequiredChallengeResponseLength", "()I", "GetGetRequiredChallengeResponseLengthHandler")]
			get {
				if (id_getRequiredChallengeResponseLength == IntPtr.Zero)
					id_getRequiredChallengeResponseLength = JNIEnv.GetMethodID (class_ref, "getRequiredChallengeResponseLength", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getRequiredChallengeResponseLength);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, id_getRequiredChallengeResponseLength);
			}
		}

		/// <summary>
		/// Delegate cache for getSDKToolProxy; the Java result is an object reference, so the Func
		/// returns IntPtr.
		/// </summary>
		static Delegate cb_getSDKToolProxy;
#pragma warning disable 0169
		static Delegate GetGetSDKToolProxyHandler ()
		{
			if (cb_getSDKToolProxy == null)
				cb_getSDKToolProxy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSDKToolProxy);
			return cb_getSDKToolProxy;
		}

		static IntPtr n_GetSDKToolProxy (IntPtr jnienv, IntPtr native__this)
		{
			global::MilaRex.MSR.UniMag.UniMagTools.UniMagSDKTools __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagTools.UniMagSDKTools> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed proxy returned by the override into a JNI reference for the
			// Java caller.
			return JNIEnv.ToLocalJniHandle (__this.SDKToolProxy);
		}
#pragma warning restore 0169

		static IntPtr id_getSDKToolProxy;
		/// <summary>
		/// Typed as the IUniMagReaderToolProxy interface; the signature refers to the Java
		/// uniMagReaderToolProxy type.
		/// </summary>
		public virtual unsafe global::MilaRex.MSR.UniMag.IUniMagReaderToolProxy SDKToolProxy {
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag.UniMagTools']/class[@name='uniMagSDKTools']/method[@name='getSDKToolProxy' and count(parameter)=0]"
			[Register ("getSDKToolProxy", "()LIDTech/MSR/uniMag/uniMagReaderToolProxy;", "GetGetSDKToolProxyHandler")]
			get {
				if (id_getSDKToolProxy == IntPtr.Zero)
					id_getSDKToolProxy = JNIEnv.GetMethodID (class_ref, "getSDKToolProxy", "()LIDTech/MSR/uniMag/uniMagReaderToolProxy;");
				// GetObject takes over the returned local reference and wraps it as the interface
				// type.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.IUniMagReaderToolProxy> (JNIEnv.CallObjectMethod (Handle, id_getSDKToolProxy), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.IUniMagReaderToolProxy> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getSDKToolProxy), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for the void sendPowerToReader callback, hence Action instead of Func.
		/// </summary>
		static Delegate cb_sendPowerToReader;
#pragma warning disable 0169
		static Delegate GetSendPowerToReaderHandler ()
		{
			if (cb_sendPowerToReader == null)
				cb_sendPowerToReader = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SendPowerToReader);
			return cb_sendPowerToReader;
		}

		/// <summary>
		/// Java-to-C# path: resolves the borrowed reference and runs the virtual SendPowerToReader,
		/// including any override.
		/// </summary>
		static void n_SendPowerToReader (IntPtr jnienv, IntPtr native__this)
		{
			global::MilaRex.MSR.UniMag.UniMagTools.UniMagSDKTools __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagTools.UniMagSDKTools> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendPowerToReader ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for sendPowerToReader, with signature ()V.
		/// </summary>
		static IntPtr id_sendPowerToReader;
		// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag.UniMagTools']/class[@name='uniMagSDKTools']/method[@name='sendPowerToReader' and count(parameter)=0]"
		[Register ("sendPowerToReader", "()V", "GetSendPowerToReaderHandler")]
		public virtual unsafe void SendPowerToReader ()
		{
			if (id_sendPowerToReader == IntPtr.Zero)
				id_sendPowerToReader = JNIEnv.GetMethodID (class_ref, "sendPowerToReader", "()V");
			// No return value, so only the call itself is chosen by the exact-type check.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_sendPowerToReader);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_sendPowerToReader);
		}

		/// <summary>
		/// Delegate for setFirmwareBINFile; its three IntPtr parameters are the JNI env, the target
		/// object and the Java string.
		/// </summary>
		static Delegate cb_setFirmwareBINFile_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFirmwareBINFile_Ljava_lang_String_Handler ()
		{
			if (cb_setFirmwareBINFile_Ljava_lang_String_ == null)
				cb_setFirmwareBINFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetFirmwareBINFile_Ljava_lang_String_);
			return cb_setFirmwareBINFile_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# path for setFirmwareBINFile, passing the Java string to the C# override.
		/// </summary>
		static bool n_SetFirmwareBINFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::MilaRex.MSR.UniMag.UniMagTools.UniMagSDKTools __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagTools.UniMagSDKTools> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a C# string without taking ownership of the caller's
			// reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetFirmwareBINFile (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setFirmwareBINFile, with signature (Ljava/lang/String;)Z.
		/// </summary>
		static IntPtr id_setFirmwareBINFile_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag.UniMagTools']/class[@name='uniMagSDKTools']/method[@name='setFirmwareBINFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setFirmwareBINFile", "(Ljava/lang/String;)Z", "GetSetFirmwareBINFile_Ljava_lang_String_Handler")]
		public virtual unsafe bool SetFirmwareBINFile (string p0)
		{
			if (id_setFirmwareBINFile_Ljava_lang_String_ == IntPtr.Zero)
				id_setFirmwareBINFile_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFirmwareBINFile", "(Ljava/lang/String;)Z");
			// Creates a Java string local reference for the duration of the call only.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_setFirmwareBINFile_Ljava_lang_String_, new JValue (native_p0));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_setFirmwareBINFile_Ljava_lang_String_, new JValue (native_p0));
			// Frees the temporary string reference after the call, so repeated calls do not
			// accumulate local references.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for setFirmwareEncryptedBINFile, matching the plain BIN file setter in
		/// shape.
		/// </summary>
		static Delegate cb_setFirmwareEncryptedBINFile_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFirmwareEncryptedBINFile_Ljava_lang_String_Handler ()
		{
			if (cb_setFirmwareEncryptedBINFile_Ljava_lang_String_ == null)
				cb_setFirmwareEncryptedBINFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetFirmwareEncryptedBINFile_Ljava_lang_String_);
			return cb_setFirmwareEncryptedBINFile_Ljava_lang_String_;
		}

		/// <summary>
		/// Same marshalling as n_SetFirmwareBINFile: borrow the Java string, copy it and call the
		/// virtual method.
		/// </summary>
		static bool n_SetFirmwareEncryptedBINFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::MilaRex.MSR.UniMag.UniMagTools.UniMagSDKTools __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagTools.UniMagSDKTools> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetFirmwareEncryptedBINFile (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_setFirmwareEncryptedBINFile_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag.UniMagTools']/class[@name='uniMagSDKTools']/method[@name='setFirmwareEncryptedBINFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setFirmwareEncryptedBINFile", "(Ljava/lang/String;)Z", "GetSetFirmwareEncryptedBINFile_Ljava_lang_String_Handler")]
		public virtual unsafe bool SetFirmwareEncryptedBINFile (string p0)
		{
			if (id_setFirmwareEncryptedBINFile_Ljava_lang_String_ == IntPtr.Zero)
				id_setFirmwareEncryptedBINFile_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFirmwareEncryptedBINFile", "(Ljava/lang/String;)Z");
			// Temporary Java string for the argument, released once the call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_setFirmwareEncryptedBINFile_Ljava_lang_String_, new JValue (native_p0));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_setFirmwareEncryptedBINFile_Ljava_lang_String_, new JValue (native_p0));
			// Releases the argument reference before returning the Java result.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate for setUniMagReader; it is an Action because the Java method returns void.
		/// </summary>
		static Delegate cb_setUniMagReader_LIDTech_MSR_uniMag_uniMagReader_;
#pragma warning disable 0169
		static Delegate GetSetUniMagReader_LIDTech_MSR_uniMag_uniMagReader_Handler ()
		{
			if (cb_setUniMagReader_LIDTech_MSR_uniMag_uniMagReader_ == null)
				cb_setUniMagReader_LIDTech_MSR_uniMag_uniMagReader_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUniMagReader_LIDTech_MSR_uniMag_uniMagReader_);
			return cb_setUniMagReader_LIDTech_MSR_uniMag_uniMagReader_;
		}

		static void n_SetUniMagReader_LIDTech_MSR_uniMag_uniMagReader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::MilaRex.MSR.UniMag.UniMagTools.UniMagSDKTools __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagTools.UniMagSDKTools> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the reader argument as a C# UniMagReader without taking ownership of its
			// reference.
			global::MilaRex.MSR.UniMag.UniMagReader p0 = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetUniMagReader (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setUniMagReader, whose parameter is the Java uniMagReader type.
		/// </summary>
		static IntPtr id_setUniMagReader_LIDTech_MSR_uniMag_uniMagReader_;
		// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag.UniMagTools']/class[@name='uniMagSDKTools']/method[@name='setUniMagReader' and count(parameter)=1 and parameter[1][@type='MilaRex.MSR.uniMag.uniMagReader']]"
		[Register ("setUniMagReader", "(LIDTech/MSR/uniMag/uniMagReader;)V", "GetSetUniMagReader_LIDTech_MSR_uniMag_uniMagReader_Handler")]
		public virtual unsafe void SetUniMagReader (global::MilaRex.MSR.UniMag.UniMagReader p0)
		{
			if (id_setUniMagReader_LIDTech_MSR_uniMag_uniMagReader_ == IntPtr.Zero)
				id_setUniMagReader_LIDTech_MSR_uniMag_uniMagReader_ = JNIEnv.GetMethodID (class_ref, "setUniMagReader", "(LIDTech/MSR/uniMag/uniMagReader;)V");
			// The reader is passed straight into a JValue, so it needs no temporary reference to
			// free afterwards.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setUniMagReader_LIDTech_MSR_uniMag_uniMagReader_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setUniMagReader_LIDTech_MSR_uniMag_uniMagReader_, new JValue (p0));
		}

		/// <summary>
		/// Delegate for updateFirmware, which takes a Java byte array and returns a boolean.
		/// </summary>
		static Delegate cb_updateFirmware_arrayB;
#pragma warning disable 0169
		static Delegate GetUpdateFirmware_arrayBHandler ()
		{
			if (cb_updateFirmware_arrayB == null)
				cb_updateFirmware_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_UpdateFirmware_arrayB);
			return cb_updateFirmware_arrayB;
		}

		/// <summary>
		/// Java-to-C# path for updateFirmware. The Java array is copied into a C# array, handed to
		/// the override, and then copied back.
		/// </summary>
		static bool n_UpdateFirmware_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::MilaRex.MSR.UniMag.UniMagTools.UniMagSDKTools __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagTools.UniMagSDKTools> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray makes a managed byte[] copy of the Java array, borrowing the Java
			// reference.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.UpdateFirmware (p0);
			// Writes any changes the override made to the C# copy back into the Java array, so the
			// Java caller sees them. This is skipped when no array came in.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_updateFirmware_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag.UniMagTools']/class[@name='uniMagSDKTools']/method[@name='updateFirmware' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("updateFirmware", "([B)Z", "GetUpdateFirmware_arrayBHandler")]
		public virtual unsafe bool UpdateFirmware (byte[] p0)
		{
			// Cached ID for updateFirmware, with signature ([B)Z.
			if (id_updateFirmware_arrayB == IntPtr.Zero)
				id_updateFirmware_arrayB = JNIEnv.GetMethodID (class_ref, "updateFirmware", "([B)Z");
			// NewArray copies the C# bytes into a new Java array local reference that the Java
			// method receives.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_updateFirmware_arrayB, new JValue (native_p0));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_updateFirmware_arrayB, new JValue (native_p0));
			if (p0 != null) {
				// Copies the Java array back into p0, so changes made on the Java side show up in
				// the caller's array. For example, a 4-byte array the Java method altered comes
				// back altered.
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			// The boolean result comes straight from the Java method and is not checked here.
			return __ret;
		}
	}
}
