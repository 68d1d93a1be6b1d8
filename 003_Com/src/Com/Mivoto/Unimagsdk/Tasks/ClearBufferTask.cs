/*
 * Exposes a Java buffer-clearing task class to managed code. Its one public constructor creates
 * the Java object from a manager and binds it to this wrapper. Type and TaskMain forward to the
 * Java getType and taskMain methods, and the n_ callbacks let Java reach managed overrides in
 * subclasses. Class and method IDs are looked up on first use and cached in static fields shared
 * across instances.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Mivoto.Unimagsdk.Tasks {
	[global::Android.Runtime.Register ("com/mivoto/unimagsdk/tasks/ClearBufferTask", DoNotGenerateAcw=true)]
	public class ClearBufferTask : global::Com.Mivoto.Unimagsdk.Tasks.Task {
		/// <summary>
		/// Hides the base class cache so FindClass resolves and caches ClearBufferTask's own Java
		/// class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mivoto/unimagsdk/tasks/ClearBufferTask", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ClearBufferTask); }
		}

		protected ClearBufferTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_;
		[Register (".ctor", "(Lcom/mivoto/unimagsdk/UniMagManager;)V", "")]
		public ClearBufferTask (global::Com.Mivoto.Unimagsdk.UniMagManager p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the wrapper already has a Java object, such as when Java started
			// the activation.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Managed subclasses get a Java object of their own registered type; there is no
				// array or list to release here, so this path just binds and returns.
				if (GetType () != typeof (ClearBufferTask)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.CreateInstance (GetType (), "(Lcom/mivoto/unimagsdk/UniMagManager;)V", new JValue (p0)),
							JniHandleOwnership.TransferLocalRef);
					return;
				}

				// ID of the constructor that takes only the manager, fetched once and then reused.
				if (id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_ == IntPtr.Zero)
					id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/mivoto/unimagsdk/UniMagManager;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_, new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_getType;
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Java calls this for getType on a managed subclass; it uses DoNotTransfer because JNI
		/// still owns native__this during the call.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mivoto.Unimagsdk.Tasks.ClearBufferTask __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.Tasks.ClearBufferTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}
		
		static IntPtr id_getType;
		public override unsafe global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType Type {
			// This method overrides Task.getType()
			[Register ("getType", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskType;", "GetGetTypeHandler")]
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskType;");
				// For a subclass, nonvirtual dispatch runs this class's Java getType instead of
				// re-entering a managed override.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType> (JNIEnv.CallObjectMethod (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getType), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_taskMain;
		static Delegate GetTaskMainHandler ()
		{
			if (cb_taskMain == null)
				cb_taskMain = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_TaskMain);
			return cb_taskMain;
		}

		/// <summary>
		/// Returns the result of the managed TaskMain to Java as a fresh local reference.
		/// </summary>
		static IntPtr n_TaskMain (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mivoto.Unimagsdk.Tasks.ClearBufferTask __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.Tasks.ClearBufferTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TaskMain ());
		}

		static IntPtr id_taskMain;
		[Register ("taskMain", "()Ljava/lang/Runnable;", "GetTaskMainHandler")]
		protected override unsafe global::Java.Lang.IRunnable TaskMain ()
		{
			if (id_taskMain == IntPtr.Zero)
				id_taskMain = JNIEnv.GetMethodID (class_ref, "taskMain", "()Ljava/lang/Runnable;");
			// Uses the same split as Type: a virtual call for an exact ClearBufferTask and a
			// nonvirtual call on ThresholdClass for subclasses.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (JNIEnv.CallObjectMethod (Handle, id_taskMain), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_taskMain), JniHandleOwnership.TransferLocalRef);
		}

	}
}
