/*
 * Lets managed code and Java exchange the events of the Java uniMagReaderMsg type through JNI, in
 * both directions. For calls from managed code to Java, the constructor checks the handle against
 * java_class_ref, then keeps a global reference to the object's own class in class_ref. Each
 * public method uses class_ref to look up its Java method ID once, cached per instance. It turns
 * string and array arguments into JNI local references, makes the call and then deletes those
 * references. For calls from Java to managed code, each static n_ callback finds the managed peer
 * without taking ownership, converts the arguments and calls the matching interface method.
 * Dispose releases class_ref, so no Java method can be called afterwards.
 */
using System;
using Android.Runtime;

namespace MilaRex.MSR.UniMag {
	/// <summary>
	/// Names the Java type this wrapper binds to, and asks that no Java callable wrapper be
	/// generated for this class.
	/// </summary>
	[global::Android.Runtime.Register ("MilaRex/MSR/uniMag/uniMagReaderMsg", DoNotGenerateAcw=true)]
	internal class IUniMagReaderMsgInvoker : global::Java.Lang.Object, global::MilaRex.MSR.UniMag.IUniMagReaderMsg {

		/// <summary>
		/// Returns the managed peer for handle as the interface type; transfer says whether
		/// ownership of the JNI reference passes to the peer.
		/// </summary>
		public static new IUniMagReaderMsg GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.IUniMagReaderMsg> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument list, so a handle to an object that is not an
		/// instance of the Java type throws InvalidCastException before any peer exists; the
		/// message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "MilaRex.MSR.uniMag.uniMagReaderMsg"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before the base class lets go of the object handle;
		/// setting the field to zero keeps a second Dispose from deleting the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUniMagReaderMsgInvoker (IntPtr handle, JniHandleOwnership transfer) : base (
				Validate (handle),
				transfer)
		{
			// GetObjectClass returns the object's runtime class, which can be a subclass of
			// java_class_ref, so later method lookups find overriding methods; a global reference
			// is kept because the local one is valid only in the current native frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Exposes class_ref, so it reads zero once the instance has been disposed.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IUniMagReaderMsgInvoker); }
		}

		/// <summary>
		/// Shared by all instances and built on first request, so the native wrapper for this
		/// callback is created only once.
		/// </summary>
		static Delegate cb_getUserGrant_ILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate takes the JNI environment, the Java object, an int and a jstring handle and
		/// returns bool, which matches the Java signature "(ILjava/lang/String;)Z".
		/// </summary>
		static Delegate GetGetUserGrant_ILjava_lang_String_Handler ()
		{
			if (cb_getUserGrant_ILjava_lang_String_ == null)
				cb_getUserGrant_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool>) n_GetUserGrant_ILjava_lang_String_);
			return cb_getUserGrant_ILjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry: finds the peer without taking ownership, copies the jstring into
		/// a managed string and returns the handler's bool to Java.
		/// </summary>
		static bool n_GetUserGrant_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::MilaRex.MSR.UniMag.IUniMagReaderMsg __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.IUniMagReaderMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.GetUserGrant (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for this instance; zero means getUserGrant has not yet been looked up on
		/// class_ref.
		/// </summary>
		IntPtr id_getUserGrant_ILjava_lang_String_;
		/// <summary>
		/// For example, GetUserGrant(3, "x") looks up the ID on its first call, makes a jstring for
		/// "x", calls getUserGrant with 3 and that jstring, deletes the jstring and returns Java's
		/// boolean.
		/// </summary>
		public unsafe bool GetUserGrant (int p0, string p1)
		{
			if (id_getUserGrant_ILjava_lang_String_ == IntPtr.Zero)
				id_getUserGrant_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getUserGrant", "(ILjava/lang/String;)Z");
			// The jstring is a local reference and is deleted after the call; otherwise each call
			// would leave one more entry in the JNI local reference table until the native frame
			// ends.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_getUserGrant_ILjava_lang_String_, new JValue (p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		static Delegate cb_onReceiveMsgAutoConfigCompleted_LIDTech_MSR_XMLManager_StructConfigParameters_;
#pragma warning disable 0169
		static Delegate GetOnReceiveMsgAutoConfigCompleted_LIDTech_MSR_XMLManager_StructConfigParameters_Handler ()
		{
			if (cb_onReceiveMsgAutoConfigCompleted_LIDTech_MSR_XMLManager_StructConfigParameters_ == null)
				cb_onReceiveMsgAutoConfigCompleted_LIDTech_MSR_XMLManager_StructConfigParameters_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceiveMsgAutoConfigCompleted_LIDTech_MSR_XMLManager_StructConfigParameters_);
			return cb_onReceiveMsgAutoConfigCompleted_LIDTech_MSR_XMLManager_StructConfigParameters_;
		}

		/// <summary>
		/// The Java config object arrives as a handle and is wrapped as StructConfigParameters; the
		/// call returns nothing to Java.
		/// </summary>
		static void n_OnReceiveMsgAutoConfigCompleted_LIDTech_MSR_XMLManager_StructConfigParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::MilaRex.MSR.UniMag.IUniMagReaderMsg __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.IUniMagReaderMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves ownership of the Java reference with the caller, so the wrapper
			// does not delete it.
			global::MilaRex.MSR.XMLManager.StructConfigParameters p0 = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveMsgAutoConfigCompleted (p0);
		}
