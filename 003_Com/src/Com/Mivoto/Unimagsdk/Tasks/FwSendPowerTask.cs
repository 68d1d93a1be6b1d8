/*
 * Exposes a Java task class to C#, and its Java constructor takes a manager peer and a
 * reader-tools message object. A new wrapper either keeps a handle the runtime has already bound
 * or creates the Java object with a cached constructor ID. C# reads of Type and calls to TaskMain
 * invoke the Java methods through cached method IDs. Java calls to overrides in a managed subclass
 * come back through n_GetType and n_TaskMain, and the handler methods wrap these in delegates once
 * and cache them in static fields.
 */
using System;
using Android.Runtime;

namespace Com.Mivoto.Unimagsdk.Tasks
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='FwSendPowerTask']"
	[global::Android.Runtime.Register ("com/mivoto/unimagsdk/tasks/FwSendPowerTask", DoNotGenerateAcw=true)]
	public class FwSendPowerTask : global::Com.Mivoto.Unimagsdk.Tasks.Task {
		/// <summary>
		/// Filled by JNIEnv.FindClass the first time class_ref is read, and returned unchanged on
		/// every read after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mivoto/unimagsdk/tasks/FwSendPowerTask", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdType marks the exact type that may use virtual calls, and ThresholdClass is the
		/// Java class used when a managed subclass needs a nonvirtual call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FwSendPowerTask); }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java reference; transfer decides whether that
		/// reference is taken over.
		/// </summary>
		protected FwSendPowerTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='FwSendPowerTask']/constructor[@name='FwSendPowerTask' and count(parameter)=2 and parameter[1][@type='com.mivoto.unimagsdk.UniMagManager'] and parameter[2][@type='MilaRex.MSR.uniMag.UniMagTools.uniMagReaderToolsMsg']]"
		[Register (".ctor", "(Lcom/mivoto/unimagsdk/UniMagManager;LIDTech/MSR/uniMag/UniMagTools/uniMagReaderToolsMsg;)V", "")]
		public unsafe FwSendPowerTask (global::Com.Mivoto.Unimagsdk.UniMagManager p0, global::MilaRex.MSR.UniMag.UniMagTools.IUniMagReaderToolsMsg p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the handle is already set, the Java object came first and this wrapper is only
			// being attached, so the constructor returns.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs its own Java type so that Java can reach its overrides, so
			// CreateInstance is used with the same two-argument signature.
			if (GetType () != typeof (FwSendPowerTask)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.CreateInstance (GetType (), "(Lcom/mivoto/unimagsdk/UniMagManager;LIDTech/MSR/uniMag/UniMagTools/uniMagReaderToolsMsg;)V", new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				return;
			}

			// The constructor ID is resolved once, and every later construction of this class
			// reuses it.
			if (id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_ == IntPtr.Zero)
				id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/mivoto/unimagsdk/UniMagManager;LIDTech/MSR/uniMag/UniMagTools/uniMagReaderToolsMsg;)V");
			// The local reference that NewObject returns is handed over to the wrapper through
			// TransferLocalRef.
			SetHandle (
					global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache that lets Java reach a managed getType override; GetGetTypeHandler fills
		/// it when first asked.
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
			// DoNotTransfer applies because the this reference stays owned by the current JNI
			// call.
			global::Com.Mivoto.Unimagsdk.Tasks.FwSendPowerTask __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.Tasks.FwSendPowerTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The value is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}
#pragma warning restore 0169

		static IntPtr id_getType;
		public override global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='FwSendPowerTask']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskType;", "GetGetTypeHandler")]
			get {
				// The method ID is fetched on the first access and cached from then on.
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskType;");
				// A subclass must call nonvirtually on ThresholdClass, because a virtual call
				// would re-enter the managed override and loop.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType> (JNIEnv.CallObjectMethod  (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getType), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache that lets Java reach a managed taskMain override.
		/// </summary>
		static Delegate cb_taskMain;

		static Delegate GetTaskMainHandler ()
		{
			if (cb_taskMain == null)
				cb_taskMain = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_TaskMain);
			return cb_taskMain;
		}

		/// <summary>
		/// Java enters here to run a managed TaskMain override, and the returned Runnable is passed
		/// back as a local reference.
		/// </summary>
		static IntPtr n_TaskMain (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mivoto.Unimagsdk.Tasks.FwSendPowerTask __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.Tasks.FwSendPowerTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TaskMain ());
		}

		static IntPtr id_taskMain;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='FwSendPowerTask']/method[@name='taskMain' and count(parameter)=0]"
		[Register ("taskMain", "()Ljava/lang/Runnable;", "GetTaskMainHandler")]
		protected override unsafe global::Java.Lang.IRunnable TaskMain ()
		{
			// The taskMain method ID is looked up once and shared across instances.
			if (id_taskMain == IntPtr.Zero)
				id_taskMain = JNIEnv.GetMethodID (class_ref, "taskMain", "()Ljava/lang/Runnable;");
			// The dispatch follows the same exact-type rule as Type, and the returned Runnable's
			// local reference is taken over by the wrapper.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (JNIEnv.CallObjectMethod  (Handle, id_taskMain), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_taskMain), JniHandleOwnership.TransferLocalRef);
		}

	}
}
