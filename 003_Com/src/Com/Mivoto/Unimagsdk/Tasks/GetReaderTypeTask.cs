/*
 * Lets managed code create a Java GetReaderTypeTask from a UniMagManager and read its task type
 * and main runnable over JNI. The Java class reference and method IDs are each resolved on first
 * use and kept in static fields. Calls pick virtual or non-virtual dispatch by comparing the
 * runtime type with ThresholdType. The static handler and n_ methods let Java calls reach managed
 * overrides.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Mivoto.Unimagsdk.Tasks {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='GetReaderTypeTask']"
	[global::Android.Runtime.Register ("com/mivoto/unimagsdk/tasks/GetReaderTypeTask", DoNotGenerateAcw=true)]
	public class GetReaderTypeTask : global::Com.Mivoto.Unimagsdk.Tasks.Task {
		/// <summary>
		/// Filled by FindClass on the first class_ref read and reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mivoto/unimagsdk/tasks/GetReaderTypeTask", ref java_class_handle);
			}
		}

		override protected IntPtr ThresholdClass {
			get { return class_ref; }
		}

		override protected global::System.Type ThresholdType {
			get { return typeof (GetReaderTypeTask); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides whether this wrapper owns the
		/// passed reference.
		/// </summary>
		protected GetReaderTypeTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='GetReaderTypeTask']/constructor[@name='GetReaderTypeTask' and count(parameter)=1 and parameter[1][@type='com.mivoto.unimagsdk.UniMagManager']]"
		[Register (".ctor", "(Lcom/mivoto/unimagsdk/UniMagManager;)V", "")]
		public unsafe GetReaderTypeTask (global::Com.Mivoto.Unimagsdk.UniMagManager p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the peer already exists, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java object of its own registered class, which
			// CreateInstance resolves from GetType with the same constructor signature.
			if (GetType () != typeof (GetReaderTypeTask)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(Lcom/mivoto/unimagsdk/UniMagManager;)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_ == IntPtr.Zero)
				id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/mivoto/unimagsdk/UniMagManager;)V");
			// The local reference from NewObject is handed to this wrapper, which takes over
			// releasing it.
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_getType;
		static Delegate cb_getType;
#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the delegate through which Java calls to getType reach managed code;
		/// it is looked up by the handler name in the Register attribute.
		/// </summary>
		static Delegate GetGetTypeHandler () {
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			// native__this stays owned by the JNI caller, hence DoNotTransfer; the result is
			// returned to Java as a new local reference.
			global::Com.Mivoto.Unimagsdk.Tasks.GetReaderTypeTask __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.Tasks.GetReaderTypeTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}
#pragma warning restore 0169

		public override unsafe global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='GetReaderTypeTask']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskType;", "GetGetTypeHandler")]
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskType;");
				// A virtual call is used for an exact GetReaderTypeTask. A managed subclass
				// instead calls the Java GetReaderTypeTask implementation non-virtually, which
				// keeps a subclass override that calls this base getter from recursing.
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
			global::Com.Mivoto.Unimagsdk.Tasks.GetReaderTypeTask __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.Tasks.GetReaderTypeTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TaskMain ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='GetReaderTypeTask']/method[@name='taskMain' and count(parameter)=0]"
		[Register ("taskMain", "()Ljava/lang/Runnable;", "GetTaskMainHandler")]
		override protected unsafe global::Java.Lang.IRunnable TaskMain ()
		{
			// The taskMain method ID is resolved once; the returned Runnable local reference is
			// taken over by the wrapper that GetObject returns.
			if (id_taskMain == IntPtr.Zero)
				id_taskMain = JNIEnv.GetMethodID (class_ref, "taskMain", "()Ljava/lang/Runnable;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (JNIEnv.CallObjectMethod  (Handle, id_taskMain), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_taskMain), JniHandleOwnership.TransferLocalRef);
		}

	}
}
