/*
 * Exposes a Java class and its nested types to C# through JNI, so C# code can create the object,
 * call its methods and read or write its result fields, and so Java can call back into C#
 * subclasses or C# implementations of its callback interfaces. Each Java method has a cached
 * method ID, a public virtual C# member that calls into Java, and a static n_ callback with a
 * lazily built delegate that Java invokes when a managed type overrides or implements that member.
 * The central call takes a byte array, a double, a cancel object, a response processor and two
 * flags, and returns a result object with fields, state queries and a status taken from the nested
 * enum. Byte arrays are copied into Java before a call and copied back after it, so changes made
 * on either side reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Android.Views;
using Android.Graphics;
using Android.Text;
using Java.Lang;
using Android.OS;
using Android.Media;
using Android.Util;
using Java.IO;
using Android.Net;
using Android.App;
using MilaRex.MSR;
using MilaRex.MSR.XMLManager;


namespace Com.Mivoto.Unimagsdk.IO
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mivoto.unimagsdk.io']/class[@name='IOManager']"
	[global::Android.Runtime.Register ("com/mivoto/unimagsdk/io/IOManager", DoNotGenerateAcw=true)]
	public class IOManager : global::Java.Lang.Object {
		/// <summary>
		/// Filled in by FindClass on the first lookup through class_ref; later reads reuse this
		/// class reference instead of searching by name again.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Every method-ID lookup and every nonvirtual call in this class goes through this
		/// property. Passing java_class_handle by ref lets FindClass store the reference there the
		/// first time.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mivoto/unimagsdk/io/IOManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose own implementation a nonvirtual call reaches when the object is a
		/// managed subclass rather than exactly IOManager.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares GetType() with this value. When they are equal, the object is
		/// exactly this wrapper, so an ordinary virtual Java call is used.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IOManager); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. The transfer argument
		/// says whether the wrapper takes over the passed reference or leaves it with the caller.
		/// </summary>
		protected IOManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mivoto.unimagsdk.io']/class[@name='IOManager']/constructor[@name='IOManager' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public IOManager (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means the Java peer was created first and this managed object
			// was attached to it. Creating a second Java object would leave two peers for one C#
			// object.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, CreateInstance builds the subclass's own Java peer type with
			// the same constructor signature. That peer routes overridden methods back to C#;
			// calling NewObject on the base class instead would create an object that never
			// reaches the overrides.
			if (GetType () != typeof (IOManager)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.CreateInstance (GetType (), "(Landroid/content/Context;)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				return;
			}

			// The constructor's method ID is looked up once and kept in the static field for every
			// later construction.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			// TransferLocalRef hands the new local reference to the wrapper, which keeps its own
			// reference to the Java object from then on.
			SetHandle (
					global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor_Landroid_content_Context_, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for getConfigCopy. It stays null until GetGetConfigCopyHandler
		/// first runs, and is then shared by all instances.
		/// </summary>
		static Delegate cb_getConfigCopy;
#pragma warning disable 0169
		/// <summary>
		/// The getter's Register attribute names this method, so the runtime calls it when a
		/// managed subclass overrides ConfigCopy and the Java peer needs a native implementation to
		/// bind.
		/// </summary>
		static Delegate GetGetConfigCopyHandler ()
		{
			if (cb_getConfigCopy == null)
				cb_getConfigCopy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConfigCopy);
			return cb_getConfigCopy;
		}

		/// <summary>
		/// Runs when Java calls getConfigCopy on the peer of a managed subclass. It finds the
		/// managed object for native__this with DoNotTransfer because Java still owns that
		/// reference. Reading the virtual property runs the C# override, and the result goes back
		/// to Java as a new local handle.
		/// </summary>
		static IntPtr n_GetConfigCopy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mivoto.Unimagsdk.IO.IOManager __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.IO.IOManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConfigCopy);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getConfigCopy. It is zero until the getter first runs and is shared by all
		/// instances.
		/// </summary>
		static IntPtr id_getConfigCopy;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.io']/class[@name='IOManager']/method[@name='getConfigCopy' and count(parameter)=0]"
		public virtual unsafe global::MilaRex.MSR.XMLManager.StructConfigParameters ConfigCopy {
			// The third argument names the handler that supplies the callback delegate for managed
			// overrides.
			[Register ("getConfigCopy", "()LIDTech/MSR/XMLManager/StructConfigParameters;", "GetGetConfigCopyHandler")]
			get {
				// The first call resolves the method ID against class_ref. Later calls skip the
				// lookup.
				if (id_getConfigCopy == IntPtr.Zero)
					id_getConfigCopy = JNIEnv.GetMethodID (class_ref, "getConfigCopy", "()LIDTech/MSR/XMLManager/StructConfigParameters;");
				// If a managed subclass overrides ConfigCopy and calls base.ConfigCopy, a virtual
				// Java call would reach the peer's override, call back into C# and repeat without
				// end. The nonvirtual branch calls the Java implementation in ThresholdClass
				// directly, so base calls end in Java. The returned wrapper takes over the local
				// reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (JNIEnv.CallObjectMethod  (Handle, id_getConfigCopy), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getConfigCopy), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for managed overrides of TonePlayer. It is built once by
		/// GetGetTonePlayerHandler.
		/// </summary>
		static Delegate cb_getTonePlayer;
#pragma warning disable 0169
		static Delegate GetGetTonePlayerHandler ()
		{
			if (cb_getTonePlayer == null)
				cb_getTonePlayer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTonePlayer);
			return cb_getTonePlayer;
		}

		/// <summary>
		/// Java-to-C# path for getTonePlayer. It reads the possibly overridden property and returns
		/// the object to Java as a local handle.
		/// </summary>
		static IntPtr n_GetTonePlayer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mivoto.Unimagsdk.IO.IOManager __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.IO.IOManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TonePlayer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getTonePlayer, cached once for all instances.
		/// </summary>
		static IntPtr id_getTonePlayer;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.io']/class[@name='IOManager']/method[@name='getTonePlayer' and count(parameter)=0]"
		public virtual unsafe global::Com.Mivoto.Unimagsdk.IO.TonePlayer TonePlayer {
			[Register ("getTonePlayer", "()Lcom/mivoto/unimagsdk/io/TonePlayer;", "GetGetTonePlayerHandler")]
			get {
				// Resolves the method ID on first use, as ConfigCopy does.
				if (id_getTonePlayer == IntPtr.Zero)
					id_getTonePlayer = JNIEnv.GetMethodID (class_ref, "getTonePlayer", "()Lcom/mivoto/unimagsdk/io/TonePlayer;");
				// Uses the same virtual/nonvirtual choice as ConfigCopy. The Java object that
				// comes back is wrapped as a TonePlayer that owns the local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.IO.TonePlayer> (JNIEnv.CallObjectMethod  (Handle, id_getTonePlayer), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.IO.TonePlayer> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getTonePlayer), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for managed overrides of DeleteLogs.
		/// </summary>
		static Delegate cb_deleteLogs;
#pragma warning disable 0169
		static Delegate GetDeleteLogsHandler ()
		{
			if (cb_deleteLogs == null)
				cb_deleteLogs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DeleteLogs);
			return cb_deleteLogs;
		}

		/// <summary>
		/// The int result is a JNI primitive, so it goes back to Java as it is, with no handle
		/// conversion.
		/// </summary>
		static int n_DeleteLogs (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mivoto.Unimagsdk.IO.IOManager __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.IO.IOManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DeleteLogs ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for deleteLogs, which takes no arguments and returns an int.
		/// </summary>
		static IntPtr id_deleteLogs;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.io']/class[@name='IOManager']/method[@name='deleteLogs' and count(parameter)=0]"
		[Register ("deleteLogs", "()I", "GetDeleteLogsHandler")]
		public virtual unsafe int DeleteLogs ()
		{
			if (id_deleteLogs == IntPtr.Zero)
				id_deleteLogs = JNIEnv.GetMethodID (class_ref, "deleteLogs", "()I");
			// The Java int result is passed straight back as the C# result, with no conversion.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_deleteLogs);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, id_deleteLogs);
		}

		/// <summary>
		/// Cached delegate for managed overrides of ProcessParsedData.
		/// </summary>
		static Delegate cb_processParsedData_arrayB;
#pragma warning disable 0169
		static Delegate GetProcessParsedData_arrayBHandler ()
		{
			if (cb_processParsedData_arrayB == null)
				cb_processParsedData_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ProcessParsedData_arrayB);
			return cb_processParsedData_arrayB;
		}

		/// <summary>
		/// GetArray copies the Java byte array into a new managed array before the C# override
		/// runs. Java's array and p0 are therefore separate copies from this point on.
		/// </summary>
		static bool n_ProcessParsedData_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mivoto.Unimagsdk.IO.IOManager __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.IO.IOManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.ProcessParsedData (p0);
			// Writes the override's changes back into the Java array, so in-place edits made in C#
			// reach the Java caller. The copy-back is skipped when there is no managed array.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for processParsedData with a byte[] argument and a boolean result.
		/// </summary>
		static IntPtr id_processParsedData_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.io']/class[@name='IOManager']/method[@name='processParsedData' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("processParsedData", "([B)Z", "GetProcessParsedData_arrayBHandler")]
		public virtual unsafe bool ProcessParsedData (byte[] p0)
		{
			if (id_processParsedData_arrayB == IntPtr.Zero)
				id_processParsedData_arrayB = JNIEnv.GetMethodID (class_ref, "processParsedData", "([B)Z");
			// NewArray copies the caller's bytes into a temporary Java array that lives only for
			// this call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			bool __ret;
			// Chooses between a virtual and a nonvirtual call by the same rule as the other
			// members, and passes the temporary array as the only argument.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_processParsedData_arrayB, new JValue (native_p0));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_processParsedData_arrayB, new JValue (native_p0));
			// Copies Java's changes back into p0 and frees the temporary array. For example, if
			// Java sets element 0 of a three-byte array to 7, p0[0] is 7 when the method returns.
			// Neither step runs for a null p0.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		/// <summary>
		/// Cached delegate for managed overrides of RecordPlayDecode. Its name encodes the Java
		/// parameter signature so that other overloads would not clash with it.
		/// </summary>
		static Delegate cb_recordPlayDecode_arrayBDLcom_mivoto_unimagsdk_io_IOManager_ICancel_Lcom_mivoto_unimagsdk_io_IOManager_ResponseProcessor_ZZ;
#pragma warning disable 0169
		static Delegate GetRecordPlayDecode_arrayBDLcom_mivoto_unimagsdk_io_IOManager_ICancel_Lcom_mivoto_unimagsdk_io_IOManager_ResponseProcessor_ZZHandler ()
		{
			if (cb_recordPlayDecode_arrayBDLcom_mivoto_unimagsdk_io_IOManager_ICancel_Lcom_mivoto_unimagsdk_io_IOManager_ResponseProcessor_ZZ == null)
				cb_recordPlayDecode_arrayBDLcom_mivoto_unimagsdk_io_IOManager_ICancel_Lcom_mivoto_unimagsdk_io_IOManager_ResponseProcessor_ZZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, double, IntPtr, IntPtr, bool, bool, IntPtr>) n_RecordPlayDecode_arrayBDLcom_mivoto_unimagsdk_io_IOManager_ICancel_Lcom_mivoto_unimagsdk_io_IOManager_ResponseProcessor_ZZ);
			return cb_recordPlayDecode_arrayBDLcom_mivoto_unimagsdk_io_IOManager_ICancel_Lcom_mivoto_unimagsdk_io_IOManager_ResponseProcessor_ZZ;
		}

		/// <summary>
		/// Java-to-C# path for recordPlayDecode. The double and the two booleans arrive as
		/// primitives. The array, cancel object and response processor arrive as handles that must
		/// be turned into managed values.
		/// </summary>
		static IntPtr n_RecordPlayDecode_arrayBDLcom_mivoto_unimagsdk_io_IOManager_ICancel_Lcom_mivoto_unimagsdk_io_IOManager_ResponseProcessor_ZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, double p1, IntPtr native_p2, IntPtr native_p3, bool p4, bool p5)
		{
			global::Com.Mivoto.Unimagsdk.IO.IOManager __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.IO.IOManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java array into a new managed array that the override may change.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Both callback objects are looked up without taking over their references. A Java
			// object with no managed peer is wrapped by the invoker class named in its interface's
			// Register attribute.
			global::Com.Mivoto.Unimagsdk.IO.IOManager.ICancel p2 = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.IO.IOManager.ICancel> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Mivoto.Unimagsdk.IO.IOManager.IResponseProcessor p3 = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.IO.IOManager.IResponseProcessor> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method so the override runs, then turns the result into a local
			// handle for Java. The array is copied back only after the call has finished.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RecordPlayDecode (p0, p1, p2, p3, p4, p5));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the six-argument recordPlayDecode, cached after the first call.
		/// </summary>
		static IntPtr id_recordPlayDecode_arrayBDLcom_mivoto_unimagsdk_io_IOManager_ICancel_Lcom_mivoto_unimagsdk_io_IOManager_ResponseProcessor_ZZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.io']/class[@name='IOManager']/method[@name='recordPlayDecode' and count(parameter)=6 and parameter[1][@type='byte[]'] and parameter[2][@type='double'] and parameter[3][@type='com.mivoto.unimagsdk.io.IOManager.ICancel'] and parameter[4][@type='com.mivoto.unimagsdk.io.IOManager.ResponseProcessor'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean']]"
		[Register ("recordPlayDecode", "([BDLcom/mivoto/unimagsdk/io/IOManager$ICancel;Lcom/mivoto/unimagsdk/io/IOManager$ResponseProcessor;ZZ)Lcom/mivoto/unimagsdk/io/IOManager$RPDResult;", "GetRecordPlayDecode_arrayBDLcom_mivoto_unimagsdk_io_IOManager_ICancel_Lcom_mivoto_unimagsdk_io_IOManager_ResponseProcessor_ZZHandler")]
		public virtual unsafe global::Com.Mivoto.Unimagsdk.IO.IOManager.RPDResult RecordPlayDecode (byte[] p0, double p1, global::Com.Mivoto.Unimagsdk.IO.IOManager.ICancel p2, global::Com.Mivoto.Unimagsdk.IO.IOManager.IResponseProcessor p3, bool p4, bool p5)
		{
			// The JNI signature here must match the Java method exactly: byte[], double, the two
			// nested interfaces and two booleans, returning the nested result type.
			if (id_recordPlayDecode_arrayBDLcom_mivoto_unimagsdk_io_IOManager_ICancel_Lcom_mivoto_unimagsdk_io_IOManager_ResponseProcessor_ZZ == IntPtr.Zero)
				id_recordPlayDecode_arrayBDLcom_mivoto_unimagsdk_io_IOManager_ICancel_Lcom_mivoto_unimagsdk_io_IOManager_ResponseProcessor_ZZ = JNIEnv.GetMethodID (class_ref, "recordPlayDecode", "([BDLcom/mivoto/unimagsdk/io/IOManager$ICancel;Lcom/mivoto/unimagsdk/io/IOManager$ResponseProcessor;ZZ)Lcom/mivoto/unimagsdk/io/IOManager$RPDResult;");
			// A temporary Java copy of p0 is passed to the Java method instead of the managed
			// array.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			global::Com.Mivoto.Unimagsdk.IO.IOManager.RPDResult __ret;
			// The JValue arguments stay in the Java parameter order. p2 and p3 are passed as the
			// Java objects behind the C# interface values, and p1, p4 and p5 as primitives. The
			// result wrapper takes over the returned local reference.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.IO.IOManager.RPDResult> (JNIEnv.CallObjectMethod  (Handle, id_recordPlayDecode_arrayBDLcom_mivoto_unimagsdk_io_IOManager_ICancel_Lcom_mivoto_unimagsdk_io_IOManager_ResponseProcessor_ZZ, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.IO.IOManager.RPDResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_recordPlayDecode_arrayBDLcom_mivoto_unimagsdk_io_IOManager_ICancel_Lcom_mivoto_unimagsdk_io_IOManager_ResponseProcessor_ZZ, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5)), JniHandleOwnership.TransferLocalRef);
			// After the Java call returns, changes Java made to the array are copied back into p0
			// and the temporary array is freed. Neither step runs for a null p0.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		/// <summary>
		/// Cached delegate for managed overrides of Release.
		/// </summary>
		static Delegate cb_release;
#pragma warning disable 0169
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
			return cb_release;
		}

		/// <summary>
		/// Java-to-C# path for release. It takes no arguments and returns nothing, so it only finds
		/// the managed object and calls the virtual method.
		/// </summary>
		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mivoto.Unimagsdk.IO.IOManager __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.IO.IOManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Release ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for release, which has the signature ()V.
		/// </summary>
		static IntPtr id_release;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.io']/class[@name='IOManager']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "GetReleaseHandler")]
		public virtual unsafe void Release ()
		{
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			// A managed subclass goes through the nonvirtual branch, so base.Release() in an
			// override ends in the Java implementation instead of calling back into C#.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_release);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_release);
		}

		/// <summary>
		/// Cached delegate for managed overrides of SetConfig.
		/// </summary>
		static Delegate cb_setConfig_LIDTech_MSR_XMLManager_StructConfigParameters_;
#pragma warning disable 0169
		static Delegate GetSetConfig_LIDTech_MSR_XMLManager_StructConfigParameters_Handler ()
		{
			if (cb_setConfig_LIDTech_MSR_XMLManager_StructConfigParameters_ == null)
				cb_setConfig_LIDTech_MSR_XMLManager_StructConfigParameters_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetConfig_LIDTech_MSR_XMLManager_StructConfigParameters_);
			return cb_setConfig_LIDTech_MSR_XMLManager_StructConfigParameters_;
		}

		/// <summary>
		/// Java-to-C# path for setConfig. The configuration argument is wrapped without taking over
		/// Java's reference before the override receives it.
		/// </summary>
		static void n_SetConfig_LIDTech_MSR_XMLManager_StructConfigParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mivoto.Unimagsdk.IO.IOManager __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.IO.IOManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::MilaRex.MSR.XMLManager.StructConfigParameters p0 = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetConfig (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setConfig. The signature names the configuration parameter's Java class,
		/// and it must match that class's Java name for GetMethodID to succeed.
		/// </summary>
		static IntPtr id_setConfig_LIDTech_MSR_XMLManager_StructConfigParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.io']/class[@name='IOManager']/method[@name='setConfig' and count(parameter)=1 and parameter[1][@type='MilaRex.MSR.XMLManager.StructConfigParameters']]"
		[Register ("setConfig", "(LIDTech/MSR/XMLManager/StructConfigParameters;)V", "GetSetConfig_LIDTech_MSR_XMLManager_StructConfigParameters_Handler")]
		public virtual unsafe void SetConfig (global::MilaRex.MSR.XMLManager.StructConfigParameters p0)
		{
			if (id_setConfig_LIDTech_MSR_XMLManager_StructConfigParameters_ == IntPtr.Zero)
				id_setConfig_LIDTech_MSR_XMLManager_StructConfigParameters_ = JNIEnv.GetMethodID (class_ref, "setConfig", "(LIDTech/MSR/XMLManager/StructConfigParameters;)V");
			// JValue(p0) passes the Java object behind the configuration wrapper.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setConfig_LIDTech_MSR_XMLManager_StructConfigParameters_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setConfig_LIDTech_MSR_XMLManager_StructConfigParameters_, new JValue (p0));
		}

		/// <summary>
		/// Cached delegate for managed overrides of SetDeviceMediaVolumeToMax.
		/// </summary>
		static Delegate cb_setDeviceMediaVolumeToMax;
#pragma warning disable 0169
		static Delegate GetSetDeviceMediaVolumeToMaxHandler ()
		{
			if (cb_setDeviceMediaVolumeToMax == null)
				cb_setDeviceMediaVolumeToMax = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetDeviceMediaVolumeToMax);
			return cb_setDeviceMediaVolumeToMax;
		}

		/// <summary>
		/// Java-to-C# path for setDeviceMediaVolumeToMax. It takes no arguments and returns
		/// nothing.
		/// </summary>
		static void n_SetDeviceMediaVolumeToMax (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mivoto.Unimagsdk.IO.IOManager __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.IO.IOManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDeviceMediaVolumeToMax ();
		}
#pragma warning restore 0169

		static IntPtr id_setDeviceMediaVolumeToMax;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.io']/class[@name='IOManager']/method[@name='setDeviceMediaVolumeToMax' and count(parameter)=0]"
		[Register ("setDeviceMediaVolumeToMax", "()V", "GetSetDeviceMediaVolumeToMaxHandler")]
		public virtual unsafe void SetDeviceMediaVolumeToMax ()
		{
			// The method ID is resolved on first use, and the call is then dispatched by the usual
			// exact-type test.
			if (id_setDeviceMediaVolumeToMax == IntPtr.Zero)
				id_setDeviceMediaVolumeToMax = JNIEnv.GetMethodID (class_ref, "setDeviceMediaVolumeToMax", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setDeviceMediaVolumeToMax);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setDeviceMediaVolumeToMax);
		}

		/// <summary>
		/// Cached delegate for managed overrides of SetDeviceMediaVolumeToMaxMinusArg.
		/// </summary>
		static Delegate cb_setDeviceMediaVolumeToMaxMinusArg_I;
#pragma warning disable 0169
		static Delegate GetSetDeviceMediaVolumeToMaxMinusArg_IHandler ()
		{
			if (cb_setDeviceMediaVolumeToMaxMinusArg_I == null)
				cb_setDeviceMediaVolumeToMaxMinusArg_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDeviceMediaVolumeToMaxMinusArg_I);
			return cb_setDeviceMediaVolumeToMaxMinusArg_I;
		}

		/// <summary>
		/// The int argument passes between Java and C# unchanged as a primitive.
		/// </summary>
		static void n_SetDeviceMediaVolumeToMaxMinusArg_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Mivoto.Unimagsdk.IO.IOManager __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.IO.IOManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDeviceMediaVolumeToMaxMinusArg (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setDeviceMediaVolumeToMaxMinusArg_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.io']/class[@name='IOManager']/method[@name='setDeviceMediaVolumeToMaxMinusArg' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setDeviceMediaVolumeToMaxMinusArg", "(I)V", "GetSetDeviceMediaVolumeToMaxMinusArg_IHandler")]
		public virtual unsafe void SetDeviceMediaVolumeToMaxMinusArg (int p0)
		{
			// Method ID for the one-int overload, with the signature (I)V.
			if (id_setDeviceMediaVolumeToMaxMinusArg_I == IntPtr.Zero)
				id_setDeviceMediaVolumeToMaxMinusArg_I = JNIEnv.GetMethodID (class_ref, "setDeviceMediaVolumeToMaxMinusArg", "(I)V");
			// p0 goes to Java unchanged as a JNI int.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setDeviceMediaVolumeToMaxMinusArg_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setDeviceMediaVolumeToMaxMinusArg_I, new JValue (p0));
		}

		/// <summary>
		/// Cached delegate for managed overrides of SetSaveLog.
		/// </summary>
		static Delegate cb_setSaveLog_Z;
#pragma warning disable 0169
		static Delegate GetSetSaveLog_ZHandler ()
		{
			if (cb_setSaveLog_Z == null)
				cb_setSaveLog_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSaveLog_Z);
			return cb_setSaveLog_Z;
		}

		/// <summary>
		/// Java's boolean arrives as a C# bool and goes unchanged to the virtual method.
		/// </summary>
		static void n_SetSaveLog_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Mivoto.Unimagsdk.IO.IOManager __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.IO.IOManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSaveLog (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setSaveLog_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.io']/class[@name='IOManager']/method[@name='setSaveLog' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setSaveLog", "(Z)V", "GetSetSaveLog_ZHandler")]
		public virtual unsafe void SetSaveLog (bool p0)
		{
			// Method ID for setSaveLog, with the signature (Z)V.
			if (id_setSaveLog_Z == IntPtr.Zero)
				id_setSaveLog_Z = JNIEnv.GetMethodID (class_ref, "setSaveLog", "(Z)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setSaveLog_Z, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setSaveLog_Z, new JValue (p0));
		}

		/// <summary>
		/// Cached delegate for managed overrides of SoundDetected.
		/// </summary>
		static Delegate cb_soundDetected;
#pragma warning disable 0169
		static Delegate GetSoundDetectedHandler ()
		{
			if (cb_soundDetected == null)
				cb_soundDetected = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SoundDetected);
			return cb_soundDetected;
		}

		/// <summary>
		/// Java-to-C# path for soundDetected. It runs a managed override when the Java peer
		/// receives the call.
		/// </summary>
		static void n_SoundDetected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mivoto.Unimagsdk.IO.IOManager __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.IO.IOManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SoundDetected ();
		}
#pragma warning restore 0169

		static IntPtr id_soundDetected;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.io']/class[@name='IOManager']/method[@name='soundDetected' and count(parameter)=0]"
		[Register ("soundDetected", "()V", "GetSoundDetectedHandler")]
		public virtual unsafe void SoundDetected ()
		{
			// Resolves the method ID on first use and then uses the same dispatch rule as Release.
			if (id_soundDetected == IntPtr.Zero)
				id_soundDetected = JNIEnv.GetMethodID (class_ref, "soundDetected", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_soundDetected);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_soundDetected);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.mivoto.unimagsdk.io']/interface[@name='IOManager.ICancel']"
		[Register ("com/mivoto/unimagsdk/io/IOManager$ICancel", "", "Com.Mivoto.Unimagsdk.IO.IOManager/ICancelInvoker")]
		public interface ICancel : IJavaObject, IDisposable {

			/// <summary>
			/// Java reads this through isCanceled. A C# implementation is reached through the
			/// handler named in the Register attribute, which lives in ICancelInvoker.
			/// </summary>
			bool IsCanceled {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.io']/interface[@name='IOManager.ICancel']/method[@name='isCanceled' and count(parameter)=0]"
				[Register ("isCanceled", "()Z", "GetIsCanceledHandler:Com.Mivoto.Unimagsdk.IO.IOManager/ICancelInvoker, MilaRex")] get;
			}

		}

		/// <summary>
		/// Lets C# use a Java object that implements the cancel interface but has no managed class.
		/// The runtime picks this type because the interface's Register attribute names it.
		/// </summary>
		[global::Android.Runtime.Register ("com/mivoto/unimagsdk/io/IOManager$ICancel", DoNotGenerateAcw=true)]
		internal class ICancelInvoker : global::Java.Lang.Object, ICancel {

			/// <summary>
			/// The interface's own class, resolved once when the type is initialised. Only Validate
			/// uses it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/mivoto/unimagsdk/io/IOManager$ICancel");
			/// <summary>
			/// The concrete Java class of the wrapped object, held as a global reference that
			/// belongs to this invoker until Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Hides the inherited static GetObject, so the result is typed as the interface rather
			/// than as a plain Java object.
			/// </summary>
			public static new ICancel GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ICancel> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle. An object that does not
			/// implement the interface throws InvalidCastException naming its class, and no wrapper
			/// is created.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.mivoto.unimagsdk.io.IOManager.ICancel"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference before the base disposal. Setting it to zero
			/// means a second Dispose does not delete it again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference that would stop being valid when the
			/// current JNI frame ends. A global reference is kept instead, and the local one is
			/// deleted straight away.
			/// </summary>
			public ICancelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Returns the wrapped object's concrete class rather than the interface, so lookups
			/// resolve against the real implementation.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ICancelInvoker); }
			}

			/// <summary>
			/// An instance field rather than a static one, because the ID is looked up on this
			/// object's concrete class, which can differ from one invoker to the next.
			/// </summary>
			IntPtr id_isCanceled;
#pragma warning disable 0169
			static Delegate cb_isCanceled;
			/// <summary>
			/// The interface's Register attribute names this handler. It supplies the callback when
			/// a C# class implements ICancel and Java calls isCanceled on it.
			/// </summary>
			static Delegate GetIsCanceledHandler ()
			{
				if (cb_isCanceled == null)
					cb_isCanceled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCanceled);
				return cb_isCanceled;
			}

			/// <summary>
			/// Finds the managed implementation for native__this and returns its IsCanceled value
			/// to Java as a boolean.
			/// </summary>
			static bool n_IsCanceled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Mivoto.Unimagsdk.IO.IOManager.ICancel __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.IO.IOManager.ICancel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsCanceled;
			}
#pragma warning restore 0169

			public unsafe bool IsCanceled {
				get {
					// Invokers are only created to wrap Java objects, so there is no subclass test
					// here and the call is always virtual.
					if (id_isCanceled == IntPtr.Zero)
						id_isCanceled = JNIEnv.GetMethodID (class_ref, "isCanceled", "()Z");
					return JNIEnv.CallBooleanMethod (Handle, id_isCanceled);
				}
			}

		}

		/// <summary>
		/// Java result object returned by RecordPlayDecode. Its fields are read and written
		/// directly through field IDs, and its state questions are Java method calls.
		/// </summary>
		[global::Android.Runtime.Register ("com/mivoto/unimagsdk/io/IOManager$RPDResult", DoNotGenerateAcw=true)]
		public class RPDResult : global::Java.Lang.Object {
			/// <summary>
			/// Field ID for the Java field data, of type java.util.List. It is cached after the
			/// first read or write.
			/// </summary>
			static IntPtr data_jfieldId;

			[Register ("data")]
			public global::System.Collections.IList Data {
				// Each read fetches the field from Java again and wraps the list it holds.
				// TransferLocalRef hands the local reference to that wrapper.
				get {
					if (data_jfieldId == IntPtr.Zero)
						data_jfieldId = JNIEnv.GetFieldID (class_ref, "data", "Ljava/util/List;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, data_jfieldId);
					return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Converts the C# list into a Java list handle, stores it in the field and then
				// frees the local handle.
				set {
					if (data_jfieldId == IntPtr.Zero)
						data_jfieldId = JNIEnv.GetFieldID (class_ref, "data", "Ljava/util/List;");
					// The local handle can be deleted once SetField returns, because the field
					// keeps its own reference to the Java list.
					IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);			JNIEnv.SetField (Handle, data_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Field ID for lastMatch, whose JNI type [B is a Java byte array.
			/// </summary>
			static IntPtr lastMatch_jfieldId;

			[Register ("lastMatch")]
			public global::System.Collections.Generic.IList<byte> LastMatch {
				// Wraps the current Java byte array in the field as a byte list and fetches the
				// field again on every read.
				get {
					if (lastMatch_jfieldId == IntPtr.Zero)
						lastMatch_jfieldId = JNIEnv.GetFieldID (class_ref, "lastMatch", "[B");
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, lastMatch_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// Converts the given bytes into a Java byte-array handle, stores it and then frees
				// the local handle.
				set {
					if (lastMatch_jfieldId == IntPtr.Zero)
						lastMatch_jfieldId = JNIEnv.GetFieldID (class_ref, "lastMatch", "[B");
					IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);			JNIEnv.SetField (Handle, lastMatch_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Field ID for the boolean field packetDetected.
			/// </summary>
			static IntPtr packetDetected_jfieldId;

			[Register ("packetDetected")]
			public bool PacketDetected {
				// A primitive field, so it is read and written by value with no reference
				// handling.
				get {
					if (packetDetected_jfieldId == IntPtr.Zero)
						packetDetected_jfieldId = JNIEnv.GetFieldID (class_ref, "packetDetected", "Z");
					return JNIEnv.GetBooleanField (Handle, packetDetected_jfieldId);
				}
				set {
					if (packetDetected_jfieldId == IntPtr.Zero)
						packetDetected_jfieldId = JNIEnv.GetFieldID (class_ref, "packetDetected", "Z");
					JNIEnv.SetField (Handle, packetDetected_jfieldId, value);
				}
			}

			/// <summary>
			/// Field ID for status. Its type is the nested enum class.
			/// </summary>
			static IntPtr status_jfieldId;

			[Register ("status")]
			public global::Com.Mivoto.Unimagsdk.IO.IOManager.RPDStatus Status {
				// Returns a wrapper for whichever enum constant the Java field currently refers
				// to.
				get {
					if (status_jfieldId == IntPtr.Zero)
						status_jfieldId = JNIEnv.GetFieldID (class_ref, "status", "Lcom/mivoto/unimagsdk/io/IOManager$RPDStatus;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, status_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.IO.IOManager.RPDStatus> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Stores the Java object behind value in the field, then frees the temporary local
				// handle.
				set {
					if (status_jfieldId == IntPtr.Zero)
						status_jfieldId = JNIEnv.GetFieldID (class_ref, "status", "Lcom/mivoto/unimagsdk/io/IOManager$RPDStatus;");
					IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);			JNIEnv.SetField (Handle, status_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Class cache for the result class. It is separate from the outer class's cache
			/// because method and field IDs belong to their own class.
			/// </summary>
			internal	static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/mivoto/unimagsdk/io/IOManager$RPDResult", ref java_class_handle);
				}
			}

			/// <summary>
			/// The result class's own Java class, which its nonvirtual calls use.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared with GetType() in the result class's members to choose between a virtual
			/// and a nonvirtual call.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (RPDResult); }
			}

			/// <summary>
			/// Used when the runtime wraps a result object that Java created, such as the one
			/// returned by RecordPlayDecode.
			/// </summary>
			protected RPDResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mivoto.unimagsdk.io']/class[@name='IOManager.RPDResult']/constructor[@name='IOManager.RPDResult' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public RPDResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle is already set when the Java peer was created first, so nothing more is
				// built.
				if (Handle != IntPtr.Zero)
					return;

				// A managed subclass gets its own Java peer type so that overrides of the state
				// queries reach C#.
				if (GetType () != typeof (RPDResult)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.CreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					return;
				}

				// The ID of the no-argument constructor is cached in a static field after first
				// use.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached delegate for managed overrides of IsCanceledOrFailed.
			/// </summary>
			static Delegate cb_isCanceledOrFailed;
#pragma warning disable 0169
			static Delegate GetIsCanceledOrFailedHandler ()
			{
				if (cb_isCanceledOrFailed == null)
					cb_isCanceledOrFailed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCanceledOrFailed);
				return cb_isCanceledOrFailed;
			}

			/// <summary>
			/// Java-to-C# path for isCanceledOrFailed. It returns the override's boolean to Java.
			/// </summary>
			static bool n_IsCanceledOrFailed (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Mivoto.Unimagsdk.IO.IOManager.RPDResult __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.IO.IOManager.RPDResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsCanceledOrFailed;
			}
#pragma warning restore 0169

			static IntPtr id_isCanceledOrFailed;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.io']/class[@name='IOManager.RPDResult']/method[@name='isCanceledOrFailed' and count(parameter)=0]"
			public virtual unsafe bool IsCanceledOrFailed {
				[Register ("isCanceledOrFailed", "()Z", "GetIsCanceledOrFailedHandler")]
				get {
					if (id_isCanceledOrFailed == IntPtr.Zero)
						id_isCanceledOrFailed = JNIEnv.GetMethodID (class_ref, "isCanceledOrFailed", "()Z");
					// The answer comes from the Java method, and a managed subclass uses the
					// nonvirtual branch.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isCanceledOrFailed);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isCanceledOrFailed);
				}
			}

			/// <summary>
			/// Cached delegate for managed overrides of IsParsed.
			/// </summary>
			static Delegate cb_isParsed;
#pragma warning disable 0169
			static Delegate GetIsParsedHandler ()
			{
				if (cb_isParsed == null)
					cb_isParsed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsParsed);
				return cb_isParsed;
			}

			/// <summary>
			/// Java-to-C# path for isParsed.
			/// </summary>
			static bool n_IsParsed (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Mivoto.Unimagsdk.IO.IOManager.RPDResult __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.IO.IOManager.RPDResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsParsed;
			}
#pragma warning restore 0169

			static IntPtr id_isParsed;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.io']/class[@name='IOManager.RPDResult']/method[@name='isParsed' and count(parameter)=0]"
			public virtual unsafe bool IsParsed {
				[Register ("isParsed", "()Z", "GetIsParsedHandler")]
				get {
					if (id_isParsed == IntPtr.Zero)
						id_isParsed = JNIEnv.GetMethodID (class_ref, "isParsed", "()Z");
					// Same dispatch rule as IsCanceledOrFailed. The boolean passes through
					// unchanged.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isParsed);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isParsed);
				}
			}

			/// <summary>
			/// Cached delegate for managed overrides of IsTimedOut.
			/// </summary>
			static Delegate cb_isTimedOut;
#pragma warning disable 0169
			static Delegate GetIsTimedOutHandler ()
			{
				if (cb_isTimedOut == null)
					cb_isTimedOut = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTimedOut);
				return cb_isTimedOut;
			}

			/// <summary>
			/// Java-to-C# path for isTimedOut.
			/// </summary>
			static bool n_IsTimedOut (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Mivoto.Unimagsdk.IO.IOManager.RPDResult __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.IO.IOManager.RPDResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsTimedOut;
			}
#pragma warning restore 0169

			static IntPtr id_isTimedOut;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.io']/class[@name='IOManager.RPDResult']/method[@name='isTimedOut' and count(parameter)=0]"
			public virtual unsafe bool IsTimedOut {
				[Register ("isTimedOut", "()Z", "GetIsTimedOutHandler")]
				get {
					if (id_isTimedOut == IntPtr.Zero)
						id_isTimedOut = JNIEnv.GetMethodID (class_ref, "isTimedOut", "()Z");
					// Same dispatch rule as the other state queries on the result.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isTimedOut);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isTimedOut);
				}
			}

			/// <summary>
			/// Callback for the byte[] overload of matches. It is kept apart from the string
			/// overload because the two Java methods have different signatures.
			/// </summary>
			static Delegate cb_matches_arrayB;
#pragma warning disable 0169
			static Delegate GetMatches_arrayBHandler ()
			{
				if (cb_matches_arrayB == null)
					cb_matches_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Matches_arrayB);
				return cb_matches_arrayB;
			}

			/// <summary>
			/// Copies the Java bytes into a managed array, runs the override, and copies any
			/// changes back so the Java caller sees them.
			/// </summary>
			static bool n_Matches_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Mivoto.Unimagsdk.IO.IOManager.RPDResult __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.IO.IOManager.RPDResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
				bool __ret = __this.Matches (p0);
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for matches([B)Z. The string overload has its own ID.
			/// </summary>
			static IntPtr id_matches_arrayB;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.io']/class[@name='IOManager.RPDResult']/method[@name='matches' and count(parameter)=1 and parameter[1][@type='byte[]']]"
			[Register ("matches", "([B)Z", "GetMatches_arrayBHandler")]
			public virtual unsafe bool Matches (byte[] p0)
			{
				if (id_matches_arrayB == IntPtr.Zero)
					id_matches_arrayB = JNIEnv.GetMethodID (class_ref, "matches", "([B)Z");
				// Sends a temporary Java copy of p0 to the Java method.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_matches_arrayB, new JValue (native_p0));
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_matches_arrayB, new JValue (native_p0));
				// Copies Java's changes back into p0 and frees the temporary array. Neither step
				// runs for a null p0.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				return __ret;
			}

			/// <summary>
			/// Callback for the string overload of matches.
			/// </summary>
			static Delegate cb_matches_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetMatches_Ljava_lang_String_Handler ()
			{
				if (cb_matches_Ljava_lang_String_ == null)
					cb_matches_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Matches_Ljava_lang_String_);
				return cb_matches_Ljava_lang_String_;
			}

			/// <summary>
			/// GetString copies the Java text into a C# string. Nothing is copied back, because
			/// neither language lets a string be changed in place.
			/// </summary>
			static bool n_Matches_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Mivoto.Unimagsdk.IO.IOManager.RPDResult __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.IO.IOManager.RPDResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.Matches (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for matches with a java.lang.String argument.
			/// </summary>
			static IntPtr id_matches_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.io']/class[@name='IOManager.RPDResult']/method[@name='matches' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("matches", "(Ljava/lang/String;)Z", "GetMatches_Ljava_lang_String_Handler")]
			public virtual unsafe bool Matches (string p0)
			{
				if (id_matches_Ljava_lang_String_ == IntPtr.Zero)
					id_matches_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "matches", "(Ljava/lang/String;)Z");
				// Creates a temporary Java string from p0 for the call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_matches_Ljava_lang_String_, new JValue (native_p0));
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_matches_Ljava_lang_String_, new JValue (native_p0));
				// The temporary string is no longer needed once Java returns, so its local
				// reference is freed before the result is passed back.
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

		}

		/// <summary>
		/// Wraps a Java enum. Instances only come from Java, through its static constant fields,
		/// the status field, ValueOf or Values, because the constructor is internal.
		/// </summary>
		[global::Android.Runtime.Register ("com/mivoto/unimagsdk/io/IOManager$RPDStatus", DoNotGenerateAcw=true)]
		public sealed class RPDStatus : global::Java.Lang.Enum {
			/// <summary>
			/// Field ID for the static CANCELED constant, looked up once against the enum class.
			/// </summary>
			static IntPtr CANCELED_jfieldId;

			[Register ("CANCELED")]
			public static global::Com.Mivoto.Unimagsdk.IO.IOManager.RPDStatus Canceled {
				// Reads the static field from Java on each access and wraps the constant it holds.
				get {
					if (CANCELED_jfieldId == IntPtr.Zero)
						CANCELED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CANCELED", "Lcom/mivoto/unimagsdk/io/IOManager$RPDStatus;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CANCELED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.IO.IOManager.RPDStatus> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (CANCELED_jfieldId == IntPtr.Zero)
						CANCELED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CANCELED", "Lcom/mivoto/unimagsdk/io/IOManager$RPDStatus;");
					IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);			JNIEnv.SetStaticField (class_ref, CANCELED_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Field ID for the static FAILED constant.
			/// </summary>
			static IntPtr FAILED_jfieldId;

			[Register ("FAILED")]
			public static global::Com.Mivoto.Unimagsdk.IO.IOManager.RPDStatus Failed {
				// Returns a wrapper for the Java FAILED constant and reads the static field again
				// on each access.
				get {
					if (FAILED_jfieldId == IntPtr.Zero)
						FAILED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FAILED", "Lcom/mivoto/unimagsdk/io/IOManager$RPDStatus;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FAILED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.IO.IOManager.RPDStatus> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FAILED_jfieldId == IntPtr.Zero)
						FAILED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FAILED", "Lcom/mivoto/unimagsdk/io/IOManager$RPDStatus;");
					IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);			JNIEnv.SetStaticField (class_ref, FAILED_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Field ID for the static PARSED constant.
			/// </summary>
			static IntPtr PARSED_jfieldId;

			[Register ("PARSED")]
			public static global::Com.Mivoto.Unimagsdk.IO.IOManager.RPDStatus Parsed {
				// Returns a wrapper for the Java PARSED constant.
				get {
					if (PARSED_jfieldId == IntPtr.Zero)
						PARSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PARSED", "Lcom/mivoto/unimagsdk/io/IOManager$RPDStatus;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PARSED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.IO.IOManager.RPDStatus> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (PARSED_jfieldId == IntPtr.Zero)
						PARSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PARSED", "Lcom/mivoto/unimagsdk/io/IOManager$RPDStatus;");
					IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);			JNIEnv.SetStaticField (class_ref, PARSED_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Field ID for the static TIMEDOUT constant.
			/// </summary>
			static IntPtr TIMEDOUT_jfieldId;

			[Register ("TIMEDOUT")]
			public static global::Com.Mivoto.Unimagsdk.IO.IOManager.RPDStatus Timedout {
				// Returns a wrapper for the Java TIMEDOUT constant.
				get {
					if (TIMEDOUT_jfieldId == IntPtr.Zero)
						TIMEDOUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIMEDOUT", "Lcom/mivoto/unimagsdk/io/IOManager$RPDStatus;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIMEDOUT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.IO.IOManager.RPDStatus> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIMEDOUT_jfieldId == IntPtr.Zero)
						TIMEDOUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIMEDOUT", "Lcom/mivoto/unimagsdk/io/IOManager$RPDStatus;");
					IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);			JNIEnv.SetStaticField (class_ref, TIMEDOUT_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Class cache for the enum class, filled in by FindClass the first time the static
			/// fields or methods need it.
			/// </summary>
			internal	static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/mivoto/unimagsdk/io/IOManager$RPDStatus", ref java_class_handle);
				}
			}

			/// <summary>
			/// The enum's own Java class, used when its members resolve Java IDs.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (RPDStatus); }
			}

			/// <summary>
			/// Used by the runtime to wrap enum constants that Java returns.
			/// </summary>
			internal RPDStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.io']/class[@name='IOManager.RPDStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/mivoto/unimagsdk/io/IOManager$RPDStatus;", "")]
			public static unsafe global::Com.Mivoto.Unimagsdk.IO.IOManager.RPDStatus ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/mivoto/unimagsdk/io/IOManager$RPDStatus;");
				// The name is passed as a temporary Java string, which is freed after the call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				global::Com.Mivoto.Unimagsdk.IO.IOManager.RPDStatus __ret = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.IO.IOManager.RPDStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.io']/class[@name='IOManager.RPDStatus']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/mivoto/unimagsdk/io/IOManager$RPDStatus;", "")]
			public static unsafe global::Com.Mivoto.Unimagsdk.IO.IOManager.RPDStatus[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/mivoto/unimagsdk/io/IOManager$RPDStatus;");
				return (global::Com.Mivoto.Unimagsdk.IO.IOManager.RPDStatus[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mivoto.Unimagsdk.IO.IOManager.RPDStatus));
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.mivoto.unimagsdk.io']/interface[@name='IOManager.ResponseProcessor']"
		[Register ("com/mivoto/unimagsdk/io/IOManager$ResponseProcessor", "", "Com.Mivoto.Unimagsdk.IO.IOManager/IResponseProcessorInvoker")]
		public interface IResponseProcessor : IJavaObject, IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.io']/interface[@name='IOManager.ResponseProcessor']/method[@name='processResponse' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;byte[]&gt;']]"
			[Register ("processResponse", "(Ljava/util/List;)Z", "GetProcessResponse_Ljava_util_List_Handler:Com.Mivoto.Unimagsdk.IO.IOManager/IResponseProcessorInvoker, MilaRex")]
			bool ProcessResponse (global::System.Collections.Generic.IList<byte[]> p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.io']/interface[@name='IOManager.ResponseProcessor']/method[@name='processSound' and count(parameter)=0]"
			[Register ("processSound", "()V", "GetProcessSoundHandler:Com.Mivoto.Unimagsdk.IO.IOManager/IResponseProcessorInvoker, MilaRex")]
			void ProcessSound ();

		}

		/// <summary>
		/// Lets C# call a Java object that implements the response-processor interface but has no
		/// managed class. It has the same structure as ICancelInvoker.
		/// </summary>
		[global::Android.Runtime.Register ("com/mivoto/unimagsdk/io/IOManager$ResponseProcessor", DoNotGenerateAcw=true)]
		internal class IResponseProcessorInvoker : global::Java.Lang.Object, IResponseProcessor {

			/// <summary>
			/// The interface class, used only by Validate to check the type.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/mivoto/unimagsdk/io/IOManager$ResponseProcessor");
			/// <summary>
			/// Global reference to the wrapped object's concrete class. Method IDs are resolved
			/// against it, and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Typed lookup that returns the wrapped object as the interface.
			/// </summary>
			public static new IResponseProcessor GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IResponseProcessor> (handle, transfer);
			}

			/// <summary>
			/// Checks the handle before the base constructor runs. A non-implementing object throws
			/// InvalidCastException, and no wrapper is made.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.mivoto.unimagsdk.io.IOManager.ResponseProcessor"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference only once, because the field is zeroed after it is
			/// freed.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Keeps the concrete class as a global reference so it stays valid beyond this call,
			/// and frees the local reference straight away.
			/// </summary>
			public IResponseProcessorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IResponseProcessorInvoker); }
			}

			/// <summary>
			/// A per-instance method ID, because each wrapped object may have a different concrete
			/// class.
			/// </summary>
			IntPtr id_processResponse_Ljava_util_List_;
#pragma warning disable 0169
			static Delegate cb_processResponse_Ljava_util_List_;
			/// <summary>
			/// Named by the interface's Register attribute. It supplies the callback when a C#
			/// class implements the interface and Java calls processResponse on it.
			/// </summary>
			static Delegate GetProcessResponse_Ljava_util_List_Handler ()
			{
				if (cb_processResponse_Ljava_util_List_ == null)
					cb_processResponse_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ProcessResponse_Ljava_util_List_);
				return cb_processResponse_Ljava_util_List_;
			}

			/// <summary>
			/// Wraps the Java list as a list of byte arrays without taking over Java's reference,
			/// then passes it to the managed implementation and returns its boolean.
			/// </summary>
			static bool n_ProcessResponse_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Mivoto.Unimagsdk.IO.IOManager.IResponseProcessor __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.IO.IOManager.IResponseProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IList<byte[]> p0 = global::Android.Runtime.JavaList<byte[]>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.ProcessResponse (p0);
				return __ret;
			}
#pragma warning restore 0169

			public unsafe bool ProcessResponse (global::System.Collections.Generic.IList<byte[]> p0)
			{
				// Resolves processResponse on the concrete class the first time this invoker calls
				// it.
				if (id_processResponse_Ljava_util_List_ == IntPtr.Zero)
					id_processResponse_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "processResponse", "(Ljava/util/List;)Z");
				IntPtr native_p0 = global::Android.Runtime.JavaList<byte[]>.ToLocalJniHandle (p0);			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_processResponse_Ljava_util_List_, new JValue (JavaObjectExtensions.ToInteroperableCollection<byte[]>(p0)));
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			/// <summary>
			/// Per-instance method ID for processSound, resolved on the concrete class.
			/// </summary>
			IntPtr id_processSound;
#pragma warning disable 0169
			static Delegate cb_processSound;
			/// <summary>
			/// Supplies the callback when a C# implementation receives processSound from Java.
			/// </summary>
			static Delegate GetProcessSoundHandler ()
			{
				if (cb_processSound == null)
					cb_processSound = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ProcessSound);
				return cb_processSound;
			}

			/// <summary>
			/// Finds the managed implementation for native__this and runs its ProcessSound.
			/// </summary>
			static void n_ProcessSound (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Mivoto.Unimagsdk.IO.IOManager.IResponseProcessor __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.IO.IOManager.IResponseProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.ProcessSound ();
			}
#pragma warning restore 0169

			public unsafe void ProcessSound ()
			{
				// Resolves processSound on first use and then makes a plain virtual call with no
				// arguments.
				if (id_processSound == IntPtr.Zero)
					id_processSound = JNIEnv.GetMethodID (class_ref, "processSound", "()V");
				JNIEnv.CallVoidMethod (Handle, id_processSound);
			}

		}

	}
}
