/*
 * Exposes an abstract Java task class to managed code through JNI, so a managed subclass can call
 * the Java implementation and also be called back from Java. Each Java method is served by three
 * cooperating parts: a static field caching its JNI method ID, a managed virtual wrapper that
 * looks the ID up on first use and invokes it, and a static n_ callback with a Get…Handler factory
 * that Java reaches when it calls the method on a managed subclass. Five protected properties read
 * and write Java instance fields through field IDs cached the same way. Every lookup resolves
 * against class_ref, which finds the Java class once and keeps its handle in java_class_handle.
 */
using System;
using Android.Runtime;
using Com.Mivoto.Unimagsdk.IO;
using MilaRex.MSR.UniMag;
using MilaRex.MSR.XMLManager;
using Java.Lang;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

// Metadata.xml XPath class reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='Task']"
namespace Com.Mivoto.Unimagsdk.Tasks {
	/// <summary>
	/// DoNotGenerateAcw=true makes the runtime map this type onto the existing Java class instead
	/// of emitting a Java wrapper for it. Managed subclasses still get their own Java wrappers, and
	/// that is how their overrides become reachable from Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/mivoto/unimagsdk/tasks/Task", DoNotGenerateAcw=true)]
	public abstract class Task : global::Java.Lang.Object, global::Com.Mivoto.Unimagsdk.IO.IOManager.ICancel, global::Com.Mivoto.Unimagsdk.IO.IOManager.IResponseProcessor, global::Java.Lang.IRunnable {

		/// <summary>
		/// Cached JNI field ID for the Java TAG field; zero means it has not been looked up yet. It
		/// is static because a field ID belongs to the class, so every instance can share it.
		/// </summary>
		static IntPtr TAG_jfieldId;

