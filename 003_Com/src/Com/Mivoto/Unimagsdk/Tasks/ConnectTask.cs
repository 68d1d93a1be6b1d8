/*
 * Wraps a Java task class for C#, and its Java constructor takes a manager peer plus a boolean
 * flag. The constructor either binds an existing handle or builds a Java object, with JNI IDs
 * looked up once and kept in static fields. getType and taskMain flow both ways: C# calls pass
 * through JNI to the Java methods, while Java calls to overrides in a managed subclass enter
 * through n_GetType and n_TaskMain. Those two callbacks are exposed as delegates, created lazily
 * and cached by the Get…Handler methods.
 */
using System;
using Android.Runtime;

namespace Com.Mivoto.Unimagsdk.Tasks
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='ConnectTask']"
	[global::Android.Runtime.Register ("com/mivoto/unimagsdk/tasks/ConnectTask", DoNotGenerateAcw=true)]
	public class ConnectTask : global::Com.Mivoto.Unimagsdk.Tasks.Task {
		/// <summary>
		/// This field stores the class reference found by JNIEnv.FindClass, so later reads of
		/// class_ref skip the lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mivoto/unimagsdk/tasks/ConnectTask", ref java_class_handle);
			}
		}

		/// <summary>
		/// These two members tell the base class which type counts as an exact instance and which
		/// Java class to target for nonvirtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ConnectTask); }
		}

		/// <summary>
		/// The runtime calls this to wrap an existing Java reference rather than allocate a new
		/// object.
		/// </summary>
		protected ConnectTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_Z;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='ConnectTask']/constructor[@name='ConnectTask' and count(parameter)=2 and parameter[1][@type='com.mivoto.unimagsdk.UniMagManager'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(Lcom/mivoto/unimagsdk/UniMagManager;Z)V", "")]
		public unsafe ConnectTask (global::Com.Mivoto.Unimagsdk.UniMagManager p0, bool p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the handle is already set, the Java side created this peer, so the constructor
			// stops to avoid a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Subclasses go through CreateInstance with the same constructor signature, so their
			// own Java type is built and their overrides stay reachable from Java.
			if (GetType () != typeof (ConnectTask)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.CreateInstance (GetType (), "(Lcom/mivoto/unimagsdk/UniMagManager;Z)V", new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				return;
			}

			// The two-argument constructor ID is fetched once; p1 is passed as a JNI boolean (Z)
			// after the manager.
			if (id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_Z == IntPtr.Zero)
				id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/mivoto/unimagsdk/UniMagManager;Z)V");
			// TransferLocalRef lets the wrapper take over the local reference that NewObject
			// returns.
			SetHandle (
					global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_Z, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Holds the delegate that Java uses to reach a managed getType override; it stays null
		/// until GetGetTypeHandler first runs.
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
			// The this reference is owned by the JNI call, hence DoNotTransfer.
			global::Com.Mivoto.Unimagsdk.Tasks.ConnectTask __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.Tasks.ConnectTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}
#pragma warning restore 0169

		static IntPtr id_getType;
		public override global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='ConnectTask']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskType;", "GetGetTypeHandler")]
			get {
				// The getType method ID is looked up on first access and reused afterwards.
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskType;");
				// A nonvirtual call is needed for subclasses, because a virtual call would
				// dispatch back into the managed override and recurse.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType> (JNIEnv.CallObjectMethod  (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getType), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the delegate that Java uses to reach a managed taskMain override.
		/// </summary>
		static Delegate cb_taskMain;

		static Delegate GetTaskMainHandler ()
		{
			if (cb_taskMain == null)
				cb_taskMain = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_TaskMain);
			return cb_taskMain;
		}

		/// <summary>
		/// This is the entry point from Java: it resolves the managed peer, runs TaskMain, and
		/// hands the Runnable back as a local reference.
		/// </summary>
		static IntPtr n_TaskMain (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mivoto.Unimagsdk.Tasks.ConnectTask __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.Tasks.ConnectTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TaskMain ());
		}

		static IntPtr id_taskMain;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='ConnectTask']/method[@name='taskMain' and count(parameter)=0]"
		[Register ("taskMain", "()Ljava/lang/Runnable;", "GetTaskMainHandler")]
		protected override unsafe global::Java.Lang.IRunnable TaskMain ()
		{
			if (id_taskMain == IntPtr.Zero)
				id_taskMain = JNIEnv.GetMethodID (class_ref, "taskMain", "()Ljava/lang/Runnable;");
			// Exact instances call taskMain virtually, and subclasses call it nonvirtually on
			// ThresholdClass, so the Java body runs without looping.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (JNIEnv.CallObjectMethod  (Handle, id_taskMain), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_taskMain), JniHandleOwnership.TransferLocalRef);
		}

	}
}
