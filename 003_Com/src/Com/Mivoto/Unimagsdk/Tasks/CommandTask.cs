/*
 * Exposes a Java command task class that is built from a manager, a byte array and an int. The
 * constructor copies the managed bytes into a new Java array and creates the Java object with it.
 * Afterwards it copies the array back into p1, so any change the Java constructor makes to the
 * array shows up in the caller's array. Type and TaskMain forward to the Java getType and taskMain
 * methods, and the n_ callbacks route Java calls to managed overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Mivoto.Unimagsdk.Tasks {
	[global::Android.Runtime.Register ("com/mivoto/unimagsdk/tasks/CommandTask", DoNotGenerateAcw=true)]
	public class CommandTask : global::Com.Mivoto.Unimagsdk.Tasks.Task {
		/// <summary>
		/// Hides the base class cache so this class resolves its own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mivoto/unimagsdk/tasks/CommandTask", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CommandTask); }
		}

		protected CommandTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_arrayBI;
		[Register (".ctor", "(Lcom/mivoto/unimagsdk/UniMagManager;[BI)V", "")]
		public CommandTask (global::Com.Mivoto.Unimagsdk.UniMagManager p0, byte[] p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means the Java object was already created elsewhere, so the
			// constructor stops before allocating the array.
			if (Handle != IntPtr.Zero)
				return;

			// NewArray copies p1 into a new Java byte array held as a local reference; both
			// branches pass this same array to the constructor.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				if (GetType () != typeof (CommandTask)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.CreateInstance (GetType (), "(Lcom/mivoto/unimagsdk/UniMagManager;[BI)V", new JValue (p0), new JValue (native_p1), new JValue (p2)),
							JniHandleOwnership.TransferLocalRef);
					// After construction, the Java array's contents are copied back into p1 and
					// the local reference is released. For example, if the Java constructor
					// rewrote the first element, p1[0] now holds that byte. Both steps are skipped
					// when p1 is null.
					if (p1 != null) {
						JNIEnv.CopyArray (native_p1, p1);
						JNIEnv.DeleteLocalRef (native_p1);
					}
					return;
				}

				// ID of the (manager, byte[], int) constructor, looked up once and reused by every
				// later instance.
				if (id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_arrayBI == IntPtr.Zero)
					id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_arrayBI = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/mivoto/unimagsdk/UniMagManager;[BI)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_arrayBI, new JValue (p0), new JValue (native_p1), new JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
				// The same copy-back and release as in the subclass branch, so p1 reflects the
				// Java array whichever path built the object.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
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
		/// Java calls this for getType on a managed subclass; it looks up the wrapper without
		/// owning native__this.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mivoto.Unimagsdk.Tasks.CommandTask __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.Tasks.CommandTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}
		
		static IntPtr id_getType;
		public override unsafe global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType Type {
			// This method overrides Task.getType()
			[Register ("getType", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskType;", "GetGetTypeHandler")]
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskType;");
				// Virtual for an exact CommandTask; for a subclass, nonvirtual on ThresholdClass
				// so the Java implementation runs instead of looping back to managed code.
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
		/// Returns the Runnable produced by the managed TaskMain to Java as a new local reference.
		/// </summary>
		static IntPtr n_TaskMain (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mivoto.Unimagsdk.Tasks.CommandTask __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.Tasks.CommandTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TaskMain ());
		}

		static IntPtr id_taskMain;
		[Register ("taskMain", "()Ljava/lang/Runnable;", "GetTaskMainHandler")]
		protected override unsafe global::Java.Lang.IRunnable TaskMain ()
		{
			if (id_taskMain == IntPtr.Zero)
				id_taskMain = JNIEnv.GetMethodID (class_ref, "taskMain", "()Ljava/lang/Runnable;");
			// Uses the same dispatch rule as Type; the IRunnable wrapper takes ownership of the
			// returned reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (JNIEnv.CallObjectMethod (Handle, id_taskMain), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_taskMain), JniHandleOwnership.TransferLocalRef);
		}

	}
}