		[global::Android.Runtime.Register ("TAG")]
		protected string Tag {
			// The local reference from GetObjectField is handed to GetString with
			// TransferLocalRef, so it is released once the Java string has been read into a
			// managed string.
			get {
				if (TAG_jfieldId == IntPtr.Zero)
					TAG_jfieldId = JNIEnv.GetFieldID (class_ref, "TAG", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, TAG_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// NewString makes a local reference to a new Java string. SetField stores it into the
			// field, which then holds its own reference, so the local one can be deleted at once
			// without losing the stored value.
			set {
				if (TAG_jfieldId == IntPtr.Zero)
					TAG_jfieldId = JNIEnv.GetFieldID (class_ref, "TAG", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, TAG_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		/// <summary>
		/// Cached constructor ID, used only by the branch that builds an instance of the exact Java
		/// Task class from class_ref.
		/// </summary>
		static IntPtr id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='Task']/constructor[@name='Task' and count(parameter)=1 and parameter[1][@type='com.mivoto.unimagsdk.UniMagManager']]"
		[Register (".ctor", "(Lcom/mivoto/unimagsdk/UniMagManager;)V", "")]
		protected unsafe Task (global::Com.Mivoto.Unimagsdk.UniMagManager p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means this peer is already bound to a Java object, for example when
			// Java created the object and the runtime is activating the managed side. Creating a
			// second Java object here would detach the peer from the first one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, CreateInstance builds the Java object through the
				// subclass's own Java type. Java-side calls on that object then route back into
				// the managed overrides.
				if (GetType () != typeof (Task)) {
					SetHandle (
							JNIEnv.CreateInstance (GetType (), "(Lcom/mivoto/unimagsdk/UniMagManager;)V", new JValue (p0)),
							JniHandleOwnership.TransferLocalRef);
					return;
				}

				if (id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_ == IntPtr.Zero)
					id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/mivoto/unimagsdk/UniMagManager;)V");
				// Looks up Task's own <init> that takes the manager and creates the object from
				// class_ref. TransferLocalRef lets the peer take over the new local reference.
				SetHandle (
						JNIEnv.NewObject (class_ref, id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_, new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the Java getType callback. It is created on the first request and
		/// reused afterwards.
		/// </summary>
		static Delegate cb_getType;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Type, this factory gives the runtime the delegate it
		/// binds to the native getType of a managed subclass's Java wrapper.
		/// </summary>
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this is a reference owned by the JNI caller.
			// The lookup finds the managed peer without taking over or freeing that reference.
			Task __this = global::Java.Lang.Object.GetObject<Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed enum wrapper is turned into a local JNI handle, which Java receives as
			// the return value.
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, with no JNI call of its own: every subclass supplies the task kind, and Java
		/// callers reach it only through n_GetType.
		/// </summary>
		public abstract UniMagManager.TaskType Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='Task']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskType;", "GetGetTypeHandler")] get;
		}

		static Delegate cb_isCanceled;
#pragma warning disable 0169
		static Delegate GetIsCanceledHandler ()
		{
			if (cb_isCanceled == null)
				cb_isCanceled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCanceled);
			return cb_isCanceled;
		}

		static bool n_IsCanceled (IntPtr jnienv, IntPtr native__this)
		{
			Task __this = global::Java.Lang.Object.GetObject<Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual property, so a managed override of IsCanceled also answers
			// Java callers.
			return __this.IsCanceled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isCanceled, cached after the first get in the same way as every other id_
		/// field in this class.
		/// </summary>
		static IntPtr id_isCanceled;
		public virtual unsafe bool IsCanceled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='Task']/method[@name='isCanceled' and count(parameter)=0]"
			[Register ("isCanceled", "()Z", "GetIsCanceledHandler")]
			get {
				if (id_isCanceled == IntPtr.Zero)
					id_isCanceled = JNIEnv.GetMethodID (class_ref, "isCanceled", "()Z");
				// When the runtime type is exactly ThresholdType, a plain virtual call lets Java
				// pick the override. For a managed subclass, a nonvirtual call runs Task's own
				// Java code instead. A virtual call there would dispatch through the subclass
				// wrapper back into a managed override that calls base, and would recurse without
				// end. Every wrapper below makes the same choice.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isCanceled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isCanceled);
			}
		}

		static Delegate cb_cancel;
#pragma warning disable 0169
		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
			return cb_cancel;
		}

		/// <summary>
		/// Forwards a Java cancel on a managed subclass to the managed Cancel, so an override sees
		/// cancellations from either side.
		/// </summary>
		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			Task __this = global::Java.Lang.Object.GetObject<Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cancel ();
		}
#pragma warning restore 0169

		static IntPtr id_cancel;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='Task']/method[@name='cancel' and count(parameter)=0]"
		[Register ("cancel", "()V", "GetCancelHandler")]
		public virtual unsafe void Cancel ()
		{
			if (id_cancel == IntPtr.Zero)
				id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_cancel);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_cancel);
		}

		static Delegate cb_post_Ljava_lang_Runnable_;
#pragma warning disable 0169
		static Delegate GetPost_Ljava_lang_Runnable_Handler ()
		{
			if (cb_post_Ljava_lang_Runnable_ == null)
				cb_post_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Post_Ljava_lang_Runnable_);
			return cb_post_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// Carries a Java post call on a managed subclass over to the managed Post override.
		/// </summary>
		static void n_Post_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Task __this = global::Java.Lang.Object.GetObject<Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The runnable is resolved to its managed peer or wrapper with DoNotTransfer, which
			// leaves the JNI caller's reference intact.
			global::Java.Lang.IRunnable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Post (p0);
		}
