/*
 * Lets managed code drive a Java ReaderController object through JNI and receive that object's
 * listener callbacks. Each ReaderController member looks up its Java method ID once and caches it
 * in a static field. It then calls into Java virtually, or, for managed subclasses, non-virtually
 * on the Java class; matching n_ methods and handler getters route Java calls back to managed
 * overrides. The two nested enum classes fetch their constants from Java static fields. Java
 * listeners reach managed code through IReaderStateChangedListenerInvoker, while
 * IReaderStateChangedListenerImplementor turns Java callbacks into EventHandler calls carrying the
 * event-args classes.
 */
using System;
using Android.Runtime;

namespace Net.Renvedex.Reader
{
	/// <summary>
	/// Managed proxy for the Java class net/renvedex/reader/ReaderController. DoNotGenerateAcw
	/// means no Java wrapper is emitted for this type, because the Java class already exists and is
	/// the one instantiated.
	/// </summary>
	[global::Android.Runtime.Register ("net/renvedex/reader/ReaderController", DoNotGenerateAcw=true)]
	public class ReaderController : global::Java.Lang.Object {
		/// <summary>
		/// Cached handle of the Java class, zero until class_ref first runs. FindClass fills it
		/// through the ref argument, and later reads of class_ref return it without another lookup.
		/// Each nested enum class has its own field of the same name.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/renvedex/reader/ReaderController", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the dispatch boundary. Each wrapper member
		/// compares GetType() with ThresholdType and, when they differ, calls the Java
		/// implementation on ThresholdClass non-virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ReaderController); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java ReaderController that already exists. transfer tells
		/// the base class whether it takes over javaReference or must leave it for its owner to
		/// release.
		/// </summary>
		protected ReaderController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, looked up on the first direct construction and reused by every
		/// later one. It is static because a method ID belongs to the class, not to an object.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lnet_renvedex_reader_ReaderController_ReaderStateChangedListener_;
		[Register (".ctor", "(Landroid/content/Context;Lnet/renvedex/reader/ReaderController$ReaderStateChangedListener;)V", "")]
		public unsafe ReaderController (global::Android.Content.Context p0, global::Net.Renvedex.Reader.ReaderController.IReaderStateChangedListener p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the managed peer is being created for a Java-side
			// construction. Building another Java object here would give one managed object two
			// Java counterparts, so the constructor stops.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs its own Java counterpart class so that Java calls to
			// overridden methods reach the managed overrides. CreateInstance builds an instance of
			// that class with the same constructor signature instead of a plain Java
			// ReaderController.
			if (GetType () != typeof (ReaderController)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(Landroid/content/Context;Lnet/renvedex/reader/ReaderController$ReaderStateChangedListener;)V", new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor_Landroid_content_Context_Lnet_renvedex_reader_ReaderController_ReaderStateChangedListener_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lnet_renvedex_reader_ReaderController_ReaderStateChangedListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lnet/renvedex/reader/ReaderController$ReaderStateChangedListener;)V");
			// NewObject returns a local reference that is valid only for the current JNI frame.
			// TransferLocalRef lets SetHandle take it over, so the object keeps its own lasting
			// reference and the local one is released.
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_Landroid_content_Context_Lnet_renvedex_reader_ReaderController_ReaderStateChangedListener_, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate handed to JNI for isDevicePresent, created once by GetIsDevicePresentHandler.
		/// Keeping it in a static field also keeps it reachable for as long as Java may call it.
		/// </summary>
		static Delegate cb_isDevicePresent;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on IsDevicePresent. The runtime asks for it when it
		/// registers native methods for a Java subclass wrapper, so a Java call to isDevicePresent
		/// on such an object lands in n_IsDevicePresent.
		/// </summary>
		static Delegate GetIsDevicePresentHandler ()
		{
			if (cb_isDevicePresent == null)
				cb_isDevicePresent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDevicePresent);
			return cb_isDevicePresent;
		}

		/// <summary>
		/// Java calls this entry point. native__this belongs to the JNI caller, so GetObject uses
		/// DoNotTransfer to find or create the managed peer, then reads the virtual property so
		/// that a managed override supplies the answer.
		/// </summary>
		static bool n_IsDevicePresent (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Renvedex.Reader.ReaderController __this = global::Java.Lang.Object.GetObject<global::Net.Renvedex.Reader.ReaderController> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDevicePresent;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for isDevicePresent, zero until the getter first runs. A concurrent
		/// first call may look it up twice, which yields the same ID.
		/// </summary>
		static IntPtr id_isDevicePresent;
		public virtual bool IsDevicePresent {
			[Register ("isDevicePresent", "()Z", "GetIsDevicePresentHandler")]
			get {
				if (id_isDevicePresent == IntPtr.Zero)
					id_isDevicePresent = JNIEnv.GetMethodID (class_ref, "isDevicePresent", "()Z");
				// Exact ReaderController instances call Java virtually. For a managed subclass, a
				// virtual call would reach the subclass's Java wrapper and re-enter the managed
				// override. The non-virtual call on ThresholdClass runs the Java base
				// implementation instead, which is what base.IsDevicePresent from an override
				// needs.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isDevicePresent);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isDevicePresent);
			}
		}

		static Delegate cb_getReaderState;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy creation as GetIsDevicePresentHandler; the delegate type returns IntPtr
		/// because the Java method returns an object reference.
		/// </summary>
		static Delegate GetGetReaderStateHandler ()
		{
			if (cb_getReaderState == null)
				cb_getReaderState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReaderState);
			return cb_getReaderState;
		}

		/// <summary>
		/// Hands Java a new local reference to the state object, so the caller receives a reference
		/// it can use. A null ReaderState becomes a null Java reference.
		/// </summary>
		static IntPtr n_GetReaderState (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Renvedex.Reader.ReaderController __this = global::Java.Lang.Object.GetObject<global::Net.Renvedex.Reader.ReaderController> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReaderState);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getReaderState, filled on first use of the getter.
		/// </summary>
		static IntPtr id_getReaderState;
		public virtual global::Net.Renvedex.Reader.ReaderController.ReaderControllerState ReaderState {
			[Register ("getReaderState", "()Lnet/renvedex/reader/ReaderController$ReaderControllerState;", "GetGetReaderStateHandler")]
			get {
				if (id_getReaderState == IntPtr.Zero)
					id_getReaderState = JNIEnv.GetMethodID (class_ref, "getReaderState", "()Lnet/renvedex/reader/ReaderController$ReaderControllerState;");
				// The local reference returned by Java is transferred to GetObject, which returns
				// the managed wrapper for that enum constant and releases the local reference. A
				// null result from Java comes back as null.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Net.Renvedex.Reader.ReaderController.ReaderControllerState> (JNIEnv.CallObjectMethod (Handle, id_getReaderState), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Net.Renvedex.Reader.ReaderController.ReaderControllerState> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getReaderState), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_deleteReader;
#pragma warning disable 0169
		static Delegate GetDeleteReaderHandler ()
		{
			if (cb_deleteReader == null)
				cb_deleteReader = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DeleteReader);
			return cb_deleteReader;
		}

		/// <summary>
		/// Java-to-managed path for deleteReader. It runs the virtual DeleteReader so that a
		/// managed override receives the call; there is no result to convert.
		/// </summary>
		static void n_DeleteReader (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Renvedex.Reader.ReaderController __this = global::Java.Lang.Object.GetObject<global::Net.Renvedex.Reader.ReaderController> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.DeleteReader ();
		}
#pragma warning restore 0169

		static IntPtr id_deleteReader;
		[Register ("deleteReader", "()V", "GetDeleteReaderHandler")]
		public virtual void DeleteReader ()
		{
			if (id_deleteReader == IntPtr.Zero)
				id_deleteReader = JNIEnv.GetMethodID (class_ref, "deleteReader", "()V");
			// Same virtual versus non-virtual choice as IsDevicePresent; only the JNI call variant
			// differs because deleteReader returns void.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_deleteReader);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_deleteReader);
		}

		static Delegate cb_detectDeviceChange;
#pragma warning disable 0169
		static Delegate GetDetectDeviceChangeHandler ()
		{
			if (cb_detectDeviceChange == null)
				cb_detectDeviceChange = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_DetectDeviceChange);
			return cb_detectDeviceChange;
		}

