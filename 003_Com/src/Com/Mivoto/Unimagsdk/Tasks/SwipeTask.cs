/*
 * Lets managed code create a Java SwipeTask from a UniMagManager and a double, and read its task
 * type and main runnable through JNI. The class reference and the constructor and method IDs sit
 * in static fields, each resolved on first use. Type and TaskMain compare the runtime type with
 * ThresholdType to decide between virtual and non-virtual calls. The n_ callbacks let Java reach
 * managed overrides.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Mivoto.Unimagsdk.Tasks {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='SwipeTask']"
	[global::Android.Runtime.Register ("com/mivoto/unimagsdk/tasks/SwipeTask", DoNotGenerateAcw=true)]
	public class SwipeTask : global::Com.Mivoto.Unimagsdk.Tasks.Task {
		/// <summary>
		/// Class reference set by FindClass on the first class_ref read; later reads skip the
		/// lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mivoto/unimagsdk/tasks/SwipeTask", ref java_class_handle);
			}
		}

		override protected IntPtr ThresholdClass {
			get { return class_ref; }
		}

		override protected global::System.Type ThresholdType {
			get { return typeof (SwipeTask); }
		}

		/// <summary>
		/// Adopts an existing Java object's handle as transfer directs, without running a Java
		/// constructor.
		/// </summary>
		protected SwipeTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_D;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='SwipeTask']/constructor[@name='SwipeTask' and count(parameter)=2 and parameter[1][@type='com.mivoto.unimagsdk.UniMagManager'] and parameter[2][@type='double']]"
		[Register (".ctor", "(Lcom/mivoto/unimagsdk/UniMagManager;D)V", "")]
		public unsafe SwipeTask (global::Com.Mivoto.Unimagsdk.UniMagManager p0, double p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the peer already exists, construction stops here so no second Java object is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass the Java object must be of the subclass's registered type, so
			// CreateInstance is used with the same signature; p1 travels as a JNI double.
			if (GetType () != typeof (SwipeTask)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(Lcom/mivoto/unimagsdk/UniMagManager;D)V", new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_D == IntPtr.Zero)
				id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_D = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/mivoto/unimagsdk/UniMagManager;D)V");
			// NewObject runs the Java constructor with the cached ID; TransferLocalRef lets the
			// wrapper take over the returned local reference.
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_D, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_getType;
		static Delegate cb_getType;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate Java uses to reach n_GetType; the runtime looks it up by the
		/// handler name registered on Type.
		/// </summary>
		static Delegate GetGetTypeHandler () {
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer keeps native__this owned by the caller; the returned TaskType is
			// converted to a new local reference for Java.
			global::Com.Mivoto.Unimagsdk.Tasks.SwipeTask __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.Tasks.SwipeTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}
#pragma warning restore 0169

		public override unsafe global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='SwipeTask']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskType;", "GetGetTypeHandler")]
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskType;");
				// For subclasses, dispatch is non-virtual on ThresholdClass. This makes a subclass
				// override that calls this base getter run Java's SwipeTask code instead of
				// re-entering itself.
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

		/// <summary>
		/// Java-side entry for taskMain: it calls the managed TaskMain, which may be a subclass
		/// override, and returns its Runnable as a local reference.
		/// </summary>
		static IntPtr n_TaskMain (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mivoto.Unimagsdk.Tasks.SwipeTask __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.Tasks.SwipeTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TaskMain ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='SwipeTask']/method[@name='taskMain' and count(parameter)=0]"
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