#pragma warning restore 0169

		static IntPtr id_post_Ljava_lang_Runnable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='Task']/method[@name='post' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
		[Register ("post", "(Ljava/lang/Runnable;)V", "GetPost_Ljava_lang_Runnable_Handler")]
		protected virtual unsafe void Post (global::Java.Lang.IRunnable p0)
		{
			if (id_post_Ljava_lang_Runnable_ == IntPtr.Zero)
				id_post_Ljava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "post", "(Ljava/lang/Runnable;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_post_Ljava_lang_Runnable_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_post_Ljava_lang_Runnable_, new JValue (p0));
		}

		static Delegate cb_processResponse_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetProcessResponse_Ljava_util_List_Handler ()
		{
			if (cb_processResponse_Ljava_util_List_ == null)
				cb_processResponse_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ProcessResponse_Ljava_util_List_);
			return cb_processResponse_Ljava_util_List_;
		}

		static bool n_ProcessResponse_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Task __this = global::Java.Lang.Object.GetObject<Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle presents the Java List of byte arrays as a managed IList, and
			// DoNotTransfer leaves the caller's reference alone.
			global::System.Collections.Generic.IList<byte[]> p0 = global::Android.Runtime.JavaList<byte[]>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ProcessResponse (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_processResponse_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='Task']/method[@name='processResponse' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("processResponse", "(Ljava/util/List;)Z", "GetProcessResponse_Ljava_util_List_Handler")]
		public virtual unsafe bool ProcessResponse (global::System.Collections.Generic.IList<byte[]> p0)
		{
			if (id_processResponse_Ljava_util_List_ == IntPtr.Zero)
				id_processResponse_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "processResponse", "(Ljava/util/List;)Z");
			// native_p0 is a local handle for the list. The finally releases it whether the Java
			// call returns or throws.
			IntPtr native_p0 = JavaList<byte[]>.ToLocalJniHandle (p0);
			try {
				// ToInteroperableCollection turns p0 into a Java-backed collection when it is not
				// one already, giving JValue an object with a Java handle to pass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_processResponse_Ljava_util_List_, new JValue (Java.Interop.JavaObjectExtensions.ToInteroperableCollection (p0)));
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_processResponse_Ljava_util_List_, new JValue (Java.Interop.JavaObjectExtensions.ToInteroperableCollection (p0)));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_processSound;
#pragma warning disable 0169
		static Delegate GetProcessSoundHandler ()
		{
			if (cb_processSound == null)
				cb_processSound = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ProcessSound);
			return cb_processSound;
		}

		/// <summary>
		/// Lets Java's processSound on a managed subclass reach the managed override.
		/// </summary>
		static void n_ProcessSound (IntPtr jnienv, IntPtr native__this)
		{
			Task __this = global::Java.Lang.Object.GetObject<Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ProcessSound ();
		}
#pragma warning restore 0169

		static IntPtr id_processSound;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='Task']/method[@name='processSound' and count(parameter)=0]"
		[Register ("processSound", "()V", "GetProcessSoundHandler")]
		public virtual unsafe void ProcessSound ()
		{
			if (id_processSound == IntPtr.Zero)
				id_processSound = JNIEnv.GetMethodID (class_ref, "processSound", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_processSound);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_processSound);
		}

		static Delegate cb_recordPlayDecode_arrayBD;