		/// <summary>
		/// The bool from the managed DetectDeviceChange goes straight back to Java as a JNI
		/// boolean, with no reference handling.
		/// </summary>
		static bool n_DetectDeviceChange (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Renvedex.Reader.ReaderController __this = global::Java.Lang.Object.GetObject<global::Net.Renvedex.Reader.ReaderController> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DetectDeviceChange ();
		}
#pragma warning restore 0169

		static IntPtr id_detectDeviceChange;
		/// <summary>
		/// DetectDeviceChange is an argument-free method returning bool, and SetDetectDeviceChange
		/// takes the bool. They forward to two separate Java methods, not to one property.
		/// </summary>
		[Register ("detectDeviceChange", "()Z", "GetDetectDeviceChangeHandler")]
		public virtual bool DetectDeviceChange ()
		{
			if (id_detectDeviceChange == IntPtr.Zero)
				id_detectDeviceChange = JNIEnv.GetMethodID (class_ref, "detectDeviceChange", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_detectDeviceChange);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_detectDeviceChange);
		}

		static Delegate cb_setDetectDeviceChange_Z;
#pragma warning disable 0169
		static Delegate GetSetDetectDeviceChange_ZHandler ()
		{
			if (cb_setDetectDeviceChange_Z == null)
				cb_setDetectDeviceChange_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDetectDeviceChange_Z);
			return cb_setDetectDeviceChange_Z;
		}

		/// <summary>
		/// p0 arrives as a primitive JNI boolean and is passed on unchanged to the virtual managed
		/// setter.
		/// </summary>
		static void n_SetDetectDeviceChange_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Net.Renvedex.Reader.ReaderController __this = global::Java.Lang.Object.GetObject<global::Net.Renvedex.Reader.ReaderController> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDetectDeviceChange (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setDetectDeviceChange_Z;
		[Register ("setDetectDeviceChange", "(Z)V", "GetSetDetectDeviceChange_ZHandler")]
		public virtual void SetDetectDeviceChange (bool p0)
		{
			if (id_setDetectDeviceChange_Z == IntPtr.Zero)
				id_setDetectDeviceChange_Z = JNIEnv.GetMethodID (class_ref, "setDetectDeviceChange", "(Z)V");
			// p0 travels in a JValue as a primitive boolean, so no local reference is created and
			// nothing has to be deleted afterwards.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setDetectDeviceChange_Z, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setDetectDeviceChange_Z, new JValue (p0));
		}

		static Delegate cb_startReader;
#pragma warning disable 0169
		static Delegate GetStartReaderHandler ()
		{
			if (cb_startReader == null)
				cb_startReader = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartReader);
			return cb_startReader;
		}

		/// <summary>
		/// Java-to-managed path for startReader. Like the other n_ methods, it resolves the peer
		/// without taking ownership of native__this.
		/// </summary>
		static void n_StartReader (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Renvedex.Reader.ReaderController __this = global::Java.Lang.Object.GetObject<global::Net.Renvedex.Reader.ReaderController> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartReader ();
		}
#pragma warning restore 0169

		static IntPtr id_startReader;
		/// <summary>
		/// Forwards to Java startReader. The code here checks neither state nor device presence, so
		/// any ordering rules between startReader and stopReader are left to the Java object.
		/// </summary>
		[Register ("startReader", "()V", "GetStartReaderHandler")]
		public virtual void StartReader ()
		{
			if (id_startReader == IntPtr.Zero)
				id_startReader = JNIEnv.GetMethodID (class_ref, "startReader", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startReader);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_startReader);
		}

		static Delegate cb_stopReader;
#pragma warning disable 0169
		static Delegate GetStopReaderHandler ()
		{
			if (cb_stopReader == null)
				cb_stopReader = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopReader);
			return cb_stopReader;
		}

		static void n_StopReader (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Renvedex.Reader.ReaderController __this = global::Java.Lang.Object.GetObject<global::Net.Renvedex.Reader.ReaderController> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopReader ();
		}