#pragma warning restore 0169

		IntPtr id_onReceiveMsgAutoConfigCompleted_LIDTech_MSR_XMLManager_StructConfigParameters_;
		public unsafe void OnReceiveMsgAutoConfigCompleted (global::MilaRex.MSR.XMLManager.StructConfigParameters p0)
		{
			if (id_onReceiveMsgAutoConfigCompleted_LIDTech_MSR_XMLManager_StructConfigParameters_ == IntPtr.Zero)
				id_onReceiveMsgAutoConfigCompleted_LIDTech_MSR_XMLManager_StructConfigParameters_ = JNIEnv.GetMethodID (class_ref, "onReceiveMsgAutoConfigCompleted", "(LIDTech/MSR/XMLManager/StructConfigParameters;)V");
			// p0 already wraps a Java object, so no local reference is made here and there is
			// nothing to delete after the call.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onReceiveMsgAutoConfigCompleted_LIDTech_MSR_XMLManager_StructConfigParameters_, new JValue (p0));
		}

		/// <summary>
		/// One of two onReceiveMsgAutoConfigProgress overloads; each has its own delegate and
		/// method ID cache, because the JNI signatures "(I)V" and "(IDLjava/lang/String;)V" name
		/// two different Java methods.
		/// </summary>
		static Delegate cb_onReceiveMsgAutoConfigProgress_I;
#pragma warning disable 0169
		static Delegate GetOnReceiveMsgAutoConfigProgress_IHandler ()
		{
			if (cb_onReceiveMsgAutoConfigProgress_I == null)
				cb_onReceiveMsgAutoConfigProgress_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnReceiveMsgAutoConfigProgress_I);
			return cb_onReceiveMsgAutoConfigProgress_I;
		}

		static void n_OnReceiveMsgAutoConfigProgress_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::MilaRex.MSR.UniMag.IUniMagReaderMsg __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.IUniMagReaderMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveMsgAutoConfigProgress (p0);
		}