#pragma warning disable 0169
		static Delegate GetRecordPlayDecode_arrayBDHandler ()
		{
			if (cb_recordPlayDecode_arrayBD == null)
				cb_recordPlayDecode_arrayBD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, double, IntPtr>) n_RecordPlayDecode_arrayBD);
			return cb_recordPlayDecode_arrayBD;
		}

		static IntPtr n_RecordPlayDecode_arrayBD (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, double p1)
		{
			Task __this = global::Java.Lang.Object.GetObject<Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java byte[] into a fresh managed array. Edits a managed override
			// makes to that array stay invisible to Java until CopyArray writes them back after
			// the call.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The override's result becomes a local JNI handle that Java receives as the return
			// value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RecordPlayDecode (p0, p1));
			// Skipped when p0 is null, as there is nothing to copy back.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_recordPlayDecode_arrayBD;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='Task']/method[@name='recordPlayDecode' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='double']"
		[Register ("recordPlayDecode", "([BD)Lcom/mivoto/unimagsdk/io/IOManager$RPDResult;", "GetRecordPlayDecode_arrayBDHandler")]
		protected virtual unsafe global::Com.Mivoto.Unimagsdk.IO.IOManager.RPDResult RecordPlayDecode (byte[] p0, double p1)
		{
			if (id_recordPlayDecode_arrayBD == IntPtr.Zero)
				id_recordPlayDecode_arrayBD = JNIEnv.GetMethodID (class_ref, "recordPlayDecode", "([BD)Lcom/mivoto/unimagsdk/io/IOManager$RPDResult;");
			// NewArray copies p0 into a new Java byte[], so the Java method works on that copy,
			// not on p0 itself.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			global::Com.Mivoto.Unimagsdk.IO.IOManager.RPDResult __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.IO.IOManager.RPDResult> (JNIEnv.CallObjectMethod (Handle, id_recordPlayDecode_arrayBD, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.IO.IOManager.RPDResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_recordPlayDecode_arrayBD, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			// Copying native_p0 back into p0 makes any bytes the Java side wrote visible to the
			// caller. For example, a 4-byte buffer whose bytes Java overwrites comes back in p0
			// holding those 4 new bytes. The local array reference is freed only inside this
			// block, so a null p0 gets neither the copy nor the delete.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		static Delegate cb_recordPlayDecode_arrayBDZZ;
#pragma warning disable 0169
		static Delegate GetRecordPlayDecode_arrayBDZZHandler ()
		{
			if (cb_recordPlayDecode_arrayBDZZ == null)
				cb_recordPlayDecode_arrayBDZZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, double, bool, bool, IntPtr>) n_RecordPlayDecode_arrayBDZZ);
			return cb_recordPlayDecode_arrayBDZZ;
		}

		/// <summary>
		/// Mirrors n_RecordPlayDecode_arrayBD: the Java array is copied in, the managed override
		/// runs with the two extra flags, and its edits are copied back before the result handle is
		/// returned.
		/// </summary>
		static IntPtr n_RecordPlayDecode_arrayBDZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, double p1, bool p2, bool p3)
		{
			Task __this = global::Java.Lang.Object.GetObject<Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RecordPlayDecode (p0, p1, p2, p3));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the four-argument recordPlayDecode. Its JNI signature differs from the
		/// two-argument overload only by the two trailing booleans, which is enough for the IDs to
		/// stay distinct.
		/// </summary>
		static IntPtr id_recordPlayDecode_arrayBDZZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='Task']/method[@name='recordPlayDecode' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='double'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean']"
		[Register ("recordPlayDecode", "([BDZZ)Lcom/mivoto/unimagsdk/io/IOManager$RPDResult;", "GetRecordPlayDecode_arrayBDZZHandler")]
		protected virtual unsafe global::Com.Mivoto.Unimagsdk.IO.IOManager.RPDResult RecordPlayDecode (byte[] p0, double p1, bool p2, bool p3)
		{
			if (id_recordPlayDecode_arrayBDZZ == IntPtr.Zero)
				id_recordPlayDecode_arrayBDZZ = JNIEnv.GetMethodID (class_ref, "recordPlayDecode", "([BDZZ)Lcom/mivoto/unimagsdk/io/IOManager$RPDResult;");
			// As in the shorter overload, the Java method receives a copy of p0, while p1, p2 and
			// p3 pass as Java primitives.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			global::Com.Mivoto.Unimagsdk.IO.IOManager.RPDResult __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.IO.IOManager.RPDResult> (JNIEnv.CallObjectMethod (Handle, id_recordPlayDecode_arrayBDZZ, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.IO.IOManager.RPDResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_recordPlayDecode_arrayBDZZ, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3)), JniHandleOwnership.TransferLocalRef);
			// The copy back and the release of the local array again happen only for a non-null
			// p0.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		static Delegate cb_run;
#pragma warning disable 0169
		static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
			return cb_run;
		}

		/// <summary>
		/// Entry point when Java invokes run on this object through its Runnable interface. It
		/// forwards to the managed Run so that subclass overrides take part.
		/// </summary>
		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			Task __this = global::Java.Lang.Object.GetObject<Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Run ();
		}
