/*
 * Gives C# a handle on a Java task class, and its Java constructor takes a manager peer and a
 * reader-tools message object. Construction either adopts an existing Java handle or creates a new
 * Java object. getType and taskMain are forwarded to Java through cached JNI method IDs. When Java
 * calls these methods on an instance of a managed subclass, n_GetType and n_TaskMain route the
 * call to the managed overrides. The Get…Handler methods build the delegates behind those routes
 * on first request and keep them in static fields for reuse.
 */
using System;
using Android.Runtime;

namespace Com.Mivoto.Unimagsdk.Tasks
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='FwGetChallengeTask']"
	[global::Android.Runtime.Register ("com/mivoto/unimagsdk/tasks/FwGetChallengeTask", DoNotGenerateAcw=true)]
	public class FwGetChallengeTask : global::Com.Mivoto.Unimagsdk.Tasks.Task {
		/// <summary>
		/// A cache for the JNI class reference; JNIEnv.FindClass resolves it on the first read of
		/// class_ref and returns the stored value afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mivoto/unimagsdk/tasks/FwGetChallengeTask", ref java_class_handle);
			}
		}

		/// <summary>
		/// The base class relies on these two members to tell an exact instance from a managed
		/// subclass and to choose the Java class for nonvirtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FwGetChallengeTask); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists, not to create one.
		/// </summary>
		protected FwGetChallengeTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='FwGetChallengeTask']/constructor[@name='FwGetChallengeTask' and count(parameter)=2 and parameter[1][@type='com.mivoto.unimagsdk.UniMagManager'] and parameter[2][@type='MilaRex.MSR.uniMag.UniMagTools.uniMagReaderToolsMsg']]"
		[Register (".ctor", "(Lcom/mivoto/unimagsdk/UniMagManager;LIDTech/MSR/uniMag/UniMagTools/uniMagReaderToolsMsg;)V", "")]
		public unsafe FwGetChallengeTask (global::Com.Mivoto.Unimagsdk.UniMagManager p0, global::MilaRex.MSR.UniMag.UniMagTools.IUniMagReaderToolsMsg p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and this wrapper is being
			// attached to it, so nothing more is built.
			if (Handle != IntPtr.Zero)
				return;

			// For managed subclasses, CreateInstance creates the subclass's Java type, passing
			// both arguments by their JNI handles, so Java-side calls can reach the overrides.
			if (GetType () != typeof (FwGetChallengeTask)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.CreateInstance (GetType (), "(Lcom/mivoto/unimagsdk/UniMagManager;LIDTech/MSR/uniMag/UniMagTools/uniMagReaderToolsMsg;)V", new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				return;
			}

			// The constructor ID for this signature is looked up once and reused.
			if (id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_ == IntPtr.Zero)
				id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/mivoto/unimagsdk/UniMagManager;LIDTech/MSR/uniMag/UniMagTools/uniMagReaderToolsMsg;)V");
			// NewObject returns a local reference, and TransferLocalRef lets the wrapper take
			// ownership of it.
			SetHandle (
					global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for Java-to-managed calls of getType; it stays null until
		/// GetGetTypeHandler first runs.
		/// </summary>
		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer applies because the this reference belongs to the ongoing JNI call.
			global::Com.Mivoto.Unimagsdk.Tasks.FwGetChallengeTask __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.Tasks.FwGetChallengeTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result is handed back to Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}
#pragma warning restore 0169

		static IntPtr id_getType;
		public override global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='FwGetChallengeTask']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskType;", "GetGetTypeHandler")]
			get {
				// The getType method ID is resolved on the first access only.
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskType;");
				// For subclasses, the nonvirtual call runs this class's Java getType; a virtual
				// call would return to the managed override and recurse.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType> (JNIEnv.CallObjectMethod  (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getType), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for Java-to-managed calls of taskMain.
		/// </summary>
		static Delegate cb_taskMain;

		static Delegate GetTaskMainHandler ()
		{
			if (cb_taskMain == null)
				cb_taskMain = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_TaskMain);
			return cb_taskMain;
		}

		/// <summary>
		/// Java enters here for a managed taskMain override; the peer's TaskMain runs, and its
		/// Runnable is returned as a local reference.
		/// </summary>
		static IntPtr n_TaskMain (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mivoto.Unimagsdk.Tasks.FwGetChallengeTask __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.Tasks.FwGetChallengeTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TaskMain ());
		}

		static IntPtr id_taskMain;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='FwGetChallengeTask']/method[@name='taskMain' and count(parameter)=0]"
		[Register ("taskMain", "()Ljava/lang/Runnable;", "GetTaskMainHandler")]
		protected override unsafe global::Java.Lang.IRunnable TaskMain ()
		{
			// The taskMain method ID is resolved once and then shared by all instances.
			if (id_taskMain == IntPtr.Zero)
				id_taskMain = JNIEnv.GetMethodID (class_ref, "taskMain", "()Ljava/lang/Runnable;");
			// Exact instances call taskMain virtually, and subclasses call it nonvirtually, so a
			// base call made from an override still runs the Java body.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (JNIEnv.CallObjectMethod  (Handle, id_taskMain), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_taskMain), JniHandleOwnership.TransferLocalRef);
		}

	}
}