#pragma warning restore 0169

		IntPtr id_onReceiveMsgAutoConfigProgress_I;
		public unsafe void OnReceiveMsgAutoConfigProgress (int p0)
		{
			if (id_onReceiveMsgAutoConfigProgress_I == IntPtr.Zero)
				id_onReceiveMsgAutoConfigProgress_I = JNIEnv.GetMethodID (class_ref, "onReceiveMsgAutoConfigProgress", "(I)V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onReceiveMsgAutoConfigProgress_I, new JValue (p0));
		}

		static Delegate cb_onReceiveMsgAutoConfigProgress_IDLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnReceiveMsgAutoConfigProgress_IDLjava_lang_String_Handler ()
		{
			if (cb_onReceiveMsgAutoConfigProgress_IDLjava_lang_String_ == null)
				cb_onReceiveMsgAutoConfigProgress_IDLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, double, IntPtr>) n_OnReceiveMsgAutoConfigProgress_IDLjava_lang_String_);
			return cb_onReceiveMsgAutoConfigProgress_IDLjava_lang_String_;
		}

		static void n_OnReceiveMsgAutoConfigProgress_IDLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, double p1, IntPtr native_p2)
		{
			global::MilaRex.MSR.UniMag.IUniMagReaderMsg __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.IUniMagReaderMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveMsgAutoConfigProgress (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onReceiveMsgAutoConfigProgress_IDLjava_lang_String_;
		/// <summary>
		/// The int and the double go straight into JValue; only the string needs a local reference,
		/// which is released after the call.
		/// </summary>
		public unsafe void OnReceiveMsgAutoConfigProgress (int p0, double p1, string p2)
		{
			if (id_onReceiveMsgAutoConfigProgress_IDLjava_lang_String_ == IntPtr.Zero)
				id_onReceiveMsgAutoConfigProgress_IDLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onReceiveMsgAutoConfigProgress", "(IDLjava/lang/String;)V");
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onReceiveMsgAutoConfigProgress_IDLjava_lang_String_, new JValue (p0), new JValue (p1), new JValue (native_p2));
			JNIEnv.DeleteLocalRef (native_p2);
		}

		static Delegate cb_onReceiveMsgCardData_BarrayB;
#pragma warning disable 0169
		static Delegate GetOnReceiveMsgCardData_BarrayBHandler ()
		{
			if (cb_onReceiveMsgCardData_BarrayB == null)
				cb_onReceiveMsgCardData_BarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte, IntPtr>) n_OnReceiveMsgCardData_BarrayB);
			return cb_onReceiveMsgCardData_BarrayB;
		}

		/// <summary>
		/// sbyte matches the signed Java byte in "(B[B)V". GetArray copies the Java byte[] into a
		/// new managed array. After the handler returns, CopyArray writes the managed contents
		/// back, so changes the handler makes in place reach the Java array. A null array skips the
		/// write-back.
		/// </summary>
		static void n_OnReceiveMsgCardData_BarrayB (IntPtr jnienv, IntPtr native__this, sbyte p0, IntPtr native_p1)
		{
			global::MilaRex.MSR.UniMag.IUniMagReaderMsg __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.IUniMagReaderMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnReceiveMsgCardData (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		IntPtr id_onReceiveMsgCardData_BarrayB;
		/// <summary>
		/// The managed array is copied into a new Java array for the call, and Java's changes to it
		/// are copied back into p1 afterwards.
		/// </summary>
		public unsafe void OnReceiveMsgCardData (sbyte p0, byte[] p1)
		{
			if (id_onReceiveMsgCardData_BarrayB == IntPtr.Zero)
				id_onReceiveMsgCardData_BarrayB = JNIEnv.GetMethodID (class_ref, "onReceiveMsgCardData", "(B[B)V");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onReceiveMsgCardData_BarrayB, new JValue (p0), new JValue (native_p1));
			// Copy-back and release of the Java array happen only when p1 is not null.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_onReceiveMsgCommandResult_IarrayB;
#pragma warning disable 0169
		static Delegate GetOnReceiveMsgCommandResult_IarrayBHandler ()
		{
			if (cb_onReceiveMsgCommandResult_IarrayB == null)
				cb_onReceiveMsgCommandResult_IarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnReceiveMsgCommandResult_IarrayB);
			return cb_onReceiveMsgCommandResult_IarrayB;
		}

		/// <summary>
		/// Same in-place round trip as the card data callback: the int result code passes by value,
		/// and the byte[] is copied in, handled, then written back to the Java array.
		/// </summary>
		static void n_OnReceiveMsgCommandResult_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::MilaRex.MSR.UniMag.IUniMagReaderMsg __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.IUniMagReaderMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnReceiveMsgCommandResult (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		IntPtr id_onReceiveMsgCommandResult_IarrayB;
		/// <summary>
		/// p1 is copied to a Java array, and after the call its Java contents are copied back into
		/// p1 when p1 is not null.
		/// </summary>
		public unsafe void OnReceiveMsgCommandResult (int p0, byte[] p1)
		{
			if (id_onReceiveMsgCommandResult_IarrayB == IntPtr.Zero)
				id_onReceiveMsgCommandResult_IarrayB = JNIEnv.GetMethodID (class_ref, "onReceiveMsgCommandResult", "(I[B)V");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onReceiveMsgCommandResult_IarrayB, new JValue (p0), new JValue (native_p1));
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_onReceiveMsgConnected;
#pragma warning disable 0169
		static Delegate GetOnReceiveMsgConnectedHandler ()
		{
			if (cb_onReceiveMsgConnected == null)
				cb_onReceiveMsgConnected = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnReceiveMsgConnected);
			return cb_onReceiveMsgConnected;
		}

		/// <summary>
		/// Callbacks with no arguments only resolve the peer and forward the call.
		/// </summary>
		static void n_OnReceiveMsgConnected (IntPtr jnienv, IntPtr native__this)
		{
			global::MilaRex.MSR.UniMag.IUniMagReaderMsg __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.IUniMagReaderMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveMsgConnected ();
		}
#pragma warning restore 0169

		IntPtr id_onReceiveMsgConnected;
		/// <summary>
		/// With no arguments, the call needs only the cached method ID and the object handle.
		/// </summary>
		public unsafe void OnReceiveMsgConnected ()
		{
			if (id_onReceiveMsgConnected == IntPtr.Zero)
				id_onReceiveMsgConnected = JNIEnv.GetMethodID (class_ref, "onReceiveMsgConnected", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onReceiveMsgConnected);
		}

		static Delegate cb_onReceiveMsgDisconnected;
#pragma warning disable 0169
		static Delegate GetOnReceiveMsgDisconnectedHandler ()
		{
			if (cb_onReceiveMsgDisconnected == null)
				cb_onReceiveMsgDisconnected = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnReceiveMsgDisconnected);
			return cb_onReceiveMsgDisconnected;
		}

		static void n_OnReceiveMsgDisconnected (IntPtr jnienv, IntPtr native__this)
		{
			global::MilaRex.MSR.UniMag.IUniMagReaderMsg __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.IUniMagReaderMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveMsgDisconnected ();
		}
