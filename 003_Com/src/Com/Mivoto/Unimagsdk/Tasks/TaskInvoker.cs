/*
 * Stands in as a concrete managed wrapper for Java objects of the Task class, forwarding Type and
 * TaskMain to Java. Method IDs are looked up against Task.class_ref and cached in static fields.
 * Both members call virtually, so Java picks the implementation of the object's real class.
 */
using System;
using Android.Runtime;

namespace Com.Mivoto.Unimagsdk.Tasks {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='Task']"
	[global::Android.Runtime.Register ("com/mivoto/unimagsdk/tasks/Task", DoNotGenerateAcw=true)]
	internal class TaskInvoker : global::Com.Mivoto.Unimagsdk.Tasks.Task {

		/// <summary>
		/// No Java object is created here; the given handle is adopted as transfer directs.
		/// </summary>
		public TaskInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (TaskInvoker); }
		}

		static IntPtr id_getType;
		public override unsafe global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='Task']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskType;", "GetGetTypeHandler")]
			get {
				// The ID comes from the Task class, so it resolves for any subclass instance;
				// CallObjectMethod then dispatches to the object's own override.
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (Task.class_ref, "getType", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskType;");
				return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType> (JNIEnv.CallObjectMethod  (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_taskMain;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='Task']/method[@name='taskMain' and count(parameter)=0]"
		[Register ("taskMain", "()Ljava/lang/Runnable;", "GetTaskMainHandler")]
		protected override unsafe global::Java.Lang.IRunnable TaskMain ()
		{
			if (id_taskMain == IntPtr.Zero)
				id_taskMain = JNIEnv.GetMethodID (Task.class_ref, "taskMain", "()Ljava/lang/Runnable;");
			return global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (JNIEnv.CallObjectMethod  (Handle, id_taskMain), JniHandleOwnership.TransferLocalRef);
		}

	}
}