#pragma warning restore 0169

		static IntPtr id_run;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='Task']/method[@name='run' and count(parameter)=0]"
		[Register ("run", "()V", "GetRunHandler")]
		public virtual unsafe void Run ()
		{
			// Implements Java.Lang.IRunnable by calling the Java run method. Because of the
			// threshold choice, a managed override that calls base reaches Task's Java run rather
			// than itself.
			if (id_run == IntPtr.Zero)
				id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_run);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_run);
		}

		static Delegate cb_safeWait_D;
#pragma warning disable 0169
		static Delegate GetSafeWait_DHandler ()
		{
			if (cb_safeWait_D == null)
				cb_safeWait_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, bool>) n_SafeWait_D);
			return cb_safeWait_D;
		}

		/// <summary>
		/// The double argument and the boolean result cross between Java and managed code as
		/// primitives, so there are no handles to create or free.
		/// </summary>
		static bool n_SafeWait_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			Task __this = global::Java.Lang.Object.GetObject<Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SafeWait (p0);
		}
#pragma warning restore 0169

		static IntPtr id_safeWait_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='Task']/method[@name='safeWait' and count(parameter)=1 and parameter[1][@type='double']"
		[Register ("safeWait", "(D)Z", "GetSafeWait_DHandler")]
		protected virtual unsafe bool SafeWait (double p0)
		{
			if (id_safeWait_D == IntPtr.Zero)
				id_safeWait_D = JNIEnv.GetMethodID (class_ref, "safeWait", "(D)Z");
			// Same threshold-based choice as in IsCanceled; the wait value travels unchanged as a
			// Java double.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_safeWait_D, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_safeWait_D, new JValue (p0));
		}

		static Delegate cb_taskCleanup;
#pragma warning disable 0169
		static Delegate GetTaskCleanupHandler ()
		{
			if (cb_taskCleanup == null)
				cb_taskCleanup = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TaskCleanup);
			return cb_taskCleanup;
		}

		static void n_TaskCleanup (IntPtr jnienv, IntPtr native__this)
		{
			Task __this = global::Java.Lang.Object.GetObject<Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes Java's taskCleanup on a managed subclass to the managed override.
			__this.TaskCleanup ();
		}
#pragma warning restore 0169

		static IntPtr id_taskCleanup;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='Task']/method[@name='taskCleanup' and count(parameter)=0]"
		[Register ("taskCleanup", "()V", "GetTaskCleanupHandler")]
		protected virtual unsafe void TaskCleanup ()
		{
			if (id_taskCleanup == IntPtr.Zero)
				id_taskCleanup = JNIEnv.GetMethodID (class_ref, "taskCleanup", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_taskCleanup);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_taskCleanup);
		}

		static Delegate cb_taskMain;
#pragma warning disable 0169
		static Delegate GetTaskMainHandler ()
		{
			if (cb_taskMain == null)
				cb_taskMain = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_TaskMain);
			return cb_taskMain;
		}

		/// <summary>
		/// The method is abstract, so there is no Java implementation to call and no wrapper body.
		/// Every subclass must return the Runnable itself, and this callback converts it to a local
		/// JNI handle for Java.
		/// </summary>
		static IntPtr n_TaskMain (IntPtr jnienv, IntPtr native__this)
		{
			Task __this = global::Java.Lang.Object.GetObject<Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TaskMain ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='Task']/method[@name='taskMain' and count(parameter)=0]"
		[Register ("taskMain", "()Ljava/lang/Runnable;", "GetTaskMainHandler")]
		protected abstract global::Java.Lang.IRunnable TaskMain ();

		static Delegate cb_taskSetup;
#pragma warning disable 0169
		static Delegate GetTaskSetupHandler ()
		{
			if (cb_taskSetup == null)
				cb_taskSetup = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TaskSetup);
			return cb_taskSetup;
		}

		static void n_TaskSetup (IntPtr jnienv, IntPtr native__this)
		{
			Task __this = global::Java.Lang.Object.GetObject<Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes Java's taskSetup on a managed subclass to the managed override.
			__this.TaskSetup ();
		}