#pragma warning restore 0169

		static IntPtr id_stopReader;
		/// <summary>
		/// StopReader likewise forwards with no state check, choosing the virtual or non-virtual
		/// call in the same way as the other members.
		/// </summary>
		[Register ("stopReader", "()V", "GetStopReaderHandler")]
		public virtual void StopReader ()
		{
			if (id_stopReader == IntPtr.Zero)
				id_stopReader = JNIEnv.GetMethodID (class_ref, "stopReader", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_stopReader);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_stopReader);
		}

		/// <summary>
		/// Managed view of a Java enum nested in ReaderController. Instances come only from Java:
		/// the internal constructor serves the runtime when it wraps a Java reference, and each
		/// static property fetches its constant from the Java static field.
		/// </summary>
		[global::Android.Runtime.Register ("net/renvedex/reader/ReaderController$DecodeResult", DoNotGenerateAcw=true)]
		public sealed class DecodeResult : global::Java.Lang.Enum {

			/// <summary>
			/// Field ID cache for DECODE_COMM_ERROR. Each constant has its own cache, filled on
			/// first access by either accessor.
			/// </summary>
			static IntPtr DECODE_COMM_ERROR_jfieldId;
			[Register ("DECODE_COMM_ERROR")]
			public static global::Net.Renvedex.Reader.ReaderController.DecodeResult DecodeCommError {
				get {
					if (DECODE_COMM_ERROR_jfieldId == IntPtr.Zero)
						DECODE_COMM_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DECODE_COMM_ERROR", "Lnet/renvedex/reader/ReaderController$DecodeResult;");
					// GetStaticObjectField returns a local reference. TransferLocalRef hands it to
					// GetObject, which returns the matching managed wrapper and frees the local
					// reference.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DECODE_COMM_ERROR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Net.Renvedex.Reader.ReaderController.DecodeResult> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (DECODE_COMM_ERROR_jfieldId == IntPtr.Zero)
						DECODE_COMM_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DECODE_COMM_ERROR", "Lnet/renvedex/reader/ReaderController$DecodeResult;");
					// Converts the managed value to a fresh local reference and stores it in the
					// Java static field. The local reference is then deleted, since the field
					// holds its own reference to the object.
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, DECODE_COMM_ERROR_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Same lookup, cache and transfer pattern as DecodeCommError, applied to
			/// DECODE_CRC_ERROR.
			/// </summary>
			static IntPtr DECODE_CRC_ERROR_jfieldId;
			[Register ("DECODE_CRC_ERROR")]
			public static global::Net.Renvedex.Reader.ReaderController.DecodeResult DecodeCrcError {
				get {
					if (DECODE_CRC_ERROR_jfieldId == IntPtr.Zero)
						DECODE_CRC_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DECODE_CRC_ERROR", "Lnet/renvedex/reader/ReaderController$DecodeResult;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DECODE_CRC_ERROR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Net.Renvedex.Reader.ReaderController.DecodeResult> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (DECODE_CRC_ERROR_jfieldId == IntPtr.Zero)
						DECODE_CRC_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DECODE_CRC_ERROR", "Lnet/renvedex/reader/ReaderController$DecodeResult;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, DECODE_CRC_ERROR_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Same pattern for DECODE_SUCCESS. The field signature string must match the Java enum
			/// type exactly, or the field ID lookup fails.
			/// </summary>
			static IntPtr DECODE_SUCCESS_jfieldId;
			[Register ("DECODE_SUCCESS")]
			public static global::Net.Renvedex.Reader.ReaderController.DecodeResult DecodeSuccess {
				get {
					if (DECODE_SUCCESS_jfieldId == IntPtr.Zero)
						DECODE_SUCCESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DECODE_SUCCESS", "Lnet/renvedex/reader/ReaderController$DecodeResult;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DECODE_SUCCESS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Net.Renvedex.Reader.ReaderController.DecodeResult> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (DECODE_SUCCESS_jfieldId == IntPtr.Zero)
						DECODE_SUCCESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DECODE_SUCCESS", "Lnet/renvedex/reader/ReaderController$DecodeResult;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, DECODE_SUCCESS_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Same pattern for DECODE_SWIPE_FAIL, with its own field ID cache.
			/// </summary>
			static IntPtr DECODE_SWIPE_FAIL_jfieldId;
			[Register ("DECODE_SWIPE_FAIL")]
			public static global::Net.Renvedex.Reader.ReaderController.DecodeResult DecodeSwipeFail {
				get {
					if (DECODE_SWIPE_FAIL_jfieldId == IntPtr.Zero)
						DECODE_SWIPE_FAIL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DECODE_SWIPE_FAIL", "Lnet/renvedex/reader/ReaderController$DecodeResult;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DECODE_SWIPE_FAIL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Net.Renvedex.Reader.ReaderController.DecodeResult> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (DECODE_SWIPE_FAIL_jfieldId == IntPtr.Zero)
						DECODE_SWIPE_FAIL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DECODE_SWIPE_FAIL", "Lnet/renvedex/reader/ReaderController$DecodeResult;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, DECODE_SWIPE_FAIL_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Same pattern for DECODE_UNKNOWN_ERROR, the last of the five constants exposed here.
			/// </summary>
			static IntPtr DECODE_UNKNOWN_ERROR_jfieldId;
			[Register ("DECODE_UNKNOWN_ERROR")]
			public static global::Net.Renvedex.Reader.ReaderController.DecodeResult DecodeUnknownError {
				get {
					if (DECODE_UNKNOWN_ERROR_jfieldId == IntPtr.Zero)
						DECODE_UNKNOWN_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DECODE_UNKNOWN_ERROR", "Lnet/renvedex/reader/ReaderController$DecodeResult;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DECODE_UNKNOWN_ERROR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Net.Renvedex.Reader.ReaderController.DecodeResult> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (DECODE_UNKNOWN_ERROR_jfieldId == IntPtr.Zero)
						DECODE_UNKNOWN_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DECODE_UNKNOWN_ERROR", "Lnet/renvedex/reader/ReaderController$DecodeResult;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, DECODE_UNKNOWN_ERROR_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}


			/// <summary>
			/// Class handle for this enum, cached through FindClass's ref argument. Inside this
			/// class, class_ref refers to the enum class, so the static field and method lookups
			/// above resolve on DecodeResult rather than on ReaderController.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("net/renvedex/reader/ReaderController$DecodeResult", ref java_class_handle);
				}
			}

			/// <summary>
			/// Because the class is sealed, GetType() of any instance equals ThresholdType.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DecodeResult); }
			}

			/// <summary>
			/// Internal, so code outside this assembly cannot create DecodeResult values; all
			/// values wrap Java objects the runtime hands over.
			/// </summary>
			internal DecodeResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			[Register ("valueOf", "(Ljava/lang/String;)Lnet/renvedex/reader/ReaderController$DecodeResult;", "")]
			public static unsafe global::Net.Renvedex.Reader.ReaderController.DecodeResult ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lnet/renvedex/reader/ReaderController$DecodeResult;");
				// NewString creates a local Java string from p0 for the call, and that string is
				// deleted as soon as valueOf returns. A Java enum's valueOf throws for a name that
				// matches no constant, and that Java exception reaches the caller as a managed
				// exception.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				global::Net.Renvedex.Reader.ReaderController.DecodeResult __ret = global::Java.Lang.Object.GetObject<global::Net.Renvedex.Reader.ReaderController.DecodeResult> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			static IntPtr id_values;
			[Register ("values", "()[Lnet/renvedex/reader/ReaderController$DecodeResult;", "")]
			public static unsafe global::Net.Renvedex.Reader.ReaderController.DecodeResult[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lnet/renvedex/reader/ReaderController$DecodeResult;");
				// Java values() returns a new array in declaration order. GetArray takes over its
				// local reference and produces a managed DecodeResult array with one wrapper per
				// element.
				return (global::Net.Renvedex.Reader.ReaderController.DecodeResult[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Net.Renvedex.Reader.ReaderController.DecodeResult));
			}

		}

		/// <summary>
		/// Same structure as DecodeResult, for the state objects returned by
		/// ReaderController.ReaderState.
		/// </summary>
		[global::Android.Runtime.Register ("net/renvedex/reader/ReaderController$ReaderControllerState", DoNotGenerateAcw=true)]
		public sealed class ReaderControllerState : global::Java.Lang.Enum {

			/// <summary>
			/// Field ID cache for STATE_DECODING, filled on first access by either accessor and
			/// shared by both.
			/// </summary>
			static IntPtr STATE_DECODING_jfieldId;
			[Register ("STATE_DECODING")]
			public static global::Net.Renvedex.Reader.ReaderController.ReaderControllerState StateDecoding {
				get {
					if (STATE_DECODING_jfieldId == IntPtr.Zero)
						STATE_DECODING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STATE_DECODING", "Lnet/renvedex/reader/ReaderController$ReaderControllerState;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, STATE_DECODING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Net.Renvedex.Reader.ReaderController.ReaderControllerState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (STATE_DECODING_jfieldId == IntPtr.Zero)
						STATE_DECODING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STATE_DECODING", "Lnet/renvedex/reader/ReaderController$ReaderControllerState;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, STATE_DECODING_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Same lookup, cache and transfer pattern as StateDecoding, for STATE_IDLE.
			/// </summary>
			static IntPtr STATE_IDLE_jfieldId;
			[Register ("STATE_IDLE")]
			public static global::Net.Renvedex.Reader.ReaderController.ReaderControllerState StateIdle {
				get {
					if (STATE_IDLE_jfieldId == IntPtr.Zero)
						STATE_IDLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STATE_IDLE", "Lnet/renvedex/reader/ReaderController$ReaderControllerState;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, STATE_IDLE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Net.Renvedex.Reader.ReaderController.ReaderControllerState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (STATE_IDLE_jfieldId == IntPtr.Zero)
						STATE_IDLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STATE_IDLE", "Lnet/renvedex/reader/ReaderController$ReaderControllerState;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, STATE_IDLE_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Same pattern for STATE_RECORDING.
			/// </summary>
			static IntPtr STATE_RECORDING_jfieldId;
			[Register ("STATE_RECORDING")]
			public static global::Net.Renvedex.Reader.ReaderController.ReaderControllerState StateRecording {
				get {
					if (STATE_RECORDING_jfieldId == IntPtr.Zero)
						STATE_RECORDING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STATE_RECORDING", "Lnet/renvedex/reader/ReaderController$ReaderControllerState;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, STATE_RECORDING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Net.Renvedex.Reader.ReaderController.ReaderControllerState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (STATE_RECORDING_jfieldId == IntPtr.Zero)
						STATE_RECORDING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STATE_RECORDING", "Lnet/renvedex/reader/ReaderController$ReaderControllerState;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, STATE_RECORDING_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Same pattern for STATE_WAITING_FOR_DEVICE, the last of the four constants exposed
			/// here.
			/// </summary>
			static IntPtr STATE_WAITING_FOR_DEVICE_jfieldId;
			[Register ("STATE_WAITING_FOR_DEVICE")]
			public static global::Net.Renvedex.Reader.ReaderController.ReaderControllerState StateWaitingForDevice {
				get {
					if (STATE_WAITING_FOR_DEVICE_jfieldId == IntPtr.Zero)
						STATE_WAITING_FOR_DEVICE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STATE_WAITING_FOR_DEVICE", "Lnet/renvedex/reader/ReaderController$ReaderControllerState;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, STATE_WAITING_FOR_DEVICE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Net.Renvedex.Reader.ReaderController.ReaderControllerState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (STATE_WAITING_FOR_DEVICE_jfieldId == IntPtr.Zero)
						STATE_WAITING_FOR_DEVICE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STATE_WAITING_FOR_DEVICE", "Lnet/renvedex/reader/ReaderController$ReaderControllerState;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, STATE_WAITING_FOR_DEVICE_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}


			/// <summary>
			/// Class handle for this enum, cached like the others. The static accessors and methods
			/// of ReaderControllerState resolve against it.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("net/renvedex/reader/ReaderController$ReaderControllerState", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ReaderControllerState); }
			}

			/// <summary>
			/// Internal constructor used by the runtime to wrap existing Java state constants.
			/// </summary>
			internal ReaderControllerState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			[Register ("valueOf", "(Ljava/lang/String;)Lnet/renvedex/reader/ReaderController$ReaderControllerState;", "")]
			public static unsafe global::Net.Renvedex.Reader.ReaderController.ReaderControllerState ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lnet/renvedex/reader/ReaderController$ReaderControllerState;");
				// The temporary Java string lives only for the valueOf call; an unknown name makes
				// Java throw, just as in DecodeResult.ValueOf.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				global::Net.Renvedex.Reader.ReaderController.ReaderControllerState __ret = global::Java.Lang.Object.GetObject<global::Net.Renvedex.Reader.ReaderController.ReaderControllerState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			static IntPtr id_values;
			[Register ("values", "()[Lnet/renvedex/reader/ReaderController$ReaderControllerState;", "")]
			public static unsafe global::Net.Renvedex.Reader.ReaderController.ReaderControllerState[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lnet/renvedex/reader/ReaderController$ReaderControllerState;");
				// Copies Java values() into a managed array, taking over the returned array
				// reference.
				return (global::Net.Renvedex.Reader.ReaderController.ReaderControllerState[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Net.Renvedex.Reader.ReaderController.ReaderControllerState));
			}

		}

	
		/// <summary>
		/// Wraps a Java object that implements ReaderStateChangedListener so that managed code can
		/// call it through IReaderStateChangedListener. The interface's Register attribute names
		/// this type, which is how the runtime chooses it when a Java listener reference has no
		/// managed peer.
		/// </summary>
		[global::Android.Runtime.Register ("net/renvedex/reader/ReaderController$ReaderStateChangedListener", DoNotGenerateAcw=true)]
		internal class IReaderStateChangedListenerInvoker : global::Java.Lang.Object, IReaderStateChangedListener {
			/// <summary>
			/// Per-instance global reference to the actual Java class of the wrapped object, not to
			/// the interface. Method IDs are looked up on it, which is why the ID caches in this
			/// class are instance fields.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Turns a raw handle into the interface. GetObject either reuses an existing managed
			/// peer or creates a new invoker, and transfer states who owns the handle.
			/// </summary>
			public static IReaderStateChangedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IReaderStateChangedListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle. An object that does not
			/// implement the Java listener interface therefore fails with InvalidCastException
			/// naming both classes, instead of producing a wrapper whose calls would fail later.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "net.renvedex.reader.ReaderController.ReaderStateChangedListener"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference before the base class disposes the handle.
			/// Zeroing the field makes a second Dispose skip the delete, so the reference is
			/// released at most once.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference that is valid only during the current JNI
			/// call. It is promoted to a global reference for this wrapper's lifetime, and the
			/// local one is freed immediately.
			/// </summary>
			public IReaderStateChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Unlike the outer classes, ThresholdClass here is the instance's own class reference
			/// rather than a static one.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IReaderStateChangedListenerInvoker); }
			}

			/// <summary>
			/// The handler getters in this class are the ones the interface's Register attributes
			/// name. A managed class implementing IReaderStateChangedListener therefore has Java
			/// calls routed through these n_ methods.
			/// </summary>
			static Delegate cb_onCardSwipeDetected;
#pragma warning disable 0169
			static Delegate GetOnCardSwipeDetectedHandler ()
			{
				if (cb_onCardSwipeDetected == null)
					cb_onCardSwipeDetected = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCardSwipeDetected);
				return cb_onCardSwipeDetected;
			}

			/// <summary>
			/// Looks up the managed object behind native__this, whether an invoker or a managed
			/// implementation such as the implementor, and calls the interface method on it.
			/// </summary>
			static void n_OnCardSwipeDetected (IntPtr jnienv, IntPtr native__this)
			{
				global::Net.Renvedex.Reader.ReaderController.IReaderStateChangedListener __this = global::Java.Lang.Object.GetObject<global::Net.Renvedex.Reader.ReaderController.IReaderStateChangedListener> (native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnCardSwipeDetected ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID cache, zero until the first call and then reused for this
			/// wrapped object's class.
			/// </summary>
			IntPtr id_onCardSwipeDetected;
			public unsafe void OnCardSwipeDetected ()
			{
				if (id_onCardSwipeDetected == IntPtr.Zero)
					id_onCardSwipeDetected = JNIEnv.GetMethodID (class_ref, "onCardSwipeDetected", "()V");
				// Always a virtual call, because an interface method has no base implementation to
				// prefer; the Java object's own implementation runs.
				JNIEnv.CallVoidMethod (Handle, id_onCardSwipeDetected);
			}

			static Delegate cb_onDecodeCompleted_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnDecodeCompleted_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_onDecodeCompleted_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_onDecodeCompleted_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr, IntPtr>) n_OnDecodeCompleted_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_lang_String_Ljava_lang_String_);
				return cb_onDecodeCompleted_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Java passes six string references and two primitive ints in signature order: p0 to
			/// p2 strings, p3 and p4 ints, p5 to p7 strings. The string references belong to the
			/// caller, so GetString copies each one without taking ownership, and a null Java
			/// string becomes null.
			/// </summary>
			static void n_OnDecodeCompleted_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, int p3, int p4, IntPtr native_p5, IntPtr native_p6, IntPtr native_p7)
			{
				global::Net.Renvedex.Reader.ReaderController.IReaderStateChangedListener __this = global::Java.Lang.Object.GetObject<global::Net.Renvedex.Reader.ReaderController.IReaderStateChangedListener> (native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
				string p5 = JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer);
				string p6 = JNIEnv.GetString (native_p6, JniHandleOwnership.DoNotTransfer);
				string p7 = JNIEnv.GetString (native_p7, JniHandleOwnership.DoNotTransfer);
				__this.OnDecodeCompleted (p0, p1, p2, p3, p4, p5, p6, p7);
			}
#pragma warning restore 0169

			IntPtr id_onDecodeCompleted_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_lang_String_Ljava_lang_String_;
			public unsafe void OnDecodeCompleted (string p0, string p1, string p2, int p3, int p4, string p5, string p6, string p7)
			{
				if (id_onDecodeCompleted_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_onDecodeCompleted_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onDecodeCompleted", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
				// Each managed string becomes a local Java string for the call, while p3 and p4
				// cross as primitives. All six local references are deleted after the call so that
				// repeated callbacks do not pile up references in the current frame.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				IntPtr native_p2 = JNIEnv.NewString (p2);
				IntPtr native_p5 = JNIEnv.NewString (p5);
				IntPtr native_p6 = JNIEnv.NewString (p6);
				IntPtr native_p7 = JNIEnv.NewString (p7);
				JNIEnv.CallVoidMethod  (Handle, id_onDecodeCompleted_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3), new JValue (p4), new JValue (native_p5), new JValue (native_p6), new JValue (native_p7));
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p5);
				JNIEnv.DeleteLocalRef (native_p6);
				JNIEnv.DeleteLocalRef (native_p7);
			}

			static Delegate cb_onDecodeError_Lnet_renvedex_reader_ReaderController_DecodeResult_;
#pragma warning disable 0169
			static Delegate GetOnDecodeError_Lnet_renvedex_reader_ReaderController_DecodeResult_Handler ()
			{
				if (cb_onDecodeError_Lnet_renvedex_reader_ReaderController_DecodeResult_ == null)
					cb_onDecodeError_Lnet_renvedex_reader_ReaderController_DecodeResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDecodeError_Lnet_renvedex_reader_ReaderController_DecodeResult_);
				return cb_onDecodeError_Lnet_renvedex_reader_ReaderController_DecodeResult_;
			}

			/// <summary>
			/// The DecodeResult reference belongs to the caller, so it is wrapped with
			/// DoNotTransfer before the managed implementation sees it.
			/// </summary>
			static void n_OnDecodeError_Lnet_renvedex_reader_ReaderController_DecodeResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Net.Renvedex.Reader.ReaderController.IReaderStateChangedListener __this = global::Java.Lang.Object.GetObject<global::Net.Renvedex.Reader.ReaderController.IReaderStateChangedListener> (native__this, JniHandleOwnership.DoNotTransfer);
				global::Net.Renvedex.Reader.ReaderController.DecodeResult p0 = global::Java.Lang.Object.GetObject<global::Net.Renvedex.Reader.ReaderController.DecodeResult> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnDecodeError (p0);
			}
#pragma warning restore 0169

			IntPtr id_onDecodeError_Lnet_renvedex_reader_ReaderController_DecodeResult_;
			public unsafe void OnDecodeError (global::Net.Renvedex.Reader.ReaderController.DecodeResult p0)
			{
				if (id_onDecodeError_Lnet_renvedex_reader_ReaderController_DecodeResult_ == IntPtr.Zero)
					id_onDecodeError_Lnet_renvedex_reader_ReaderController_DecodeResult_ = JNIEnv.GetMethodID (class_ref, "onDecodeError", "(Lnet/renvedex/reader/ReaderController$DecodeResult;)V");
				// p0 is passed as its existing Java object reference; no local reference is
				// created, so there is nothing to delete afterwards.
				JNIEnv.CallVoidMethod (Handle, id_onDecodeError_Lnet_renvedex_reader_ReaderController_DecodeResult_, new JValue (p0));
			}

			static Delegate cb_onDecodingStart;
#pragma warning disable 0169
			static Delegate GetOnDecodingStartHandler ()
			{
				if (cb_onDecodingStart == null)
					cb_onDecodingStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDecodingStart);
				return cb_onDecodingStart;
			}

			/// <summary>
			/// Argument-free callback: it resolves the target and calls OnDecodingStart with
			/// nothing to convert.
			/// </summary>
			static void n_OnDecodingStart (IntPtr jnienv, IntPtr native__this)
			{
				global::Net.Renvedex.Reader.ReaderController.IReaderStateChangedListener __this = global::Java.Lang.Object.GetObject<global::Net.Renvedex.Reader.ReaderController.IReaderStateChangedListener> (native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnDecodingStart ();
			}
#pragma warning restore 0169

			IntPtr id_onDecodingStart;
			public unsafe void OnDecodingStart ()
			{
				if (id_onDecodingStart == IntPtr.Zero)
					id_onDecodingStart = JNIEnv.GetMethodID (class_ref, "onDecodingStart", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onDecodingStart);
			}

			static Delegate cb_onDevicePlugged;
#pragma warning disable 0169
			static Delegate GetOnDevicePluggedHandler ()
			{
				if (cb_onDevicePlugged == null)
					cb_onDevicePlugged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDevicePlugged);
				return cb_onDevicePlugged;
			}

			/// <summary>
			/// Same routing for onDevicePlugged. The paired onDeviceUnplugged path below is
			/// independent, so no ordering between the two is enforced here.
			/// </summary>
			static void n_OnDevicePlugged (IntPtr jnienv, IntPtr native__this)
			{
				global::Net.Renvedex.Reader.ReaderController.IReaderStateChangedListener __this = global::Java.Lang.Object.GetObject<global::Net.Renvedex.Reader.ReaderController.IReaderStateChangedListener> (native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnDevicePlugged ();
			}
#pragma warning restore 0169

			IntPtr id_onDevicePlugged;
			public unsafe void OnDevicePlugged ()
			{
				if (id_onDevicePlugged == IntPtr.Zero)
					id_onDevicePlugged = JNIEnv.GetMethodID (class_ref, "onDevicePlugged", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onDevicePlugged);
			}

			static Delegate cb_onDeviceUnplugged;
#pragma warning disable 0169
			static Delegate GetOnDeviceUnpluggedHandler ()
			{
				if (cb_onDeviceUnplugged == null)
					cb_onDeviceUnplugged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDeviceUnplugged);
				return cb_onDeviceUnplugged;
			}

			static void n_OnDeviceUnplugged (IntPtr jnienv, IntPtr native__this)
			{
				global::Net.Renvedex.Reader.ReaderController.IReaderStateChangedListener __this = global::Java.Lang.Object.GetObject<global::Net.Renvedex.Reader.ReaderController.IReaderStateChangedListener> (native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnDeviceUnplugged ();
			}
#pragma warning restore 0169

			IntPtr id_onDeviceUnplugged;
			public unsafe void OnDeviceUnplugged ()
			{
				if (id_onDeviceUnplugged == IntPtr.Zero)
					id_onDeviceUnplugged = JNIEnv.GetMethodID (class_ref, "onDeviceUnplugged", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onDeviceUnplugged);
			}

			static Delegate cb_onError_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnError_Ljava_lang_String_Handler ()
			{
				if (cb_onError_Ljava_lang_String_ == null)
					cb_onError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Ljava_lang_String_);
				return cb_onError_Ljava_lang_String_;
			}

			static void n_OnError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Net.Renvedex.Reader.ReaderController.IReaderStateChangedListener __this = global::Java.Lang.Object.GetObject<global::Net.Renvedex.Reader.ReaderController.IReaderStateChangedListener> (native__this, JniHandleOwnership.DoNotTransfer);
				// The message reference stays with the caller; GetString copies it, and a null
				// Java string becomes null.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnError (p0);
			}
#pragma warning restore 0169

			IntPtr id_onError_Ljava_lang_String_;
			public unsafe void OnError (string p0)
			{
				if (id_onError_Ljava_lang_String_ == IntPtr.Zero)
					id_onError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/String;)V");
				// The temporary Java string for p0 is deleted once onError returns.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JNIEnv.CallVoidMethod (Handle, id_onError_Ljava_lang_String_, new JValue (native_p0));
				JNIEnv.DeleteLocalRef (native_p0);
			}

			static Delegate cb_onInterrupted;
#pragma warning disable 0169
			static Delegate GetOnInterruptedHandler ()
			{
				if (cb_onInterrupted == null)
					cb_onInterrupted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnInterrupted);
				return cb_onInterrupted;
			}

			/// <summary>
			/// Same argument-free routing as the other notifications, for onInterrupted.
			/// </summary>
			static void n_OnInterrupted (IntPtr jnienv, IntPtr native__this)
			{
				global::Net.Renvedex.Reader.ReaderController.IReaderStateChangedListener __this = global::Java.Lang.Object.GetObject<global::Net.Renvedex.Reader.ReaderController.IReaderStateChangedListener> (native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnInterrupted ();
			}
#pragma warning restore 0169

			IntPtr id_onInterrupted;
			public unsafe void OnInterrupted ()
			{
				if (id_onInterrupted == IntPtr.Zero)
					id_onInterrupted = JNIEnv.GetMethodID (class_ref, "onInterrupted", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onInterrupted);
			}

			static Delegate cb_onNoDeviceDetected;
#pragma warning disable 0169
			static Delegate GetOnNoDeviceDetectedHandler ()
			{
				if (cb_onNoDeviceDetected == null)
					cb_onNoDeviceDetected = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnNoDeviceDetected);
				return cb_onNoDeviceDetected;
			}

			/// <summary>
			/// Same routing for onNoDeviceDetected.
			/// </summary>
			static void n_OnNoDeviceDetected (IntPtr jnienv, IntPtr native__this)
			{
				global::Net.Renvedex.Reader.ReaderController.IReaderStateChangedListener __this = global::Java.Lang.Object.GetObject<global::Net.Renvedex.Reader.ReaderController.IReaderStateChangedListener> (native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnNoDeviceDetected ();
			}
#pragma warning restore 0169

			IntPtr id_onNoDeviceDetected;
			public unsafe void OnNoDeviceDetected ()
			{
				if (id_onNoDeviceDetected == IntPtr.Zero)
					id_onNoDeviceDetected = JNIEnv.GetMethodID (class_ref, "onNoDeviceDetected", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onNoDeviceDetected);
			}

			static Delegate cb_onTimeout;
#pragma warning disable 0169
			static Delegate GetOnTimeoutHandler ()
			{
				if (cb_onTimeout == null)
					cb_onTimeout = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnTimeout);
				return cb_onTimeout;
			}

			/// <summary>
			/// Same routing for onTimeout.
			/// </summary>
			static void n_OnTimeout (IntPtr jnienv, IntPtr native__this)
			{
				global::Net.Renvedex.Reader.ReaderController.IReaderStateChangedListener __this = global::Java.Lang.Object.GetObject<global::Net.Renvedex.Reader.ReaderController.IReaderStateChangedListener> (native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnTimeout ();
			}
#pragma warning restore 0169

			IntPtr id_onTimeout;
			public unsafe void OnTimeout ()
			{
				if (id_onTimeout == IntPtr.Zero)
					id_onTimeout = JNIEnv.GetMethodID (class_ref, "onTimeout", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onTimeout);
			}

			static Delegate cb_onWaitingForCardSwipe;
#pragma warning disable 0169
			static Delegate GetOnWaitingForCardSwipeHandler ()
			{
				if (cb_onWaitingForCardSwipe == null)
					cb_onWaitingForCardSwipe = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnWaitingForCardSwipe);
				return cb_onWaitingForCardSwipe;
			}

			/// <summary>
			/// Same routing for onWaitingForCardSwipe.
			/// </summary>
			static void n_OnWaitingForCardSwipe (IntPtr jnienv, IntPtr native__this)
			{
				global::Net.Renvedex.Reader.ReaderController.IReaderStateChangedListener __this = global::Java.Lang.Object.GetObject<global::Net.Renvedex.Reader.ReaderController.IReaderStateChangedListener> (native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnWaitingForCardSwipe ();
			}
#pragma warning restore 0169

			IntPtr id_onWaitingForCardSwipe;
			public unsafe void OnWaitingForCardSwipe ()
			{
				if (id_onWaitingForCardSwipe == IntPtr.Zero)
					id_onWaitingForCardSwipe = JNIEnv.GetMethodID (class_ref, "onWaitingForCardSwipe", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onWaitingForCardSwipe);
			}

			static Delegate cb_onWaitingForDevice;
#pragma warning disable 0169
			static Delegate GetOnWaitingForDeviceHandler ()
			{
				if (cb_onWaitingForDevice == null)
					cb_onWaitingForDevice = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnWaitingForDevice);
				return cb_onWaitingForDevice;
			}

			/// <summary>
			/// Same routing for onWaitingForDevice, the last of the twelve listener callbacks.
			/// </summary>
			static void n_OnWaitingForDevice (IntPtr jnienv, IntPtr native__this)
			{
				global::Net.Renvedex.Reader.ReaderController.IReaderStateChangedListener __this = global::Java.Lang.Object.GetObject<global::Net.Renvedex.Reader.ReaderController.IReaderStateChangedListener> (native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnWaitingForDevice ();
			}
#pragma warning restore 0169

			IntPtr id_onWaitingForDevice;
			public unsafe void OnWaitingForDevice ()
			{
				if (id_onWaitingForDevice == IntPtr.Zero)
					id_onWaitingForDevice = JNIEnv.GetMethodID (class_ref, "onWaitingForDevice", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onWaitingForDevice);
			}

			/// <summary>
			/// Interface class, looked up once in the static initializer, so it exists before the
			/// first invoker is built. Validate checks every incoming handle against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("net/renvedex/reader/ReaderController$ReaderStateChangedListener");
		}

		/// <summary>
		/// Carries the eight onDecodeCompleted arguments, unchanged and in the same order, to
		/// OnDecodeCompletedHandler. The values cannot be changed after construction.
		/// </summary>
		public class DecodeCompletedEventArgs : global::System.EventArgs {

			public DecodeCompletedEventArgs (string p0, string p1, string p2, int p3, int p4, string p5, string p6, string p7)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
				this.p3 = p3;
				this.p4 = p4;
				this.p5 = p5;
				this.p6 = p6;
				this.p7 = p7;
			}
			string p0;
			public string P0 {
				get { return p0; }
			}

			string p1;
			public string P1 {
				get { return p1; }
			}

			string p2;
			public string P2 {
				get { return p2; }
			}

			int p3;
			public int P3 {
				get { return p3; }
			}

			int p4;
			public int P4 {
				get { return p4; }
			}

			string p5;
			public string P5 {
				get { return p5; }
			}

			string p6;
			public string P6 {
				get { return p6; }
			}

			string p7;
			public string P7 {
				get { return p7; }
			}
		}

		/// <summary>
		/// Holds the DecodeResult constant passed to onDecodeError; p0 may be null if Java passed
		/// null.
		/// </summary>
		public class DecodeErrorEventArgs : global::System.EventArgs {

			public DecodeErrorEventArgs (global::Net.Renvedex.Reader.ReaderController.DecodeResult p0)
			{
				this.p0 = p0;
			}
			global::Net.Renvedex.Reader.ReaderController.DecodeResult p0;
			public global::Net.Renvedex.Reader.ReaderController.DecodeResult P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Holds the onError string. p0 is whatever Java sent, and a null Java string becomes null.
		/// </summary>
		public class ErrorEventArgs : global::System.EventArgs {

			public ErrorEventArgs (string p0)
			{
				this.p0 = p0;
			}
			string p0;
			public string P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Managed side of a Java class registered under the mono/ name that implements the
		/// listener interface. Java callbacks on that object arrive at the methods below, which
		/// turn them into EventHandler invocations.
		/// </summary>
		[global::Android.Runtime.Register ("mono/net/renvedex/reader/ReaderController_ReaderStateChangedListenerImplementor")]
		internal sealed class IReaderStateChangedListenerImplementor : global::Java.Lang.Object, IReaderStateChangedListener {
			object sender;

			/// <summary>
			/// CreateInstance runs the Java no-argument constructor, and the local reference it
			/// returns is transferred to the base object. sender is stored so that every event
			/// reports the object given here, not the implementor.
			/// </summary>
			public IReaderStateChangedListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.CreateInstance ("mono/net/renvedex/reader/ReaderController_ReaderStateChangedListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				this.sender = sender;
			}

			/// <summary>
			/// Each handler field is public and may be null. A callback whose handler is null is
			/// dropped without error, and handlers can be combined or removed with delegate
			/// operators.
			/// </summary>
			public global::System.EventHandler OnCardSwipeDetectedHandler;

			public void OnCardSwipeDetected ()
			{
				if (OnCardSwipeDetectedHandler != null)
					OnCardSwipeDetectedHandler (this.sender, new global::System.EventArgs ());
			}

			/// <summary>
			/// Packs all eight onDecodeCompleted arguments into one DecodeCompletedEventArgs per
			/// call.
			/// </summary>
			public global::System.EventHandler<global::Net.Renvedex.Reader.ReaderController.DecodeCompletedEventArgs> OnDecodeCompletedHandler;

			public void OnDecodeCompleted (string p0, string p1, string p2, int p3, int p4, string p5, string p6, string p7)
			{
				if (OnDecodeCompletedHandler != null)
					OnDecodeCompletedHandler (this.sender, new global::Net.Renvedex.Reader.ReaderController.DecodeCompletedEventArgs (p0, p1, p2, p3, p4, p5, p6, p7));
			}

			/// <summary>
			/// Wraps the DecodeResult in DecodeErrorEventArgs before calling the handler.
			/// </summary>
			public global::System.EventHandler<global::Net.Renvedex.Reader.ReaderController.DecodeErrorEventArgs> OnDecodeErrorHandler;

			public void OnDecodeError (global::Net.Renvedex.Reader.ReaderController.DecodeResult p0)
			{
				if (OnDecodeErrorHandler != null)
					OnDecodeErrorHandler (this.sender, new global::Net.Renvedex.Reader.ReaderController.DecodeErrorEventArgs (p0));
			}

			public global::System.EventHandler OnDecodingStartHandler;

			public void OnDecodingStart ()
			{
				if (OnDecodingStartHandler != null)
					OnDecodingStartHandler (this.sender, new global::System.EventArgs ());
			}

			public global::System.EventHandler OnDevicePluggedHandler;

			public void OnDevicePlugged ()
			{
				if (OnDevicePluggedHandler != null)
					OnDevicePluggedHandler (this.sender, new global::System.EventArgs ());
			}

			public global::System.EventHandler OnDeviceUnpluggedHandler;

			public void OnDeviceUnplugged ()
			{
				if (OnDeviceUnpluggedHandler != null)
					OnDeviceUnpluggedHandler (this.sender, new global::System.EventArgs ());
			}

			/// <summary>
			/// Wraps the Java error string in ErrorEventArgs; the other callbacks pass an empty
			/// EventArgs.
			/// </summary>
			public global::System.EventHandler<global::Net.Renvedex.Reader.ReaderController.ErrorEventArgs> OnErrorHandler;

			public void OnError (string p0)
			{
				if (OnErrorHandler != null)
					OnErrorHandler (this.sender, new global::Net.Renvedex.Reader.ReaderController.ErrorEventArgs (p0));
			}

			public global::System.EventHandler OnInterruptedHandler;

			public void OnInterrupted ()
			{
				if (OnInterruptedHandler != null)
					OnInterruptedHandler (this.sender, new global::System.EventArgs ());
			}

			public global::System.EventHandler OnNoDeviceDetectedHandler;

			public void OnNoDeviceDetected ()
			{
				if (OnNoDeviceDetectedHandler != null)
					OnNoDeviceDetectedHandler (this.sender, new global::System.EventArgs ());
			}

			public global::System.EventHandler OnTimeoutHandler;

			public void OnTimeout ()
			{
				if (OnTimeoutHandler != null)
					OnTimeoutHandler (this.sender, new global::System.EventArgs ());
			}

			public global::System.EventHandler OnWaitingForCardSwipeHandler;

			public void OnWaitingForCardSwipe ()
			{
				if (OnWaitingForCardSwipeHandler != null)
					OnWaitingForCardSwipeHandler (this.sender, new global::System.EventArgs ());
			}

			public global::System.EventHandler OnWaitingForDeviceHandler;

			public void OnWaitingForDevice ()
			{
				if (OnWaitingForDeviceHandler != null)
					OnWaitingForDeviceHandler (this.sender, new global::System.EventArgs ());
			}

			/// <summary>
			/// Returns true only when all twelve handler fields are null, that is, when no callback
			/// would reach any handler. A null value throws NullReferenceException on the first
			/// field access.
			/// </summary>
			internal static bool __IsEmpty (IReaderStateChangedListenerImplementor value)
			{
				return value.OnCardSwipeDetectedHandler == null && value.OnDecodeCompletedHandler == null && value.OnDecodeErrorHandler == null && value.OnDecodingStartHandler == null && value.OnDevicePluggedHandler == null && value.OnDeviceUnpluggedHandler == null && value.OnErrorHandler == null && value.OnInterruptedHandler == null && value.OnNoDeviceDetectedHandler == null && value.OnTimeoutHandler == null && value.OnWaitingForCardSwipeHandler == null && value.OnWaitingForDeviceHandler == null;
			}
		}

		/// <summary>
		/// Managed form of the Java ReaderStateChangedListener. The Register attribute names
		/// IReaderStateChangedListenerInvoker as the wrapper for Java implementations, and each
		/// method's attribute names the invoker's handler getter that routes Java calls to a
		/// managed implementation.
		/// </summary>
		[global::Android.Runtime.Register ("net/renvedex/reader/ReaderController$ReaderStateChangedListener", "", "Net.Renvedex.Reader.ReaderController/IReaderStateChangedListenerInvoker")]
		public interface IReaderStateChangedListener : IJavaObject, IDisposable {

			[global::Android.Runtime.Register ("onCardSwipeDetected", "()V", "GetOnCardSwipeDetectedHandler:Net.Renvedex.Reader.ReaderController/IReaderStateChangedListenerInvoker, MyReaderController")]
			void OnCardSwipeDetected ();

			/// <summary>
			/// The signature order is three strings, two ints, then three strings. The p0 to p7
			/// numbering follows that order in the invoker, the implementor and
			/// DecodeCompletedEventArgs.
			/// </summary>
			[global::Android.Runtime.Register ("onDecodeCompleted", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetOnDecodeCompleted_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Net.Renvedex.Reader.ReaderController/IReaderStateChangedListenerInvoker, MyReaderController")]
			void OnDecodeCompleted (string p0, string p1, string p2, int p3, int p4, string p5, string p6, string p7);

			/// <summary>
			/// Receives one of the DecodeResult constants from Java; the value wraps the Java enum
			/// object.
			/// </summary>
			[global::Android.Runtime.Register ("onDecodeError", "(Lnet/renvedex/reader/ReaderController$DecodeResult;)V", "GetOnDecodeError_Lnet_renvedex_reader_ReaderController_DecodeResult_Handler:Net.Renvedex.Reader.ReaderController/IReaderStateChangedListenerInvoker, MyReaderController")]
			void OnDecodeError (global::Net.Renvedex.Reader.ReaderController.DecodeResult p0);

			[global::Android.Runtime.Register ("onDecodingStart", "()V", "GetOnDecodingStartHandler:Net.Renvedex.Reader.ReaderController/IReaderStateChangedListenerInvoker, MyReaderController")]
			void OnDecodingStart ();

			[global::Android.Runtime.Register ("onDevicePlugged", "()V", "GetOnDevicePluggedHandler:Net.Renvedex.Reader.ReaderController/IReaderStateChangedListenerInvoker, MyReaderController")]
			void OnDevicePlugged ();

			[global::Android.Runtime.Register ("onDeviceUnplugged", "()V", "GetOnDeviceUnpluggedHandler:Net.Renvedex.Reader.ReaderController/IReaderStateChangedListenerInvoker, MyReaderController")]
			void OnDeviceUnplugged ();

			[global::Android.Runtime.Register ("onError", "(Ljava/lang/String;)V", "GetOnError_Ljava_lang_String_Handler:Net.Renvedex.Reader.ReaderController/IReaderStateChangedListenerInvoker, MyReaderController")]
			void OnError (string p0);

			[global::Android.Runtime.Register ("onInterrupted", "()V", "GetOnInterruptedHandler:Net.Renvedex.Reader.ReaderController/IReaderStateChangedListenerInvoker, MyReaderController")]
			void OnInterrupted ();

			[global::Android.Runtime.Register ("onNoDeviceDetected", "()V", "GetOnNoDeviceDetectedHandler:Net.Renvedex.Reader.ReaderController/IReaderStateChangedListenerInvoker, MyReaderController")]
			void OnNoDeviceDetected ();

			[global::Android.Runtime.Register ("onTimeout", "()V", "GetOnTimeoutHandler:Net.Renvedex.Reader.ReaderController/IReaderStateChangedListenerInvoker, MyReaderController")]
			void OnTimeout ();

			[global::Android.Runtime.Register ("onWaitingForCardSwipe", "()V", "GetOnWaitingForCardSwipeHandler:Net.Renvedex.Reader.ReaderController/IReaderStateChangedListenerInvoker, MyReaderController")]
			void OnWaitingForCardSwipe ();

			[global::Android.Runtime.Register ("onWaitingForDevice", "()V", "GetOnWaitingForDeviceHandler:Net.Renvedex.Reader.ReaderController/IReaderStateChangedListenerInvoker, MyReaderController")]
			void OnWaitingForDevice ();

		}
	}
}
