/*
 * Exposes a Java auto-configuration task class and two of its nested Java classes to managed code
 * by forwarding every member across JNI to the Java object behind Handle. The constructor turns
 * the manager, the flag and the list of configuration parameters into JNI arguments, then binds
 * the new Java object to this wrapper. Type and TaskMain call the Java getType and taskMain
 * methods, and the n_ callbacks let Java reach managed overrides in subclasses. Class, method and
 * field IDs are looked up on first use and kept in static fields shared by all instances.
 * FindParamRet and ProgressContext only read and write Java fields of objects that already exist.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using MilaRex.MSR.XMLManager;
using Java.Interop;
using Java.Lang;

namespace Com.Mivoto.Unimagsdk.Tasks {

	[global::Android.Runtime.Register ("com/mivoto/unimagsdk/tasks/AutoConfigTask", DoNotGenerateAcw=true)]
	public class AutoConfigTask : global::Com.Mivoto.Unimagsdk.Tasks.Task {
		/// <summary>
		/// FindClass fills this cache the first time class_ref is read. It hides the base class's
		/// field, so this class resolves its own Java class rather than Task's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mivoto/unimagsdk/tasks/AutoConfigTask", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this tells the member calls below which Java class to
		/// dispatch to nonvirtually when the runtime type is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AutoConfigTask); }
		}

		/// <summary>
		/// Wraps an existing Java object; the transfer value decides whether this wrapper takes
		/// over the given reference.
		/// </summary>
		protected AutoConfigTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_ZLjava_util_List_;
		[Register (".ctor", "(Lcom/mivoto/unimagsdk/UniMagManager;ZLjava/util/List;)V", "")]
		public AutoConfigTask (global::Com.Mivoto.Unimagsdk.UniMagManager p0, bool p1, global::System.Collections.Generic.IList<global::MilaRex.MSR.XMLManager.StructConfigParameters> p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, for example when Java
			// created it and is now being wrapped, so no second object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Local JNI reference to a Java list built from p2; each of the two success paths
			// below deletes it after SetHandle.
			IntPtr native_p2 = global::Android.Runtime.JavaList<global::MilaRex.MSR.XMLManager.StructConfigParameters>.ToLocalJniHandle (p2);
			try {
				// A managed subclass needs a Java object of its own registered type rather than of
				// AutoConfigTask, so CreateInstance builds it from GetType() using the same
				// constructor signature.
				if (GetType () != typeof (AutoConfigTask)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.CreateInstance (GetType (), "(Lcom/mivoto/unimagsdk/UniMagManager;ZLjava/util/List;)V", new JValue (p0), new JValue (p1), new JValue ((global::Android.Runtime.IJavaObject) global::Java.Interop.JavaObjectExtensions.ToInteroperableCollection<global::MilaRex.MSR.XMLManager.StructConfigParameters> (p2))),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
					return;
				}

				// The constructor ID is looked up once and reused by later instances; "<init>"
				// with this signature selects the Java constructor that takes the manager, a
				// boolean and a List.
				if (id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_ZLjava_util_List_ == IntPtr.Zero)
					id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_ZLjava_util_List_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/mivoto/unimagsdk/UniMagManager;ZLjava/util/List;)V");
				// TransferLocalRef hands the new local reference to this wrapper, which then owns
				// it.
				SetHandle (
						global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_ZLjava_util_List_, new JValue (p0), new JValue (p1), new JValue ((global::Android.Runtime.IJavaObject) global::Java.Interop.JavaObjectExtensions.ToInteroperableCollection<global::MilaRex.MSR.XMLManager.StructConfigParameters> (p2))),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p2);
			} finally {
			}
		}

		/// <summary>
		/// The delegate is cached so Java gets the same callback every time; GetGetTypeHandler is
		/// named in the Register attribute on Type.
		/// </summary>
		static Delegate cb_getType;
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Java calls this when getType runs on a managed subclass. It finds the existing wrapper
		/// without taking ownership of native__this, reads the managed Type, and returns a new
		/// local reference to Java.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mivoto.Unimagsdk.Tasks.AutoConfigTask __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.Tasks.AutoConfigTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}
		
		static IntPtr id_getType;
		public override unsafe global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType Type {
			// This method overrides Task.getType()
			[Register ("getType", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskType;", "GetGetTypeHandler")]
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskType;");
				// For an exact AutoConfigTask the call is virtual, so any Java override runs. For
				// a managed subclass the call is nonvirtual on ThresholdClass, which runs this
				// class's Java code and keeps the call from coming back through n_GetType into a
				// managed override and looping.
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
		/// Follows the same path as n_GetType, but for taskMain: the Runnable from the managed
		/// TaskMain becomes a local reference that Java receives.
		/// </summary>
		static IntPtr n_TaskMain (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mivoto.Unimagsdk.Tasks.AutoConfigTask __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.Tasks.AutoConfigTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TaskMain ());
		}

		static IntPtr id_taskMain;
		[Register ("taskMain", "()Ljava/lang/Runnable;", "GetTaskMainHandler")]
		protected override unsafe global::Java.Lang.IRunnable TaskMain ()
		{
			if (id_taskMain == IntPtr.Zero)
				id_taskMain = JNIEnv.GetMethodID (class_ref, "taskMain", "()Ljava/lang/Runnable;");
			// Makes the same virtual or nonvirtual choice as Type; the returned local reference
			// becomes owned by the IRunnable wrapper.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (JNIEnv.CallObjectMethod (Handle, id_taskMain), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_taskMain), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// View of a nested Java class. Its only constructor takes a handle and is protected, so
		/// instances come from wrapping Java objects that already exist.
		/// </summary>
		[global::Android.Runtime.Register ("com/mivoto/unimagsdk/tasks/AutoConfigTask$FindParamRet", DoNotGenerateAcw=true)]
		public class FindParamRet : global::Java.Lang.Object {

			/// <summary>
			/// Field ID found on the first get or set and shared by both accessors.
			/// </summary>
			static IntPtr config_jfieldId;

			[Register ("config")]
			public global::MilaRex.MSR.XMLManager.StructConfigParameters Config {
				get {
					if (config_jfieldId == IntPtr.Zero)
						config_jfieldId = JNIEnv.GetFieldID (class_ref, "config", "LIDTech/MSR/XMLManager/StructConfigParameters;");
					// GetObjectField returns a new local reference, which TransferLocalRef hands
					// to the returned wrapper.
					IntPtr __ret = JNIEnv.GetObjectField (Handle, config_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (__ret, JniHandleOwnership.TransferLocalRef);
				} set {
					if (config_jfieldId == IntPtr.Zero)
						config_jfieldId = JNIEnv.GetFieldID (class_ref, "config", "LIDTech/MSR/XMLManager/StructConfigParameters;");
					// The setter makes a temporary local reference just for SetField and deletes
					// it right afterwards.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetField (Handle, config_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static IntPtr isCanceled_jfieldId;

			[Register ("isCanceled")]
			public bool IsCanceled {
				get {
					if (isCanceled_jfieldId == IntPtr.Zero)
						isCanceled_jfieldId = JNIEnv.GetFieldID (class_ref, "isCanceled", "Z");
					// Reads the boolean field directly; a primitive value needs no local
					// reference.
					return JNIEnv.GetBooleanField (Handle, isCanceled_jfieldId);
				} set {
					if (isCanceled_jfieldId == IntPtr.Zero)
						isCanceled_jfieldId = JNIEnv.GetFieldID (class_ref, "isCanceled", "Z");
					JNIEnv.SetField (Handle, isCanceled_jfieldId, value);
				}
			}

			/// <summary>
			/// This cache is separate from AutoConfigTask's. Inside this nested class, class_ref
			/// means this property, so field IDs are looked up on the nested Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/mivoto/unimagsdk/tasks/AutoConfigTask$FindParamRet", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (FindParamRet); }
			}

			protected FindParamRet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// View of another nested Java class that holds progress data; like FindParamRet, it only
		/// wraps existing Java objects.
		/// </summary>
		[global::Android.Runtime.Register ("com/mivoto/unimagsdk/tasks/AutoConfigTask$ProgressContext", DoNotGenerateAcw=true)]
		public class ProgressContext : global::Java.Lang.Object {

			static IntPtr indexWeights_jfieldId;

			[Register ("indexWeights")]
			public global::System.Collections.Generic.IList<int> IndexWeights {
				get {
					if (indexWeights_jfieldId == IntPtr.Zero)
						indexWeights_jfieldId = JNIEnv.GetFieldID (class_ref, "indexWeights", "[I");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, indexWeights_jfieldId);
					// The int[] field comes back through JavaArray<int>, which takes ownership of
					// the local reference.
					return JavaArray<int>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				} set {
					if (indexWeights_jfieldId == IntPtr.Zero)
						indexWeights_jfieldId = JNIEnv.GetFieldID (class_ref, "indexWeights", "[I");
					// Setting builds a new Java int array from the list and stores it in the
					// field, replacing the old array instead of changing it in place.
					IntPtr native_value = JavaArray<int>.ToLocalJniHandle (value);
					JNIEnv.SetField (Handle, indexWeights_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static IntPtr percentEnd_jfieldId;

			/// <summary>
			/// PercentStart, PercentEnd and TotalSteps are plain int fields read and written
			/// through JNI on every access, with nothing kept on the managed side.
			/// </summary>
			[Register ("percentEnd")]
			public int PercentEnd {
				get {
					if (percentEnd_jfieldId == IntPtr.Zero)
						percentEnd_jfieldId = JNIEnv.GetFieldID (class_ref, "percentEnd", "I");
					return JNIEnv.GetIntField (Handle, percentEnd_jfieldId);
				} set {
					if (percentEnd_jfieldId == IntPtr.Zero)
						percentEnd_jfieldId = JNIEnv.GetFieldID (class_ref, "percentEnd", "I");
					JNIEnv.SetField (Handle, percentEnd_jfieldId, value);
				}
			}

			static IntPtr percentStart_jfieldId;

			[Register ("percentStart")]
			public int PercentStart {
				get {
					if (percentStart_jfieldId == IntPtr.Zero)
						percentStart_jfieldId = JNIEnv.GetFieldID (class_ref, "percentStart", "I");
					return JNIEnv.GetIntField (Handle, percentStart_jfieldId);
				} set {
					if (percentStart_jfieldId == IntPtr.Zero)
						percentStart_jfieldId = JNIEnv.GetFieldID (class_ref, "percentStart", "I");
					JNIEnv.SetField (Handle, percentStart_jfieldId, value);
				}
			}

			static IntPtr totalSteps_jfieldId;

			[Register ("totalSteps")]
			public int TotalSteps {
				get {
					if (totalSteps_jfieldId == IntPtr.Zero)
						totalSteps_jfieldId = JNIEnv.GetFieldID (class_ref, "totalSteps", "I");
					return JNIEnv.GetIntField (Handle, totalSteps_jfieldId);
				} set {
					if (totalSteps_jfieldId == IntPtr.Zero)
						totalSteps_jfieldId = JNIEnv.GetFieldID (class_ref, "totalSteps", "I");
					JNIEnv.SetField (Handle, totalSteps_jfieldId, value);
				}
			}

			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/mivoto/unimagsdk/tasks/AutoConfigTask$ProgressContext", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ProgressContext); }
			}

			protected ProgressContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