#pragma warning restore 0169

		static IntPtr id_taskSetup;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='Task']/method[@name='taskSetup' and count(parameter)=0]"
		[Register ("taskSetup", "()V", "GetTaskSetupHandler")]
		protected virtual unsafe void TaskSetup ()
		{
			if (id_taskSetup == IntPtr.Zero)
				id_taskSetup = JNIEnv.GetMethodID (class_ref, "taskSetup", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_taskSetup);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_taskSetup);
		}

		static Delegate cb_tone_restore;
#pragma warning disable 0169
		static Delegate GetTone_restoreHandler ()
		{
			if (cb_tone_restore == null)
				cb_tone_restore = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Tone_restore);
			return cb_tone_restore;
		}

		static void n_Tone_restore (IntPtr jnienv, IntPtr native__this)
		{
			Task __this = global::Java.Lang.Object.GetObject<Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Tone_restore ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Tone_restore and Tone_saveAndStop are separate Java methods. Each wrapper caches its own
		/// ID and makes the same threshold-based call.
		/// </summary>
		static IntPtr id_tone_restore;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='Task']/method[@name='tone_restore' and count(parameter)=0]"
		[Register ("tone_restore", "()V", "GetTone_restoreHandler")]
		protected virtual unsafe void Tone_restore ()
		{
			if (id_tone_restore == IntPtr.Zero)
				id_tone_restore = JNIEnv.GetMethodID (class_ref, "tone_restore", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_tone_restore);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_tone_restore);
		}

		static Delegate cb_tone_saveAndStop;
#pragma warning disable 0169
		static Delegate GetTone_saveAndStopHandler ()
		{
			if (cb_tone_saveAndStop == null)
				cb_tone_saveAndStop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Tone_saveAndStop);
			return cb_tone_saveAndStop;
		}

		static void n_Tone_saveAndStop (IntPtr jnienv, IntPtr native__this)
		{
			Task __this = global::Java.Lang.Object.GetObject<Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Tone_saveAndStop ();
		}
