/*
 * Lets managed code create a Java FwUpdateTask from a UniMagManager, a reader-tools message
 * object, a flag and two byte arrays, and read its task type and main runnable over JNI. Class and
 * method IDs are resolved once into static fields. Each call checks the runtime type against
 * ThresholdType to choose virtual or non-virtual dispatch. The n_ callbacks carry Java calls into
 * managed overrides.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Mivoto.Unimagsdk.Tasks {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='FwUpdateTask']"
	[global::Android.Runtime.Register ("com/mivoto/unimagsdk/tasks/FwUpdateTask", DoNotGenerateAcw=true)]
	public class FwUpdateTask : global::Com.Mivoto.Unimagsdk.Tasks.Task {
		/// <summary>
		/// Holds the global class reference that FindClass fills on the first class_ref read; later
		/// reads return it without another lookup by name.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mivoto/unimagsdk/tasks/FwUpdateTask", ref java_class_handle);
			}
		}

		override protected IntPtr ThresholdClass {
			get { return class_ref; }
		}

		override protected global::System.Type ThresholdType {
			get { return typeof (FwUpdateTask); }
		}

		/// <summary>
		/// Wraps an already existing Java object: the handle is adopted as transfer directs and no
		/// Java constructor runs.
		/// </summary>
		protected FwUpdateTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_ZarrayBarrayB;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='FwUpdateTask']/constructor[@name='FwUpdateTask' and count(parameter)=5 and parameter[1][@type='com.mivoto.unimagsdk.UniMagManager'] and parameter[2][@type='MilaRex.MSR.uniMag.UniMagTools.uniMagReaderToolsMsg'] and parameter[3][@type='boolean'] and parameter[4][@type='byte[]'] and parameter[5][@type='byte[]']]"
		[Register (".ctor", "(Lcom/mivoto/unimagsdk/UniMagManager;LIDTech/MSR/uniMag/UniMagTools/uniMagReaderToolsMsg;Z[B[B)V", "")]
		public unsafe FwUpdateTask (global::Com.Mivoto.Unimagsdk.UniMagManager p0, global::MilaRex.MSR.UniMag.UniMagTools.IUniMagReaderToolsMsg p1, bool p2, byte[] p3, byte[] p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means the Java peer already exists, so a second Java object
			// must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// The byte arrays are copied into new Java arrays because the Java constructor takes
			// Java byte arrays; their local references are deleted once the object exists.
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			IntPtr native_p4 = JNIEnv.NewArray (p4);
			// For a managed subclass, CreateInstance builds an object of the subclass's registered
			// Java type with the same signature, instead of using the cached FwUpdateTask
			// constructor ID.
			if (GetType () != typeof (FwUpdateTask)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(Lcom/mivoto/unimagsdk/UniMagManager;LIDTech/MSR/uniMag/UniMagTools/uniMagReaderToolsMsg;Z[B[B)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3), new JValue (native_p4)),
						JniHandleOwnership.TransferLocalRef);
				// Copies the Java array contents back into p3 so changes made during construction
				// reach the caller, then frees the local reference; a null p3 has no managed array
				// to copy into.
				if (p3 != null) {
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
				if (p4 != null) {
					JNIEnv.CopyArray (native_p4, p4);
					JNIEnv.DeleteLocalRef (native_p4);
				}
				return;
			}

			if (id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_ZarrayBarrayB == IntPtr.Zero)
				id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_ZarrayBarrayB = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/mivoto/unimagsdk/UniMagManager;LIDTech/MSR/uniMag/UniMagTools/uniMagReaderToolsMsg;Z[B[B)V");
			// TransferLocalRef gives this wrapper the local reference returned by NewObject, so
			// the wrapper takes over releasing it.
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_ZarrayBarrayB, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3), new JValue (native_p4)),
					JniHandleOwnership.TransferLocalRef);
			if (p3 != null) {
				JNIEnv.CopyArray (native_p3, p3);
				JNIEnv.DeleteLocalRef (native_p3);
			}
			if (p4 != null) {
				JNIEnv.CopyArray (native_p4, p4);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		static IntPtr id_getType;
		static Delegate cb_getType;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Java-to-managed delegate for getType once and caches it; the runtime finds
		/// this method through the handler name in the Register attribute on Type.
		/// </summary>
		static Delegate GetGetTypeHandler () {
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves native__this owned by the JNI caller; the TaskType result goes
			// back as a new local reference.
			global::Com.Mivoto.Unimagsdk.Tasks.FwUpdateTask __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.Tasks.FwUpdateTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}
#pragma warning restore 0169

		public override unsafe global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='FwUpdateTask']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskType;", "GetGetTypeHandler")]
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskType;");
				// Exact instances dispatch virtually; for a managed subclass the call is
				// non-virtual on ThresholdClass, so an override reaching this base getter runs the
				// Java implementation instead of looping back into itself.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType> (JNIEnv.CallObjectMethod  (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getType), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_taskMain;
		static Delegate cb_taskMain;
#pragma warning disable 0169
		static Delegate GetTaskMainHandler () {
			if (cb_taskMain == null)
				cb_taskMain = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_TaskMain);
			return cb_taskMain;
		}

		static IntPtr n_TaskMain (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mivoto.Unimagsdk.Tasks.FwUpdateTask __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.Tasks.FwUpdateTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TaskMain ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='FwUpdateTask']/method[@name='taskMain' and count(parameter)=0]"
		[Register ("taskMain", "()Ljava/lang/Runnable;", "GetTaskMainHandler")]
		override protected unsafe global::Java.Lang.IRunnable TaskMain ()
		{
			if (id_taskMain == IntPtr.Zero)
				id_taskMain = JNIEnv.GetMethodID (class_ref, "taskMain", "()Ljava/lang/Runnable;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (JNIEnv.CallObjectMethod  (Handle, id_taskMain), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_taskMain), JniHandleOwnership.TransferLocalRef);
		}

	}
}