#pragma warning restore 0169

		IntPtr id_onReceiveMsgDisconnected;
		public unsafe void OnReceiveMsgDisconnected ()
		{
			if (id_onReceiveMsgDisconnected == IntPtr.Zero)
				id_onReceiveMsgDisconnected = JNIEnv.GetMethodID (class_ref, "onReceiveMsgDisconnected", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onReceiveMsgDisconnected);
		}

		static Delegate cb_onReceiveMsgFailureInfo_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnReceiveMsgFailureInfo_ILjava_lang_String_Handler ()
		{
			if (cb_onReceiveMsgFailureInfo_ILjava_lang_String_ == null)
				cb_onReceiveMsgFailureInfo_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnReceiveMsgFailureInfo_ILjava_lang_String_);
			return cb_onReceiveMsgFailureInfo_ILjava_lang_String_;
		}

		/// <summary>
		/// Converts the jstring to a managed string before forwarding it with the int code.
		/// </summary>
		static void n_OnReceiveMsgFailureInfo_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::MilaRex.MSR.UniMag.IUniMagReaderMsg __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.IUniMagReaderMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveMsgFailureInfo (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onReceiveMsgFailureInfo_ILjava_lang_String_;
		/// <summary>
		/// The string argument is turned into a local jstring for the call and deleted right after
		/// it.
		/// </summary>
		public unsafe void OnReceiveMsgFailureInfo (int p0, string p1)
		{
			if (id_onReceiveMsgFailureInfo_ILjava_lang_String_ == IntPtr.Zero)
				id_onReceiveMsgFailureInfo_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onReceiveMsgFailureInfo", "(ILjava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onReceiveMsgFailureInfo_ILjava_lang_String_, new JValue (p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_onReceiveMsgProcessingCardData;
#pragma warning disable 0169
		static Delegate GetOnReceiveMsgProcessingCardDataHandler ()
		{
			if (cb_onReceiveMsgProcessingCardData == null)
				cb_onReceiveMsgProcessingCardData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnReceiveMsgProcessingCardData);
			return cb_onReceiveMsgProcessingCardData;
		}

		static void n_OnReceiveMsgProcessingCardData (IntPtr jnienv, IntPtr native__this)
		{
			global::MilaRex.MSR.UniMag.IUniMagReaderMsg __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.IUniMagReaderMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveMsgProcessingCardData ();
		}
#pragma warning restore 0169

		IntPtr id_onReceiveMsgProcessingCardData;
		public unsafe void OnReceiveMsgProcessingCardData ()
		{
			if (id_onReceiveMsgProcessingCardData == IntPtr.Zero)
				id_onReceiveMsgProcessingCardData = JNIEnv.GetMethodID (class_ref, "onReceiveMsgProcessingCardData", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onReceiveMsgProcessingCardData);
		}

		static Delegate cb_onReceiveMsgSDCardDFailed_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnReceiveMsgSDCardDFailed_Ljava_lang_String_Handler ()
		{
			if (cb_onReceiveMsgSDCardDFailed_Ljava_lang_String_ == null)
				cb_onReceiveMsgSDCardDFailed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceiveMsgSDCardDFailed_Ljava_lang_String_);
			return cb_onReceiveMsgSDCardDFailed_Ljava_lang_String_;
		}

		/// <summary>
		/// The single string argument is copied out of Java before the handler runs; the Java
		/// reference stays owned by the caller.
		/// </summary>
		static void n_OnReceiveMsgSDCardDFailed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::MilaRex.MSR.UniMag.IUniMagReaderMsg __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.IUniMagReaderMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveMsgSDCardDFailed (p0);
		}
#pragma warning restore 0169

		IntPtr id_onReceiveMsgSDCardDFailed_Ljava_lang_String_;
		public unsafe void OnReceiveMsgSDCardDFailed (string p0)
		{
			if (id_onReceiveMsgSDCardDFailed_Ljava_lang_String_ == IntPtr.Zero)
				id_onReceiveMsgSDCardDFailed_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onReceiveMsgSDCardDFailed", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The jstring is the only argument, so the JValue array holds just that handle.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onReceiveMsgSDCardDFailed_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onReceiveMsgTimeout_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnReceiveMsgTimeout_Ljava_lang_String_Handler ()
		{
			if (cb_onReceiveMsgTimeout_Ljava_lang_String_ == null)
				cb_onReceiveMsgTimeout_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceiveMsgTimeout_Ljava_lang_String_);
			return cb_onReceiveMsgTimeout_Ljava_lang_String_;
		}

		static void n_OnReceiveMsgTimeout_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::MilaRex.MSR.UniMag.IUniMagReaderMsg __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.IUniMagReaderMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveMsgTimeout (p0);
		}