#pragma warning restore 0169

		static IntPtr id_tone_saveAndStop;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='Task']/method[@name='tone_saveAndStop' and count(parameter)=0]"
		[Register ("tone_saveAndStop", "()V", "GetTone_saveAndStopHandler")]
		protected virtual unsafe void Tone_saveAndStop ()
		{
			if (id_tone_saveAndStop == IntPtr.Zero)
				id_tone_saveAndStop = JNIEnv.GetMethodID (class_ref, "tone_saveAndStop", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_tone_saveAndStop);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_tone_saveAndStop);
		}

		/// <summary>
		/// Field ID for _config. Its JNI type descriptor names the Java configuration class that
		/// the managed StructConfigParameters wraps.
		/// </summary>
		static IntPtr _config_jfieldId;

		[global::Android.Runtime.Register ("_config")]
		protected MilaRex.MSR.XMLManager.StructConfigParameters Config {
			get {
				if (_config_jfieldId == IntPtr.Zero)
					_config_jfieldId = JNIEnv.GetFieldID (class_ref, "_config", "LIDTech/MSR/XMLManager/StructConfigParameters;");
				// GetObjectField returns a local reference. TransferLocalRef hands it to the
				// managed wrapper, which then owns and releases it.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, _config_jfieldId);
				return global::Java.Lang.Object.GetObject<MilaRex.MSR.XMLManager.StructConfigParameters> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (_config_jfieldId == IntPtr.Zero)
					_config_jfieldId = JNIEnv.GetFieldID (class_ref, "_config", "LIDTech/MSR/XMLManager/StructConfigParameters;");
				// ToLocalJniHandle gives a new local reference to value's Java object. After
				// SetField the field holds its own reference, so deleting the local one keeps the
				// stored value.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, _config_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field ID for _ioManager, resolved lazily. The property follows the same ownership rules
		/// as Config.
		/// </summary>
		static IntPtr _ioManager_jfieldId;

		[global::Android.Runtime.Register ("_ioManager")]
		protected global::Com.Mivoto.Unimagsdk.IO.IOManager IoManager {
			get {
				if (_ioManager_jfieldId == IntPtr.Zero)
					_ioManager_jfieldId = JNIEnv.GetFieldID (class_ref, "_ioManager", "Lcom/mivoto/unimagsdk/io/IOManager;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, _ioManager_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.IO.IOManager> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (_ioManager_jfieldId == IntPtr.Zero)
					_ioManager_jfieldId = JNIEnv.GetFieldID (class_ref, "_ioManager", "Lcom/mivoto/unimagsdk/io/IOManager;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, _ioManager_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field ID for _tonePlayer, with the same get and set reference handling as the fields
		/// above.
		/// </summary>
		static IntPtr _tonePlayer_jfieldId;

		[global::Android.Runtime.Register ("_tonePlayer")]
		protected global::Com.Mivoto.Unimagsdk.IO.TonePlayer TonePlayer {
			get {
				if (_tonePlayer_jfieldId == IntPtr.Zero)
					_tonePlayer_jfieldId = JNIEnv.GetFieldID (class_ref, "_tonePlayer", "Lcom/mivoto/unimagsdk/io/TonePlayer;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, _tonePlayer_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.IO.TonePlayer> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (_tonePlayer_jfieldId == IntPtr.Zero)
					_tonePlayer_jfieldId = JNIEnv.GetFieldID (class_ref, "_tonePlayer", "Lcom/mivoto/unimagsdk/io/TonePlayer;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, _tonePlayer_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field ID for _umrMsg. The descriptor names a Java interface type, so the getter asks
		/// GetObject for the managed interface.
		/// </summary>
		static IntPtr _umrMsg_jfieldId;

		[global::Android.Runtime.Register ("_umrMsg")]
		protected global::MilaRex.MSR.UniMag.IUniMagReaderMsg UmrMsg {
			get {
				if (_umrMsg_jfieldId == IntPtr.Zero)
					_umrMsg_jfieldId = JNIEnv.GetFieldID (class_ref, "_umrMsg", "LIDTech/MSR/uniMag/uniMagReaderMsg;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, _umrMsg_jfieldId);
				// GetObject with the interface type yields a managed view over whatever Java
				// object implements it.
				return global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.IUniMagReaderMsg> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (_umrMsg_jfieldId == IntPtr.Zero)
					_umrMsg_jfieldId = JNIEnv.GetFieldID (class_ref, "_umrMsg", "LIDTech/MSR/uniMag/uniMagReaderMsg;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, _umrMsg_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field ID for _uniMagManager, the Java-side field of the same type as the constructor's
		/// argument.
		/// </summary>
		static IntPtr _uniMagManager_jfieldId;

		[global::Android.Runtime.Register ("_uniMagManager")]
		protected global::Com.Mivoto.Unimagsdk.UniMagManager UniMagManager {
			get {
				if (_uniMagManager_jfieldId == IntPtr.Zero)
					_uniMagManager_jfieldId = JNIEnv.GetFieldID (class_ref, "_uniMagManager", "Lcom/mivoto/unimagsdk/UniMagManager;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, _uniMagManager_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (_uniMagManager_jfieldId == IntPtr.Zero)
					_uniMagManager_jfieldId = JNIEnv.GetFieldID (class_ref, "_uniMagManager", "Lcom/mivoto/unimagsdk/UniMagManager;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, _uniMagManager_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Handle to the Java Task class, filled in by FindClass on the first access to class_ref.
		/// The new modifier hides the base class's own members of these names.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass store the class handle, so later
				// accesses reuse it instead of searching again.
				return JNIEnv.FindClass ("com/mivoto/unimagsdk/tasks/Task", ref java_class_handle);
			}
		}

		/// <summary>
		/// The class used for nonvirtual calls. It is Task's Java class, so base calls from managed
		/// subclasses run Task's Java code.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each wrapper; only an instance whose runtime type is exactly
		/// Task takes the virtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Task); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object. transfer says whether this peer
		/// takes over javaReference or only refers to it.
		/// </summary>
		protected Task (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