#pragma warning restore 0169

		IntPtr id_onReceiveMsgTimeout_Ljava_lang_String_;
		/// <summary>
		/// Same pattern as OnReceiveMsgSDCardDFailed: look the ID up once, make a jstring, call,
		/// then delete it.
		/// </summary>
		public unsafe void OnReceiveMsgTimeout (string p0)
		{
			if (id_onReceiveMsgTimeout_Ljava_lang_String_ == IntPtr.Zero)
				id_onReceiveMsgTimeout_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onReceiveMsgTimeout", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onReceiveMsgTimeout_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onReceiveMsgToConnect;
#pragma warning disable 0169
		static Delegate GetOnReceiveMsgToConnectHandler ()
		{
			if (cb_onReceiveMsgToConnect == null)
				cb_onReceiveMsgToConnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnReceiveMsgToConnect);
			return cb_onReceiveMsgToConnect;
		}

		/// <summary>
		/// Resolves the peer and forwards the call; nothing is passed back to Java.
		/// </summary>
		static void n_OnReceiveMsgToConnect (IntPtr jnienv, IntPtr native__this)
		{
			global::MilaRex.MSR.UniMag.IUniMagReaderMsg __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.IUniMagReaderMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveMsgToConnect ();
		}
#pragma warning restore 0169

		IntPtr id_onReceiveMsgToConnect;
		public unsafe void OnReceiveMsgToConnect ()
		{
			if (id_onReceiveMsgToConnect == IntPtr.Zero)
				id_onReceiveMsgToConnect = JNIEnv.GetMethodID (class_ref, "onReceiveMsgToConnect", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onReceiveMsgToConnect);
		}

		static Delegate cb_onReceiveMsgToSwipeCard;
#pragma warning disable 0169
		static Delegate GetOnReceiveMsgToSwipeCardHandler ()
		{
			if (cb_onReceiveMsgToSwipeCard == null)
				cb_onReceiveMsgToSwipeCard = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnReceiveMsgToSwipeCard);
			return cb_onReceiveMsgToSwipeCard;
		}

		static void n_OnReceiveMsgToSwipeCard (IntPtr jnienv, IntPtr native__this)
		{
			global::MilaRex.MSR.UniMag.IUniMagReaderMsg __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.IUniMagReaderMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveMsgToSwipeCard ();
		}
#pragma warning restore 0169

		IntPtr id_onReceiveMsgToSwipeCard;
		/// <summary>
		/// Both OnReceiveMsgToConnect and OnReceiveMsgToSwipeCard take no arguments, so they
		/// allocate no JNI references.
		/// </summary>
		public unsafe void OnReceiveMsgToSwipeCard ()
		{
			if (id_onReceiveMsgToSwipeCard == IntPtr.Zero)
				id_onReceiveMsgToSwipeCard = JNIEnv.GetMethodID (class_ref, "onReceiveMsgToSwipeCard", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onReceiveMsgToSwipeCard);
		}

		/// <summary>
		/// Looked up once when the type is initialized and shared by all instances; Validate checks
		/// against this class, while method lookups use the per-instance class_ref.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("MilaRex/MSR/uniMag/uniMagReaderMsg");

		/// <summary>
		/// A global reference owned by this instance and set in the constructor; every GetMethodID
		/// lookup depends on it, and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;
	}
}
