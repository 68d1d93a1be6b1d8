/*
 * Exposes the Java class registered as uniMagReader, and two nested Java enums, to managed code
 * through JNI. Each member resolves the Java class once, caches its method or field ID on first
 * use, and forwards the call with its arguments converted to JNI values. Calls use ordinary
 * virtual dispatch when the instance is exactly UniMagReader. For a managed subclass they go
 * non-virtually through the Java class, so the Java implementation still runs when the subclass
 * overrides the member. Every instance member also has a lazily built handler delegate and an n_
 * callback, which let Java invoke a managed override after converting raw JNI handles into managed
 * objects. Strings sent to Java are created as local references and deleted after the call, while
 * object results are handed to GetObject, which takes over the returned local reference.
 */
using System;

using Android.Runtime;

namespace MilaRex.MSR
{
	namespace UniMag
	{
		[global::Android.Runtime.Register ("MilaRex/MSR/uniMag/uniMagReader", DoNotGenerateAcw=true)]
		public class UniMagReader : global::Java.Lang.Object
		{
			/// <summary>
			/// Filled by FindClass on the first read of class_ref and reused afterwards, so the
			/// class lookup by name happens only once per process while the handle stays non-zero.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Every method-ID lookup, constructor call and non-virtual call below goes through
			/// this property, so the Java class is resolved lazily by the first member used rather
			/// than when the managed type loads.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("MilaRex/MSR/uniMag/uniMagReader", ref java_class_handle);
				}
			}

			/// <summary>
			/// Paired with ThresholdType in each wrapper: for a managed subclass, calls go
			/// non-virtually against this class, so the Java implementation runs instead of the
			/// subclass's Java-side override calling back into managed code again.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared with GetType() in every wrapper; equality means the object is a plain
			/// UniMagReader with no managed override, so ordinary virtual JNI dispatch is correct
			/// and cheaper.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (UniMagReader); }
			}

			/// <summary>
			/// Used by the runtime to wrap a Java object that already exists; transfer decides
			/// whether this wrapper takes over the passed reference or leaves it with the caller,
			/// so passing the wrong mode leaks or double-frees it.
			/// </summary>
			protected UniMagReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached JNI ID of the three-argument Java constructor; zero means it has not been
			/// looked up yet, and it is filled only on the path that constructs the base class
			/// directly.
			/// </summary>
			static IntPtr id_ctor_LIDTech_MSR_uniMag_uniMagReaderMsg_Landroid_content_Context_Z;
			[global::Android.Runtime.Register (".ctor", "(LIDTech/MSR/uniMag/uniMagReaderMsg;Landroid/content/Context;Z)V", "")]
			public unsafe UniMagReader (global::MilaRex.MSR.UniMag.IUniMagReaderMsg p0, global::Android.Content.Context p1, bool p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base constructor received no handle, so a non-zero Handle here means a Java
				// peer was attached while the base was being built, for example when Java created
				// the object first; making a second Java instance would orphan that peer.
				if (Handle != IntPtr.Zero)
					return;

				// JNI signature of the three-argument constructor: the message-callback object,
				// the Context and a boolean; CreateInstance uses it to pick the matching
				// constructor on the subclass's own Java type.
				const string __id = "(LIDTech/MSR/uniMag/uniMagReaderMsg;Landroid/content/Context;Z)V";

				// A managed subclass has its own Java peer type, so the Java object is created
				// from GetType() instead of class_ref; creating the base Java class here would
				// leave the subclass's overrides unreachable from Java.
				if (GetType () != typeof (UniMagReader)) {
					SetHandle (
							JNIEnv.CreateInstance (GetType (), __id, new JValue (p0), new JValue (p1), new JValue (p2)),
							JniHandleOwnership.TransferLocalRef);
					return;
				}

				// The constructor ID is looked up once and reused by every later construction of
				// the base class.
				if (id_ctor_LIDTech_MSR_uniMag_uniMagReaderMsg_Landroid_content_Context_Z == IntPtr.Zero)
					id_ctor_LIDTech_MSR_uniMag_uniMagReaderMsg_Landroid_content_Context_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(LIDTech/MSR/uniMag/uniMagReaderMsg;Landroid/content/Context;Z)V");
				// NewObject returns a local reference and TransferLocalRef lets SetHandle take it
				// over, so no separate DeleteLocalRef is needed; each JValue carries the callback
				// object, the Context and the flag in signature order.
				SetHandle (
						JNIEnv.NewObject (class_ref, id_ctor_LIDTech_MSR_uniMag_uniMagReaderMsg_Landroid_content_Context_Z, new JValue (p0), new JValue (p1), new JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached JNI ID of the two-argument Java constructor, which takes the callback object
			/// and the Context but no boolean; kept apart from the three-argument ID because the
			/// two signatures resolve to different constructors.
			/// </summary>
			static IntPtr id_ctor_LIDTech_MSR_uniMag_uniMagReaderMsg_Landroid_content_Context_;
			[global::Android.Runtime.Register (".ctor", "(LIDTech/MSR/uniMag/uniMagReaderMsg;Landroid/content/Context;)V", "")]
			public unsafe UniMagReader (global::MilaRex.MSR.UniMag.IUniMagReaderMsg p0, global::Android.Content.Context p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// As in the other constructor, a Handle set during base construction means the
				// Java side already owns a peer for this object, so nothing more is created.
				if (Handle != IntPtr.Zero)
					return;

				// Signature passed to CreateInstance so a subclass's Java type is built through
				// its two-argument constructor.
				const string __id = "(LIDTech/MSR/uniMag/uniMagReaderMsg;Landroid/content/Context;)V";

				// Only exact UniMagReader instances fall through to the cached constructor ID
				// below; any subclass is created from its own Java type.
				if (GetType () != typeof (UniMagReader)) {
					SetHandle (
							JNIEnv.CreateInstance (GetType (), __id, new JValue (p0), new JValue (p1)),
							JniHandleOwnership.TransferLocalRef);
					return;
				}

				if (id_ctor_LIDTech_MSR_uniMag_uniMagReaderMsg_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_LIDTech_MSR_uniMag_uniMagReaderMsg_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(LIDTech/MSR/uniMag/uniMagReaderMsg;Landroid/content/Context;)V");
				// The local reference from NewObject becomes this wrapper's handle; p0 and p1 are
				// passed as the handles of their Java peers.
				SetHandle (
						JNIEnv.NewObject (class_ref, id_ctor_LIDTech_MSR_uniMag_uniMagReaderMsg_Landroid_content_Context_, new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate the runtime binds as the native body of getAttachedReaderType when a
			/// managed subclass overrides AttachedReaderType; it stays null until the factory below
			/// first runs.
			/// </summary>
			static Delegate cb_getAttachedReaderType;

			/// <summary>
			/// Named as the third argument of the Register attribute on the getter, so the runtime
			/// finds it by name; creating the delegate once keeps one instance for all
			/// registrations.
			/// </summary>
			static Delegate GetGetAttachedReaderTypeHandler ()
			{
				if (cb_getAttachedReaderType == null)
					cb_getAttachedReaderType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAttachedReaderType);
				return cb_getAttachedReaderType;
			}

			/// <summary>
			/// Entry point when Java calls getAttachedReaderType on an object whose Java type was
			/// created for a managed subclass; it looks up the managed wrapper for the Java this
			/// and runs the managed property, which may be an override.
			/// </summary>
			static IntPtr n_GetAttachedReaderType (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer because the reference passed by JNI belongs to the calling frame;
				// taking it over would free a reference the caller still uses.
				global::MilaRex.MSR.UniMag.UniMagReader __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Java expects an object reference back, so the managed ReaderType is turned into
				// a fresh local reference that Java then owns.
				return JNIEnv.ToLocalJniHandle (__this.AttachedReaderType);
			}
			/// <summary>
			/// Cached ID of getAttachedReaderType; zero until the getter first runs.
			/// </summary>
			static IntPtr id_getAttachedReaderType;
			public unsafe virtual global::MilaRex.MSR.UniMag.UniMagReader.ReaderType AttachedReaderType {
				// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='uniMagReader']/method[@name='getAttachedReaderType' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getAttachedReaderType", "()LIDTech/MSR/uniMag/uniMagReader$ReaderType;", "GetGetAttachedReaderTypeHandler")]
				get {
					// The lookup uses class_ref, so the ID belongs to the base Java class and
					// serves both virtual and non-virtual calls below.
					if (id_getAttachedReaderType == IntPtr.Zero)
						id_getAttachedReaderType = JNIEnv.GetMethodID (class_ref, "getAttachedReaderType", "()LIDTech/MSR/uniMag/uniMagReader$ReaderType;");
					// The Java result is a local reference that GetObject takes over with
					// TransferLocalRef and wraps as a ReaderType; if Java returns null the call
					// has no enum to wrap.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader.ReaderType>(JNIEnv.CallObjectMethod (Handle, id_getAttachedReaderType), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader.ReaderType>(JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getAttachedReaderType), JniHandleOwnership.TransferLocalRef);
				}
			}


			/// <summary>
			/// Handler delegate for getInfoManufacture, built on demand when a managed subclass's
			/// Java peer registers its native methods.
			/// </summary>
			static Delegate cb_getInfoManufacture;

			static Delegate GetGetInfoManufactureHandler ()
			{
				if (cb_getInfoManufacture == null)
					cb_getInfoManufacture = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInfoManufacture);
				return cb_getInfoManufacture;
			}

			/// <summary>
			/// Returns the managed property value to Java; NewString makes a new Java string local
			/// reference from the managed string for the JNI caller.
			/// </summary>
			static IntPtr n_GetInfoManufacture (IntPtr jnienv, IntPtr native__this)
			{
				global::MilaRex.MSR.UniMag.UniMagReader __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.InfoManufacture);
			}
			/// <summary>
			/// Cached ID of getInfoManufacture, shared by every instance and filled on the first
			/// read of InfoManufacture.
			/// </summary>
			static IntPtr id_getInfoManufacture;
			public unsafe virtual string InfoManufacture {
				// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='uniMagReader']/method[@name='getInfoManufacture' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getInfoManufacture", "()Ljava/lang/String;", "GetGetInfoManufactureHandler")]
				get {
					if (id_getInfoManufacture == IntPtr.Zero)
						id_getInfoManufacture = JNIEnv.GetMethodID (class_ref, "getInfoManufacture", "()Ljava/lang/String;");
					// GetString with TransferLocalRef copies the returned Java string into a
					// managed string and releases the local reference, so repeated reads do not
					// fill the local reference table.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getInfoManufacture), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getInfoManufacture), JniHandleOwnership.TransferLocalRef);
				}
			}


			/// <summary>
			/// Handler delegate for getInfoModel; like the others it exists only to route Java
			/// calls into a managed override.
			/// </summary>
			static Delegate cb_getInfoModel;

			static Delegate GetGetInfoModelHandler ()
			{
				if (cb_getInfoModel == null)
					cb_getInfoModel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInfoModel);
				return cb_getInfoModel;
			}

			/// <summary>
			/// Same shape as the manufacturer callback: the managed wrapper is found without taking
			/// ownership of the reference, and the string result goes back as a new Java string.
			/// </summary>
			static IntPtr n_GetInfoModel (IntPtr jnienv, IntPtr native__this)
			{
				global::MilaRex.MSR.UniMag.UniMagReader __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.InfoModel);
			}
			/// <summary>
			/// Cached ID of getInfoModel; a zero value triggers the lookup on the next read.
			/// </summary>
			static IntPtr id_getInfoModel;
			public unsafe virtual string InfoModel {
				// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='uniMagReader']/method[@name='getInfoModel' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getInfoModel", "()Ljava/lang/String;", "GetGetInfoModelHandler")]
				get {
					if (id_getInfoModel == IntPtr.Zero)
						id_getInfoModel = JNIEnv.GetMethodID (class_ref, "getInfoModel", "()Ljava/lang/String;");
					// Both branches return the same converted string; they differ only in whether
					// Java's virtual dispatch or the base Java implementation is used.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getInfoModel), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getInfoModel), JniHandleOwnership.TransferLocalRef);
				}
			}


			/// <summary>
			/// Handler for isReaderConnected; its delegate type returns bool because a JNI boolean
			/// needs no reference handling.
			/// </summary>
			static Delegate cb_isReaderConnected;

			static Delegate GetIsReaderConnectedHandler ()
			{
				if (cb_isReaderConnected == null)
					cb_isReaderConnected = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsReaderConnected);
				return cb_isReaderConnected;
			}

			/// <summary>
			/// The boolean from the managed property is returned to Java directly, with no
			/// conversion or reference to release.
			/// </summary>
			static bool n_IsReaderConnected (IntPtr jnienv, IntPtr native__this)
			{
				global::MilaRex.MSR.UniMag.UniMagReader __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsReaderConnected;
			}
			/// <summary>
			/// Cached ID of isReaderConnected, filled on first use of the property.
			/// </summary>
			static IntPtr id_isReaderConnected;
			public unsafe virtual bool IsReaderConnected {
				// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='uniMagReader']/method[@name='isReaderConnected' and count(parameter)=0]"
				[global::Android.Runtime.Register ("isReaderConnected", "()Z", "GetIsReaderConnectedHandler")]
				get {
					if (id_isReaderConnected == IntPtr.Zero)
						id_isReaderConnected = JNIEnv.GetMethodID (class_ref, "isReaderConnected", "()Z");
					// A primitive boolean result, so unlike the string getters there is no local
					// reference to take over or delete.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isReaderConnected);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isReaderConnected);
				}
			}


			/// <summary>
			/// Handler for isSwipeCardRunning, created the first time the runtime asks for it by
			/// name.
			/// </summary>
			static Delegate cb_isSwipeCardRunning;

			static Delegate GetIsSwipeCardRunningHandler ()
			{
				if (cb_isSwipeCardRunning == null)
					cb_isSwipeCardRunning = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSwipeCardRunning);
				return cb_isSwipeCardRunning;
			}

			/// <summary>
			/// Runs the managed IsSwipeCardRunning, which for a subclass may be an override, and
			/// hands its boolean back to Java.
			/// </summary>
			static bool n_IsSwipeCardRunning (IntPtr jnienv, IntPtr native__this)
			{
				global::MilaRex.MSR.UniMag.UniMagReader __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsSwipeCardRunning;
			}
			/// <summary>
			/// Cached ID of isSwipeCardRunning; the lookup needs the exact no-argument boolean
			/// signature, or the method would not be found.
			/// </summary>
			static IntPtr id_isSwipeCardRunning;
			public unsafe virtual bool IsSwipeCardRunning {
				// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='uniMagReader']/method[@name='isSwipeCardRunning' and count(parameter)=0]"
				[global::Android.Runtime.Register ("isSwipeCardRunning", "()Z", "GetIsSwipeCardRunningHandler")]
				get {
					if (id_isSwipeCardRunning == IntPtr.Zero)
						id_isSwipeCardRunning = JNIEnv.GetMethodID (class_ref, "isSwipeCardRunning", "()Z");
					// Plain UniMagReader objects dispatch virtually; subclasses call the base Java
					// method so an override that reads the base property does not loop through its
					// own callback.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isSwipeCardRunning);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isSwipeCardRunning);
				}
			}


			/// <summary>
			/// Handler for getSDKVersionInfo, bound to n_GetSDKVersionInfo through
			/// JNINativeWrapper.
			/// </summary>
			static Delegate cb_getSDKVersionInfo;

			static Delegate GetGetSDKVersionInfoHandler ()
			{
				if (cb_getSDKVersionInfo == null)
					cb_getSDKVersionInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSDKVersionInfo);
				return cb_getSDKVersionInfo;
			}

			/// <summary>
			/// Converts the managed string result back to a Java string local reference for the JNI
			/// caller.
			/// </summary>
			static IntPtr n_GetSDKVersionInfo (IntPtr jnienv, IntPtr native__this)
			{
				global::MilaRex.MSR.UniMag.UniMagReader __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.SDKVersionInfo);
			}
			/// <summary>
			/// Cached ID of getSDKVersionInfo; each Java method has its own cache field, so lookups
			/// for different members never interfere.
			/// </summary>
			static IntPtr id_getSDKVersionInfo;
			public unsafe virtual string SDKVersionInfo {
				// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='uniMagReader']/method[@name='getSDKVersionInfo' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getSDKVersionInfo", "()Ljava/lang/String;", "GetGetSDKVersionInfoHandler")]
				get {
					if (id_getSDKVersionInfo == IntPtr.Zero)
						id_getSDKVersionInfo = JNIEnv.GetMethodID (class_ref, "getSDKVersionInfo", "()Ljava/lang/String;");
					// The returned Java string is copied to managed memory and its local reference
					// freed before the value is returned.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSDKVersionInfo), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getSDKVersionInfo), JniHandleOwnership.TransferLocalRef);
				}
			}


			/// <summary>
			/// Handler for getXMLVersionInfo, reached only when Java calls the method on a
			/// subclass's Java peer.
			/// </summary>
			static Delegate cb_getXMLVersionInfo;

			static Delegate GetGetXMLVersionInfoHandler ()
			{
				if (cb_getXMLVersionInfo == null)
					cb_getXMLVersionInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetXMLVersionInfo);
				return cb_getXMLVersionInfo;
			}

			/// <summary>
			/// Mirrors the SDK version callback: managed wrapper lookup without ownership, then
			/// NewString for the result.
			/// </summary>
			static IntPtr n_GetXMLVersionInfo (IntPtr jnienv, IntPtr native__this)
			{
				global::MilaRex.MSR.UniMag.UniMagReader __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.XMLVersionInfo);
			}
			/// <summary>
			/// Cached ID of getXMLVersionInfo, looked up on the first property read.
			/// </summary>
			static IntPtr id_getXMLVersionInfo;
			public unsafe virtual string XMLVersionInfo {
				// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='uniMagReader']/method[@name='getXMLVersionInfo' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getXMLVersionInfo", "()Ljava/lang/String;", "GetGetXMLVersionInfoHandler")]
				get {
					if (id_getXMLVersionInfo == IntPtr.Zero)
						id_getXMLVersionInfo = JNIEnv.GetMethodID (class_ref, "getXMLVersionInfo", "()Ljava/lang/String;");
					// Returns a managed copy of the Java string; the Java local reference does not
					// outlive this call.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getXMLVersionInfo), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getXMLVersionInfo), JniHandleOwnership.TransferLocalRef);
				}
			}


			/// <summary>
			/// Handler for WriteLogIntoFile; its Action delegate takes the JNI environment, the
			/// Java this and the string argument, and returns nothing.
			/// </summary>
			static Delegate cb_WriteLogIntoFile_Ljava_lang_String_;

			static Delegate GetWriteLogIntoFile_Ljava_lang_String_Handler ()
			{
				if (cb_WriteLogIntoFile_Ljava_lang_String_ == null)
					cb_WriteLogIntoFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteLogIntoFile_Ljava_lang_String_);
				return cb_WriteLogIntoFile_Ljava_lang_String_;
			}

			/// <summary>
			/// Java passes the string as a raw reference, so it is converted to a managed string
			/// before the managed method, possibly an override, is called.
			/// </summary>
			static void n_WriteLogIntoFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::MilaRex.MSR.UniMag.UniMagReader __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// DoNotTransfer because the string reference belongs to the Java caller; the
				// managed copy is independent of it.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.WriteLogIntoFile (p0);
			}
			/// <summary>
			/// Cached ID of WriteLogIntoFile, looked up with the single-string void signature on
			/// first call.
			/// </summary>
			static IntPtr id_WriteLogIntoFile_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='uniMagReader']/method[@name='WriteLogIntoFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("WriteLogIntoFile", "(Ljava/lang/String;)V", "GetWriteLogIntoFile_Ljava_lang_String_Handler")]
			public unsafe virtual void WriteLogIntoFile (string p0)
			{
				if (id_WriteLogIntoFile_Ljava_lang_String_ == IntPtr.Zero)
					id_WriteLogIntoFile_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "WriteLogIntoFile", "(Ljava/lang/String;)V");
				// The managed string becomes a new Java string local reference that exists only
				// for this call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// Both branches pass the Java string handle as the one argument and expect no
				// result.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_WriteLogIntoFile_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_WriteLogIntoFile_Ljava_lang_String_, new JValue (native_p0));
				// Frees the temporary Java string once the call returns, so repeated logging does
				// not accumulate local references.
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Handler for connect, built on first request and reused afterwards.
			/// </summary>
			static Delegate cb_connect;

			static Delegate GetConnectHandler ()
			{
				if (cb_connect == null)
					cb_connect = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Connect);
				return cb_connect;
			}

			/// <summary>
			/// Forwards Java's call to the managed Connect and returns its boolean unchanged.
			/// </summary>
			static bool n_Connect (IntPtr jnienv, IntPtr native__this)
			{
				global::MilaRex.MSR.UniMag.UniMagReader __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Connect ();
			}
			/// <summary>
			/// Cached ID of connect; the no-argument boolean signature matches the Register
			/// attribute below.
			/// </summary>
			static IntPtr id_connect;
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='uniMagReader']/method[@name='connect' and count(parameter)=0]"
			[global::Android.Runtime.Register ("connect", "()Z", "GetConnectHandler")]
			public unsafe virtual bool Connect ()
			{
				if (id_connect == IntPtr.Zero)
					id_connect = JNIEnv.GetMethodID (class_ref, "connect", "()Z");
				// The boolean comes straight from the Java method; this wrapper adds no checks of
				// its own.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_connect);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_connect);
			}

			/// <summary>
			/// Handler for connectWithProfile; its delegate takes one object reference for the
			/// configuration argument.
			/// </summary>
			static Delegate cb_connectWithProfile_LIDTech_MSR_XMLManager_StructConfigParameters_;

			static Delegate GetConnectWithProfile_LIDTech_MSR_XMLManager_StructConfigParameters_Handler ()
			{
				if (cb_connectWithProfile_LIDTech_MSR_XMLManager_StructConfigParameters_ == null)
					cb_connectWithProfile_LIDTech_MSR_XMLManager_StructConfigParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ConnectWithProfile_LIDTech_MSR_XMLManager_StructConfigParameters_);
				return cb_connectWithProfile_LIDTech_MSR_XMLManager_StructConfigParameters_;
			}

			/// <summary>
			/// Wraps both Java references as managed objects before calling the managed
			/// ConnectWithProfile, and returns its boolean to Java.
			/// </summary>
			static bool n_ConnectWithProfile_LIDTech_MSR_XMLManager_StructConfigParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::MilaRex.MSR.UniMag.UniMagReader __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The configuration object is wrapped without taking ownership, because its
				// reference belongs to the Java caller for the length of the call.
				global::MilaRex.MSR.XMLManager.StructConfigParameters p0 = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.ConnectWithProfile (p0);
				return __ret;
			}
			/// <summary>
			/// Cached ID of connectWithProfile, whose signature takes a StructConfigParameters
			/// object and returns a boolean.
			/// </summary>
			static IntPtr id_connectWithProfile_LIDTech_MSR_XMLManager_StructConfigParameters_;
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='uniMagReader']/method[@name='connectWithProfile' and count(parameter)=1 and parameter[1][@type='MilaRex.MSR.XMLManager.StructConfigParameters']]"
			[global::Android.Runtime.Register ("connectWithProfile", "(LIDTech/MSR/XMLManager/StructConfigParameters;)Z", "GetConnectWithProfile_LIDTech_MSR_XMLManager_StructConfigParameters_Handler")]
			public unsafe virtual bool ConnectWithProfile (global::MilaRex.MSR.XMLManager.StructConfigParameters p0)
			{
				if (id_connectWithProfile_LIDTech_MSR_XMLManager_StructConfigParameters_ == IntPtr.Zero)
					id_connectWithProfile_LIDTech_MSR_XMLManager_StructConfigParameters_ = JNIEnv.GetMethodID (class_ref, "connectWithProfile", "(LIDTech/MSR/XMLManager/StructConfigParameters;)Z");
				// The argument goes to Java as its existing handle, so no new reference is created
				// and none has to be deleted afterwards.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_connectWithProfile_LIDTech_MSR_XMLManager_StructConfigParameters_, new JValue (p0));
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_connectWithProfile_LIDTech_MSR_XMLManager_StructConfigParameters_, new JValue (p0));
			}

			/// <summary>
			/// Handler for deleteLogs, whose delegate returns an int to match the Java method's int
			/// result.
			/// </summary>
			static Delegate cb_deleteLogs;

			static Delegate GetDeleteLogsHandler ()
			{
				if (cb_deleteLogs == null)
					cb_deleteLogs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DeleteLogs);
				return cb_deleteLogs;
			}

			/// <summary>
			/// Returns the integer from the managed DeleteLogs to Java unchanged.
			/// </summary>
			static int n_DeleteLogs (IntPtr jnienv, IntPtr native__this)
			{
				global::MilaRex.MSR.UniMag.UniMagReader __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.DeleteLogs ();
			}
			/// <summary>
			/// Cached ID of deleteLogs; its signature has no parameters and an int result.
			/// </summary>
			static IntPtr id_deleteLogs;
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='uniMagReader']/method[@name='deleteLogs' and count(parameter)=0]"
			[global::Android.Runtime.Register ("deleteLogs", "()I", "GetDeleteLogsHandler")]
			public unsafe virtual int DeleteLogs ()
			{
				if (id_deleteLogs == IntPtr.Zero)
					id_deleteLogs = JNIEnv.GetMethodID (class_ref, "deleteLogs", "()I");
				// CallIntMethod hands back the Java int as it is; the meaning of the number is
				// left to the Java implementation.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_deleteLogs);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_deleteLogs);
			}

			/// <summary>
			/// Handler for disconnect; an Action delegate because the Java method returns void.
			/// </summary>
			static Delegate cb_disconnect;

			static Delegate GetDisconnectHandler ()
			{
				if (cb_disconnect == null)
					cb_disconnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Disconnect);
				return cb_disconnect;
			}

			/// <summary>
			/// Runs the managed Disconnect for the Java object and returns nothing to Java.
			/// </summary>
			static void n_Disconnect (IntPtr jnienv, IntPtr native__this)
			{
				global::MilaRex.MSR.UniMag.UniMagReader __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Disconnect ();
			}
			/// <summary>
			/// Cached ID of disconnect, looked up on the first call.
			/// </summary>
			static IntPtr id_disconnect;
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='uniMagReader']/method[@name='disconnect' and count(parameter)=0]"
			[global::Android.Runtime.Register ("disconnect", "()V", "GetDisconnectHandler")]
			public unsafe virtual void Disconnect ()
			{
				if (id_disconnect == IntPtr.Zero)
					id_disconnect = JNIEnv.GetMethodID (class_ref, "disconnect", "()V");
				// A void call, so neither branch has a result or reference to release.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_disconnect);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_disconnect);
			}

			/// <summary>
			/// Handler for the no-argument getSupportStatus; the overload that takes a ReaderType
			/// has its own separate handler below.
			/// </summary>
			static Delegate cb_getSupportStatus;

			static Delegate GetGetSupportStatusHandler ()
			{
				if (cb_getSupportStatus == null)
					cb_getSupportStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSupportStatus);
				return cb_getSupportStatus;
			}

			/// <summary>
			/// Returns the managed SupportStatus to Java as a fresh local reference, which the Java
			/// caller then owns.
			/// </summary>
			static IntPtr n_GetSupportStatus (IntPtr jnienv, IntPtr native__this)
			{
				global::MilaRex.MSR.UniMag.UniMagReader __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.GetSupportStatus ());
			}
			/// <summary>
			/// Cached ID of the no-argument getSupportStatus; the overload is told apart only by
			/// its JNI signature, so each overload keeps its own cache field.
			/// </summary>
			static IntPtr id_getSupportStatus;
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='uniMagReader']/method[@name='getSupportStatus' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSupportStatus", "()LIDTech/MSR/uniMag/uniMagReader$SupportStatus;", "GetGetSupportStatusHandler")]
			public unsafe virtual global::MilaRex.MSR.UniMag.UniMagReader.SupportStatus GetSupportStatus ()
			{
				if (id_getSupportStatus == IntPtr.Zero)
					id_getSupportStatus = JNIEnv.GetMethodID (class_ref, "getSupportStatus", "()LIDTech/MSR/uniMag/uniMagReader$SupportStatus;");
				// The enum reference returned by Java is taken over by GetObject and wrapped as
				// SupportStatus.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader.SupportStatus>(JNIEnv.CallObjectMethod  (Handle, id_getSupportStatus), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader.SupportStatus>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getSupportStatus), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Handler for the getSupportStatus overload that takes a ReaderType; its delegate has
			/// an extra object-reference parameter.
			/// </summary>
			static Delegate cb_getSupportStatus_LIDTech_MSR_uniMag_uniMagReader_ReaderType_;

			static Delegate GetGetSupportStatus_LIDTech_MSR_uniMag_uniMagReader_ReaderType_Handler ()
			{
				if (cb_getSupportStatus_LIDTech_MSR_uniMag_uniMagReader_ReaderType_ == null)
					cb_getSupportStatus_LIDTech_MSR_uniMag_uniMagReader_ReaderType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSupportStatus_LIDTech_MSR_uniMag_uniMagReader_ReaderType_);
				return cb_getSupportStatus_LIDTech_MSR_uniMag_uniMagReader_ReaderType_;
			}

			/// <summary>
			/// Wraps the Java this and the ReaderType argument, calls the managed overload, and
			/// returns its result as a new local reference.
			/// </summary>
			static IntPtr n_GetSupportStatus_LIDTech_MSR_uniMag_uniMagReader_ReaderType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::MilaRex.MSR.UniMag.UniMagReader __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The ReaderType argument is wrapped without ownership, since its reference
				// belongs to the JNI caller.
				global::MilaRex.MSR.UniMag.UniMagReader.ReaderType p0 = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader.ReaderType> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The result is stored first and then returned, so the conversion to a JNI handle
				// happens before control leaves the callback.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetSupportStatus (p0));
				return __ret;
			}
			/// <summary>
			/// Cached ID of the ReaderType overload of getSupportStatus; the JNI signature, not the
			/// name, selects this overload.
			/// </summary>
			static IntPtr id_getSupportStatus_LIDTech_MSR_uniMag_uniMagReader_ReaderType_;
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='uniMagReader']/method[@name='getSupportStatus' and count(parameter)=1 and parameter[1][@type='MilaRex.MSR.uniMag.uniMagReader.ReaderType']]"
			[global::Android.Runtime.Register ("getSupportStatus", "(LIDTech/MSR/uniMag/uniMagReader$ReaderType;)LIDTech/MSR/uniMag/uniMagReader$SupportStatus;", "GetGetSupportStatus_LIDTech_MSR_uniMag_uniMagReader_ReaderType_Handler")]
			public unsafe virtual global::MilaRex.MSR.UniMag.UniMagReader.SupportStatus GetSupportStatus (global::MilaRex.MSR.UniMag.UniMagReader.ReaderType p0)
			{
				if (id_getSupportStatus_LIDTech_MSR_uniMag_uniMagReader_ReaderType_ == IntPtr.Zero)
					id_getSupportStatus_LIDTech_MSR_uniMag_uniMagReader_ReaderType_ = JNIEnv.GetMethodID (class_ref, "getSupportStatus", "(LIDTech/MSR/uniMag/uniMagReader$ReaderType;)LIDTech/MSR/uniMag/uniMagReader$SupportStatus;");
				// Passes the ReaderType handle as the only argument and wraps the returned
				// SupportStatus reference, taking it over.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader.SupportStatus>(JNIEnv.CallObjectMethod  (Handle, id_getSupportStatus_LIDTech_MSR_uniMag_uniMagReader_ReaderType_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader.SupportStatus>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getSupportStatus_LIDTech_MSR_uniMag_uniMagReader_ReaderType_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Handler for loadingConfigurationXMLFile; its delegate takes a boolean argument and
			/// returns a boolean.
			/// </summary>
			static Delegate cb_loadingConfigurationXMLFile_Z;

			static Delegate GetLoadingConfigurationXMLFile_ZHandler ()
			{
				if (cb_loadingConfigurationXMLFile_Z == null)
					cb_loadingConfigurationXMLFile_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool>) n_LoadingConfigurationXMLFile_Z);
				return cb_loadingConfigurationXMLFile_Z;
			}

			/// <summary>
			/// Passes the Java boolean straight to the managed method; primitive arguments need no
			/// wrapping or release.
			/// </summary>
			static bool n_LoadingConfigurationXMLFile_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::MilaRex.MSR.UniMag.UniMagReader __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.LoadingConfigurationXMLFile (p0);
			}
			/// <summary>
			/// Cached ID of loadingConfigurationXMLFile, looked up with a signature of one boolean
			/// in and a boolean out.
			/// </summary>
			static IntPtr id_loadingConfigurationXMLFile_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='uniMagReader']/method[@name='loadingConfigurationXMLFile' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("loadingConfigurationXMLFile", "(Z)Z", "GetLoadingConfigurationXMLFile_ZHandler")]
			public unsafe virtual bool LoadingConfigurationXMLFile (bool p0)
			{
				if (id_loadingConfigurationXMLFile_Z == IntPtr.Zero)
					id_loadingConfigurationXMLFile_Z = JNIEnv.GetMethodID (class_ref, "loadingConfigurationXMLFile", "(Z)Z");
				// The flag is wrapped in a JValue as a JNI boolean; the Java method's boolean
				// result is returned unchanged.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_loadingConfigurationXMLFile_Z, new JValue (p0));
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_loadingConfigurationXMLFile_Z, new JValue (p0));
			}

			/// <summary>
			/// Handler for registerListen, returning nothing to Java.
			/// </summary>
			static Delegate cb_registerListen;

			static Delegate GetRegisterListenHandler ()
			{
				if (cb_registerListen == null)
					cb_registerListen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RegisterListen);
				return cb_registerListen;
			}

			/// <summary>
			/// Runs the managed RegisterListen for the Java object; any override in a subclass
			/// takes effect here.
			/// </summary>
			static void n_RegisterListen (IntPtr jnienv, IntPtr native__this)
			{
				global::MilaRex.MSR.UniMag.UniMagReader __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.RegisterListen ();
			}
			/// <summary>
			/// Cached ID of registerListen, filled on the first call.
			/// </summary>
			static IntPtr id_registerListen;
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='uniMagReader']/method[@name='registerListen' and count(parameter)=0]"
			[global::Android.Runtime.Register ("registerListen", "()V", "GetRegisterListenHandler")]
			public unsafe virtual void RegisterListen ()
			{
				if (id_registerListen == IntPtr.Zero)
					id_registerListen = JNIEnv.GetMethodID (class_ref, "registerListen", "()V");
				// Subclass instances call the base Java method non-virtually, so a managed
				// override that calls the base implementation reaches Java instead of recursing.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_registerListen);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_registerListen);
			}

			/// <summary>
			/// Handler for release, built lazily like the others.
			/// </summary>
			static Delegate cb_release;

			static Delegate GetReleaseHandler ()
			{
				if (cb_release == null)
					cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
				return cb_release;
			}

			/// <summary>
			/// Invokes the managed Release for the Java object; this releases only what the Java
			/// method handles, not the managed wrapper's JNI handle.
			/// </summary>
			static void n_Release (IntPtr jnienv, IntPtr native__this)
			{
				global::MilaRex.MSR.UniMag.UniMagReader __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Release ();
			}
			/// <summary>
			/// Cached ID of the Java release method, looked up on first call.
			/// </summary>
			static IntPtr id_release;
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='uniMagReader']/method[@name='release' and count(parameter)=0]"
			[global::Android.Runtime.Register ("release", "()V", "GetReleaseHandler")]
			public unsafe virtual void Release ()
			{
				if (id_release == IntPtr.Zero)
					id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
				// Dispatch only; the Java.Lang.Object handle held by this wrapper is unchanged
				// after the call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_release);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_release);
			}

			/// <summary>
			/// Handler for sendCommandClearBuffer, returning a boolean to Java.
			/// </summary>
			static Delegate cb_sendCommandClearBuffer;

			static Delegate GetSendCommandClearBufferHandler ()
			{
				if (cb_sendCommandClearBuffer == null)
					cb_sendCommandClearBuffer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SendCommandClearBuffer);
				return cb_sendCommandClearBuffer;
			}

			/// <summary>
			/// Returns the managed SendCommandClearBuffer result to Java unchanged.
			/// </summary>
			static bool n_SendCommandClearBuffer (IntPtr jnienv, IntPtr native__this)
			{
				global::MilaRex.MSR.UniMag.UniMagReader __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.SendCommandClearBuffer ();
			}
			/// <summary>
			/// Cached ID of sendCommandClearBuffer; every sendCommand wrapper below keeps its own
			/// field of this kind.
			/// </summary>
			static IntPtr id_sendCommandClearBuffer;
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='uniMagReader']/method[@name='sendCommandClearBuffer' and count(parameter)=0]"
			[global::Android.Runtime.Register ("sendCommandClearBuffer", "()Z", "GetSendCommandClearBufferHandler")]
			public unsafe virtual bool SendCommandClearBuffer ()
			{
				if (id_sendCommandClearBuffer == IntPtr.Zero)
					id_sendCommandClearBuffer = JNIEnv.GetMethodID (class_ref, "sendCommandClearBuffer", "()Z");
				// The boolean result comes from the Java implementation; this wrapper adds no
				// meaning or checks of its own.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_sendCommandClearBuffer);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_sendCommandClearBuffer);
			}

			/// <summary>
			/// Handler for sendCommandDefaultGeneralSettings, created on first request.
			/// </summary>
			static Delegate cb_sendCommandDefaultGeneralSettings;

			static Delegate GetSendCommandDefaultGeneralSettingsHandler ()
			{
				if (cb_sendCommandDefaultGeneralSettings == null)
					cb_sendCommandDefaultGeneralSettings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SendCommandDefaultGeneralSettings);
				return cb_sendCommandDefaultGeneralSettings;
			}

			/// <summary>
			/// Forwards the Java call to the managed method and returns its boolean.
			/// </summary>
			static bool n_SendCommandDefaultGeneralSettings (IntPtr jnienv, IntPtr native__this)
			{
				global::MilaRex.MSR.UniMag.UniMagReader __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.SendCommandDefaultGeneralSettings ();
			}
			/// <summary>
			/// Cached ID of sendCommandDefaultGeneralSettings, looked up with the no-argument
			/// boolean signature.
			/// </summary>
			static IntPtr id_sendCommandDefaultGeneralSettings;
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='uniMagReader']/method[@name='sendCommandDefaultGeneralSettings' and count(parameter)=0]"
			[global::Android.Runtime.Register ("sendCommandDefaultGeneralSettings", "()Z", "GetSendCommandDefaultGeneralSettingsHandler")]
			public unsafe virtual bool SendCommandDefaultGeneralSettings ()
			{
				if (id_sendCommandDefaultGeneralSettings == IntPtr.Zero)
					id_sendCommandDefaultGeneralSettings = JNIEnv.GetMethodID (class_ref, "sendCommandDefaultGeneralSettings", "()Z");
				// Chooses virtual or non-virtual dispatch by the exact runtime type, as every
				// instance wrapper here does.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_sendCommandDefaultGeneralSettings);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_sendCommandDefaultGeneralSettings);
			}

			/// <summary>
			/// Handler for sendCommandDisableErrNotification.
			/// </summary>
			static Delegate cb_sendCommandDisableErrNotification;

			static Delegate GetSendCommandDisableErrNotificationHandler ()
			{
				if (cb_sendCommandDisableErrNotification == null)
					cb_sendCommandDisableErrNotification = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SendCommandDisableErrNotification);
				return cb_sendCommandDisableErrNotification;
			}

			/// <summary>
			/// Runs the managed method for the Java object and returns its boolean.
			/// </summary>
			static bool n_SendCommandDisableErrNotification (IntPtr jnienv, IntPtr native__this)
			{
				global::MilaRex.MSR.UniMag.UniMagReader __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.SendCommandDisableErrNotification ();
			}
			/// <summary>
			/// Cached ID of sendCommandDisableErrNotification; this is a different Java method from
			/// sendCommandDisnableErrNotification further down, with its own ID.
			/// </summary>
			static IntPtr id_sendCommandDisableErrNotification;
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='uniMagReader']/method[@name='sendCommandDisableErrNotification' and count(parameter)=0]"
			[global::Android.Runtime.Register ("sendCommandDisableErrNotification", "()Z", "GetSendCommandDisableErrNotificationHandler")]
			public unsafe virtual bool SendCommandDisableErrNotification ()
			{
				if (id_sendCommandDisableErrNotification == IntPtr.Zero)
					id_sendCommandDisableErrNotification = JNIEnv.GetMethodID (class_ref, "sendCommandDisableErrNotification", "()Z");
				// Returns the Java boolean unchanged.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_sendCommandDisableErrNotification);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_sendCommandDisableErrNotification);
			}

			/// <summary>
			/// Handler for sendCommandDisableExpDate.
			/// </summary>
			static Delegate cb_sendCommandDisableExpDate;

			static Delegate GetSendCommandDisableExpDateHandler ()
			{
				if (cb_sendCommandDisableExpDate == null)
					cb_sendCommandDisableExpDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SendCommandDisableExpDate);
				return cb_sendCommandDisableExpDate;
			}

			/// <summary>
			/// Forwards Java's call to the managed SendCommandDisableExpDate.
			/// </summary>
			static bool n_SendCommandDisableExpDate (IntPtr jnienv, IntPtr native__this)
			{
				global::MilaRex.MSR.UniMag.UniMagReader __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.SendCommandDisableExpDate ();
			}
			/// <summary>
			/// Cached ID of sendCommandDisableExpDate, filled on first use.
			/// </summary>
			static IntPtr id_sendCommandDisableExpDate;
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='uniMagReader']/method[@name='sendCommandDisableExpDate' and count(parameter)=0]"
			[global::Android.Runtime.Register ("sendCommandDisableExpDate", "()Z", "GetSendCommandDisableExpDateHandler")]
			public unsafe virtual bool SendCommandDisableExpDate ()
			{
				if (id_sendCommandDisableExpDate == IntPtr.Zero)
					id_sendCommandDisableExpDate = JNIEnv.GetMethodID (class_ref, "sendCommandDisableExpDate", "()Z");
				// Plain UniMagReader objects dispatch virtually; subclasses call the Java base
				// implementation.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_sendCommandDisableExpDate);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_sendCommandDisableExpDate);
			}

			/// <summary>
			/// Handler for sendCommandDisableForceEncryption.
			/// </summary>
			static Delegate cb_sendCommandDisableForceEncryption;

			static Delegate GetSendCommandDisableForceEncryptionHandler ()
			{
				if (cb_sendCommandDisableForceEncryption == null)
					cb_sendCommandDisableForceEncryption = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SendCommandDisableForceEncryption);
				return cb_sendCommandDisableForceEncryption;
			}

			/// <summary>
			/// Returns the managed method's boolean to the Java caller.
			/// </summary>
			static bool n_SendCommandDisableForceEncryption (IntPtr jnienv, IntPtr native__this)
			{
				global::MilaRex.MSR.UniMag.UniMagReader __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.SendCommandDisableForceEncryption ();
			}
			/// <summary>
			/// Cached ID of sendCommandDisableForceEncryption.
			/// </summary>
			static IntPtr id_sendCommandDisableForceEncryption;
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='uniMagReader']/method[@name='sendCommandDisableForceEncryption' and count(parameter)=0]"
			[global::Android.Runtime.Register ("sendCommandDisableForceEncryption", "()Z", "GetSendCommandDisableForceEncryptionHandler")]
			public unsafe virtual bool SendCommandDisableForceEncryption ()
			{
				if (id_sendCommandDisableForceEncryption == IntPtr.Zero)
					id_sendCommandDisableForceEncryption = JNIEnv.GetMethodID (class_ref, "sendCommandDisableForceEncryption", "()Z");
				// No argument is passed; only the receiver handle and the cached method ID.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_sendCommandDisableForceEncryption);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_sendCommandDisableForceEncryption);
			}

			/// <summary>
			/// Handler for sendCommandDisnableErrNotification, kept separate from the
			/// DisableErrNotification handler because the Java names differ.
			/// </summary>
			static Delegate cb_sendCommandDisnableErrNotification;

			static Delegate GetSendCommandDisnableErrNotificationHandler ()
			{
				if (cb_sendCommandDisnableErrNotification == null)
					cb_sendCommandDisnableErrNotification = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SendCommandDisnableErrNotification);
				return cb_sendCommandDisnableErrNotification;
			}

			/// <summary>
			/// Runs the managed SendCommandDisnableErrNotification and returns its boolean to Java.
			/// </summary>
			static bool n_SendCommandDisnableErrNotification (IntPtr jnienv, IntPtr native__this)
			{
				global::MilaRex.MSR.UniMag.UniMagReader __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.SendCommandDisnableErrNotification ();
			}
			/// <summary>
			/// Cached ID of sendCommandDisnableErrNotification; the lookup needs this exact
			/// spelling or the method is not found.
			/// </summary>
			static IntPtr id_sendCommandDisnableErrNotification;
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='uniMagReader']/method[@name='sendCommandDisnableErrNotification' and count(parameter)=0]"
			[global::Android.Runtime.Register ("sendCommandDisnableErrNotification", "()Z", "GetSendCommandDisnableErrNotificationHandler")]
			public unsafe virtual bool SendCommandDisnableErrNotification ()
			{
				if (id_sendCommandDisnableErrNotification == IntPtr.Zero)
					id_sendCommandDisnableErrNotification = JNIEnv.GetMethodID (class_ref, "sendCommandDisnableErrNotification", "()Z");
				// Returns the Java boolean unchanged.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_sendCommandDisnableErrNotification);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_sendCommandDisnableErrNotification);
			}

			/// <summary>
			/// Handler for sendCommandEnableAES.
			/// </summary>
			static Delegate cb_sendCommandEnableAES;

			static Delegate GetSendCommandEnableAESHandler ()
			{
				if (cb_sendCommandEnableAES == null)
					cb_sendCommandEnableAES = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SendCommandEnableAES);
				return cb_sendCommandEnableAES;
			}

			/// <summary>
			/// Forwards Java's call to the managed SendCommandEnableAES.
			/// </summary>
			static bool n_SendCommandEnableAES (IntPtr jnienv, IntPtr native__this)
			{
				global::MilaRex.MSR.UniMag.UniMagReader __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.SendCommandEnableAES ();
			}
			/// <summary>
			/// Cached ID of sendCommandEnableAES, looked up on the first call.
			/// </summary>
			static IntPtr id_sendCommandEnableAES;
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='uniMagReader']/method[@name='sendCommandEnableAES' and count(parameter)=0]"
			[global::Android.Runtime.Register ("sendCommandEnableAES", "()Z", "GetSendCommandEnableAESHandler")]
			public unsafe virtual bool SendCommandEnableAES ()
			{
				if (id_sendCommandEnableAES == IntPtr.Zero)
					id_sendCommandEnableAES = JNIEnv.GetMethodID (class_ref, "sendCommandEnableAES", "()Z");
				// The choice of dispatch depends only on the exact runtime type, never on the
				// reader's state.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_sendCommandEnableAES);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_sendCommandEnableAES);
			}

			/// <summary>
			/// Handler for sendCommandEnableErrNotification.
			/// </summary>
			static Delegate cb_sendCommandEnableErrNotification;

			static Delegate GetSendCommandEnableErrNotificationHandler ()
			{
				if (cb_sendCommandEnableErrNotification == null)
					cb_sendCommandEnableErrNotification = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SendCommandEnableErrNotification);
				return cb_sendCommandEnableErrNotification;
			}

			/// <summary>
			/// Returns the managed method's boolean to Java.
			/// </summary>
			static bool n_SendCommandEnableErrNotification (IntPtr jnienv, IntPtr native__this)
			{
				global::MilaRex.MSR.UniMag.UniMagReader __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.SendCommandEnableErrNotification ();
			}
			/// <summary>
			/// Cached ID of sendCommandEnableErrNotification.
			/// </summary>
			static IntPtr id_sendCommandEnableErrNotification;
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='uniMagReader']/method[@name='sendCommandEnableErrNotification' and count(parameter)=0]"
			[global::Android.Runtime.Register ("sendCommandEnableErrNotification", "()Z", "GetSendCommandEnableErrNotificationHandler")]
			public unsafe virtual bool SendCommandEnableErrNotification ()
			{
				if (id_sendCommandEnableErrNotification == IntPtr.Zero)
					id_sendCommandEnableErrNotification = JNIEnv.GetMethodID (class_ref, "sendCommandEnableErrNotification", "()Z");
				// Returns the Java boolean unchanged.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_sendCommandEnableErrNotification);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_sendCommandEnableErrNotification);
			}

			/// <summary>
			/// Handler for sendCommandEnableExpDate.
			/// </summary>
			static Delegate cb_sendCommandEnableExpDate;

			static Delegate GetSendCommandEnableExpDateHandler ()
			{
				if (cb_sendCommandEnableExpDate == null)
					cb_sendCommandEnableExpDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SendCommandEnableExpDate);
				return cb_sendCommandEnableExpDate;
			}

			/// <summary>
			/// Runs the managed SendCommandEnableExpDate for the Java object.
			/// </summary>
			static bool n_SendCommandEnableExpDate (IntPtr jnienv, IntPtr native__this)
			{
				global::MilaRex.MSR.UniMag.UniMagReader __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.SendCommandEnableExpDate ();
			}
			/// <summary>
			/// Cached ID of sendCommandEnableExpDate, filled on first use.
			/// </summary>
			static IntPtr id_sendCommandEnableExpDate;
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='uniMagReader']/method[@name='sendCommandEnableExpDate' and count(parameter)=0]"
			[global::Android.Runtime.Register ("sendCommandEnableExpDate", "()Z", "GetSendCommandEnableExpDateHandler")]
			public unsafe virtual bool SendCommandEnableExpDate ()
			{
				if (id_sendCommandEnableExpDate == IntPtr.Zero)
					id_sendCommandEnableExpDate = JNIEnv.GetMethodID (class_ref, "sendCommandEnableExpDate", "()Z");
				// Uses the base Java method for subclasses so managed overrides can delegate to
				// it.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_sendCommandEnableExpDate);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_sendCommandEnableExpDate);
			}

			/// <summary>
			/// Handler for sendCommandEnableForceEncryption.
			/// </summary>
			static Delegate cb_sendCommandEnableForceEncryption;

			static Delegate GetSendCommandEnableForceEncryptionHandler ()
			{
				if (cb_sendCommandEnableForceEncryption == null)
					cb_sendCommandEnableForceEncryption = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SendCommandEnableForceEncryption);
				return cb_sendCommandEnableForceEncryption;
			}

			/// <summary>
			/// Forwards Java's call and returns the managed boolean.
			/// </summary>
			static bool n_SendCommandEnableForceEncryption (IntPtr jnienv, IntPtr native__this)
			{
				global::MilaRex.MSR.UniMag.UniMagReader __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.SendCommandEnableForceEncryption ();
			}
			/// <summary>
			/// Cached ID of sendCommandEnableForceEncryption.
			/// </summary>
			static IntPtr id_sendCommandEnableForceEncryption;
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='uniMagReader']/method[@name='sendCommandEnableForceEncryption' and count(parameter)=0]"
			[global::Android.Runtime.Register ("sendCommandEnableForceEncryption", "()Z", "GetSendCommandEnableForceEncryptionHandler")]
			public unsafe virtual bool SendCommandEnableForceEncryption ()
			{
				if (id_sendCommandEnableForceEncryption == IntPtr.Zero)
					id_sendCommandEnableForceEncryption = JNIEnv.GetMethodID (class_ref, "sendCommandEnableForceEncryption", "()Z");
				// Returns the Java boolean unchanged.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_sendCommandEnableForceEncryption);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_sendCommandEnableForceEncryption);
			}

			/// <summary>
			/// Handler for sendCommandEnableTDES.
			/// </summary>
			static Delegate cb_sendCommandEnableTDES;

			static Delegate GetSendCommandEnableTDESHandler ()
			{
				if (cb_sendCommandEnableTDES == null)
					cb_sendCommandEnableTDES = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SendCommandEnableTDES);
				return cb_sendCommandEnableTDES;
			}

			/// <summary>
			/// Runs the managed SendCommandEnableTDES and hands its result to Java.
			/// </summary>
			static bool n_SendCommandEnableTDES (IntPtr jnienv, IntPtr native__this)
			{
				global::MilaRex.MSR.UniMag.UniMagReader __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.SendCommandEnableTDES ();
			}
			/// <summary>
			/// Cached ID of sendCommandEnableTDES, looked up on first call.
			/// </summary>
			static IntPtr id_sendCommandEnableTDES;
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='uniMagReader']/method[@name='sendCommandEnableTDES' and count(parameter)=0]"
			[global::Android.Runtime.Register ("sendCommandEnableTDES", "()Z", "GetSendCommandEnableTDESHandler")]
			public unsafe virtual bool SendCommandEnableTDES ()
			{
				if (id_sendCommandEnableTDES == IntPtr.Zero)
					id_sendCommandEnableTDES = JNIEnv.GetMethodID (class_ref, "sendCommandEnableTDES", "()Z");
				// Returns the Java boolean unchanged.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_sendCommandEnableTDES);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_sendCommandEnableTDES);
			}

			/// <summary>
			/// Handler for sendCommandGetNextKSN.
			/// </summary>
			static Delegate cb_sendCommandGetNextKSN;

			static Delegate GetSendCommandGetNextKSNHandler ()
			{
				if (cb_sendCommandGetNextKSN == null)
					cb_sendCommandGetNextKSN = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SendCommandGetNextKSN);
				return cb_sendCommandGetNextKSN;
			}

			/// <summary>
			/// Forwards Java's call to the managed SendCommandGetNextKSN.
			/// </summary>
			static bool n_SendCommandGetNextKSN (IntPtr jnienv, IntPtr native__this)
			{
				global::MilaRex.MSR.UniMag.UniMagReader __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.SendCommandGetNextKSN ();
			}
			/// <summary>
			/// Cached ID of sendCommandGetNextKSN; the method returns only a boolean, so whatever
			/// it fetches does not come back through this call.
			/// </summary>
			static IntPtr id_sendCommandGetNextKSN;
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='uniMagReader']/method[@name='sendCommandGetNextKSN' and count(parameter)=0]"
			[global::Android.Runtime.Register ("sendCommandGetNextKSN", "()Z", "GetSendCommandGetNextKSNHandler")]
			public unsafe virtual bool SendCommandGetNextKSN ()
			{
				if (id_sendCommandGetNextKSN == IntPtr.Zero)
					id_sendCommandGetNextKSN = JNIEnv.GetMethodID (class_ref, "sendCommandGetNextKSN", "()Z");
				// Returns the Java boolean unchanged.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_sendCommandGetNextKSN);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_sendCommandGetNextKSN);
			}

			/// <summary>
			/// Handler for sendCommandGetSerialNumber.
			/// </summary>
			static Delegate cb_sendCommandGetSerialNumber;

			static Delegate GetSendCommandGetSerialNumberHandler ()
			{
				if (cb_sendCommandGetSerialNumber == null)
					cb_sendCommandGetSerialNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SendCommandGetSerialNumber);
				return cb_sendCommandGetSerialNumber;
			}

			/// <summary>
			/// Returns the managed method's boolean to Java.
			/// </summary>
			static bool n_SendCommandGetSerialNumber (IntPtr jnienv, IntPtr native__this)
			{
				global::MilaRex.MSR.UniMag.UniMagReader __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.SendCommandGetSerialNumber ();
			}
			/// <summary>
			/// Cached ID of sendCommandGetSerialNumber; like GetNextKSN it yields a boolean, not
			/// the value its name refers to.
			/// </summary>
			static IntPtr id_sendCommandGetSerialNumber;
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='uniMagReader']/method[@name='sendCommandGetSerialNumber' and count(parameter)=0]"
			[global::Android.Runtime.Register ("sendCommandGetSerialNumber", "()Z", "GetSendCommandGetSerialNumberHandler")]
			public unsafe virtual bool SendCommandGetSerialNumber ()
			{
				if (id_sendCommandGetSerialNumber == IntPtr.Zero)
					id_sendCommandGetSerialNumber = JNIEnv.GetMethodID (class_ref, "sendCommandGetSerialNumber", "()Z");
				// Returns the Java boolean unchanged.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_sendCommandGetSerialNumber);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_sendCommandGetSerialNumber);
			}

			/// <summary>
			/// Handler for sendCommandGetSettings.
			/// </summary>
			static Delegate cb_sendCommandGetSettings;

			static Delegate GetSendCommandGetSettingsHandler ()
			{
				if (cb_sendCommandGetSettings == null)
					cb_sendCommandGetSettings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SendCommandGetSettings);
				return cb_sendCommandGetSettings;
			}

			/// <summary>
			/// Runs the managed SendCommandGetSettings for the Java object.
			/// </summary>
			static bool n_SendCommandGetSettings (IntPtr jnienv, IntPtr native__this)
			{
				global::MilaRex.MSR.UniMag.UniMagReader __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.SendCommandGetSettings ();
			}
			/// <summary>
			/// Cached ID of sendCommandGetSettings; the result is a boolean only.
			/// </summary>
			static IntPtr id_sendCommandGetSettings;
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='uniMagReader']/method[@name='sendCommandGetSettings' and count(parameter)=0]"
			[global::Android.Runtime.Register ("sendCommandGetSettings", "()Z", "GetSendCommandGetSettingsHandler")]
			public unsafe virtual bool SendCommandGetSettings ()
			{
				if (id_sendCommandGetSettings == IntPtr.Zero)
					id_sendCommandGetSettings = JNIEnv.GetMethodID (class_ref, "sendCommandGetSettings", "()Z");
				// Returns the Java boolean unchanged.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_sendCommandGetSettings);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_sendCommandGetSettings);
			}

			/// <summary>
			/// Handler for sendCommandGetVersion.
			/// </summary>
			static Delegate cb_sendCommandGetVersion;

			static Delegate GetSendCommandGetVersionHandler ()
			{
				if (cb_sendCommandGetVersion == null)
					cb_sendCommandGetVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SendCommandGetVersion);
				return cb_sendCommandGetVersion;
			}

			/// <summary>
			/// Forwards Java's call and returns the managed boolean.
			/// </summary>
			static bool n_SendCommandGetVersion (IntPtr jnienv, IntPtr native__this)
			{
				global::MilaRex.MSR.UniMag.UniMagReader __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.SendCommandGetVersion ();
			}
			/// <summary>
			/// Cached ID of sendCommandGetVersion, whose boolean result is separate from the
			/// SDKVersionInfo and XMLVersionInfo strings.
			/// </summary>
			static IntPtr id_sendCommandGetVersion;
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='uniMagReader']/method[@name='sendCommandGetVersion' and count(parameter)=0]"
			[global::Android.Runtime.Register ("sendCommandGetVersion", "()Z", "GetSendCommandGetVersionHandler")]
			public unsafe virtual bool SendCommandGetVersion ()
			{
				if (id_sendCommandGetVersion == IntPtr.Zero)
					id_sendCommandGetVersion = JNIEnv.GetMethodID (class_ref, "sendCommandGetVersion", "()Z");
				// Returns the Java boolean unchanged.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_sendCommandGetVersion);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_sendCommandGetVersion);
			}

			/// <summary>
			/// Handler for sendCommandSetPrePAN; its delegate takes a JNI int argument.
			/// </summary>
			static Delegate cb_sendCommandSetPrePAN_I;

			static Delegate GetSendCommandSetPrePAN_IHandler ()
			{
				if (cb_sendCommandSetPrePAN_I == null)
					cb_sendCommandSetPrePAN_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_SendCommandSetPrePAN_I);
				return cb_sendCommandSetPrePAN_I;
			}

			/// <summary>
			/// The int from Java is passed to the managed method as it is; primitives need no
			/// conversion.
			/// </summary>
			static bool n_SendCommandSetPrePAN_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::MilaRex.MSR.UniMag.UniMagReader __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.SendCommandSetPrePAN (p0);
			}
			/// <summary>
			/// Cached ID of sendCommandSetPrePAN, whose signature takes one int and returns a
			/// boolean.
			/// </summary>
			static IntPtr id_sendCommandSetPrePAN_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='uniMagReader']/method[@name='sendCommandSetPrePAN' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("sendCommandSetPrePAN", "(I)Z", "GetSendCommandSetPrePAN_IHandler")]
			public unsafe virtual bool SendCommandSetPrePAN (int p0)
			{
				if (id_sendCommandSetPrePAN_I == IntPtr.Zero)
					id_sendCommandSetPrePAN_I = JNIEnv.GetMethodID (class_ref, "sendCommandSetPrePAN", "(I)Z");
				// The int goes to Java unchanged, for example 4 arrives as 4; any range check is
				// up to the Java method.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_sendCommandSetPrePAN_I, new JValue (p0));
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_sendCommandSetPrePAN_I, new JValue (p0));
			}

			/// <summary>
			/// Handler for setConnectReaderWithCommand, taking a boolean and returning nothing.
			/// </summary>
			static Delegate cb_setConnectReaderWithCommand_Z;

			static Delegate GetSetConnectReaderWithCommand_ZHandler ()
			{
				if (cb_setConnectReaderWithCommand_Z == null)
					cb_setConnectReaderWithCommand_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetConnectReaderWithCommand_Z);
				return cb_setConnectReaderWithCommand_Z;
			}

			/// <summary>
			/// Passes Java's boolean to the managed SetConnectReaderWithCommand.
			/// </summary>
			static void n_SetConnectReaderWithCommand_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::MilaRex.MSR.UniMag.UniMagReader __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetConnectReaderWithCommand (p0);
			}
			/// <summary>
			/// Cached ID of setConnectReaderWithCommand, looked up with a one-boolean void
			/// signature.
			/// </summary>
			static IntPtr id_setConnectReaderWithCommand_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='uniMagReader']/method[@name='setConnectReaderWithCommand' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setConnectReaderWithCommand", "(Z)V", "GetSetConnectReaderWithCommand_ZHandler")]
			public unsafe virtual void SetConnectReaderWithCommand (bool p0)
			{
				if (id_setConnectReaderWithCommand_Z == IntPtr.Zero)
					id_setConnectReaderWithCommand_Z = JNIEnv.GetMethodID (class_ref, "setConnectReaderWithCommand", "(Z)V");
				// Sends the flag as a JNI boolean; the void result leaves nothing to release.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setConnectReaderWithCommand_Z, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setConnectReaderWithCommand_Z, new JValue (p0));
			}

			/// <summary>
			/// Handler for setSDKToolProxy; its delegate receives the proxy as a raw object
			/// reference.
			/// </summary>
			static Delegate cb_setSDKToolProxy_LIDTech_MSR_uniMag_uniMagReaderToolProxy_;

			static Delegate GetSetSDKToolProxy_LIDTech_MSR_uniMag_uniMagReaderToolProxy_Handler ()
			{
				if (cb_setSDKToolProxy_LIDTech_MSR_uniMag_uniMagReaderToolProxy_ == null)
					cb_setSDKToolProxy_LIDTech_MSR_uniMag_uniMagReaderToolProxy_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSDKToolProxy_LIDTech_MSR_uniMag_uniMagReaderToolProxy_);
				return cb_setSDKToolProxy_LIDTech_MSR_uniMag_uniMagReaderToolProxy_;
			}

			/// <summary>
			/// Wraps the Java this and the proxy argument before calling the managed
			/// SetSDKToolProxy.
			/// </summary>
			static void n_SetSDKToolProxy_LIDTech_MSR_uniMag_uniMagReaderToolProxy_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::MilaRex.MSR.UniMag.UniMagReader __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The proxy reference is wrapped as IUniMagReaderToolProxy without taking
				// ownership, since it belongs to the Java caller.
				global::MilaRex.MSR.UniMag.IUniMagReaderToolProxy p0 = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.IUniMagReaderToolProxy> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetSDKToolProxy (p0);
			}
			/// <summary>
			/// Cached ID of setSDKToolProxy, whose signature takes the tool-proxy interface and
			/// returns void.
			/// </summary>
			static IntPtr id_setSDKToolProxy_LIDTech_MSR_uniMag_uniMagReaderToolProxy_;
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='uniMagReader']/method[@name='setSDKToolProxy' and count(parameter)=1 and parameter[1][@type='MilaRex.MSR.uniMag.uniMagReaderToolProxy']]"
			[global::Android.Runtime.Register ("setSDKToolProxy", "(LIDTech/MSR/uniMag/uniMagReaderToolProxy;)V", "GetSetSDKToolProxy_LIDTech_MSR_uniMag_uniMagReaderToolProxy_Handler")]
			public unsafe virtual void SetSDKToolProxy (global::MilaRex.MSR.UniMag.IUniMagReaderToolProxy p0)
			{
				if (id_setSDKToolProxy_LIDTech_MSR_uniMag_uniMagReaderToolProxy_ == IntPtr.Zero)
					id_setSDKToolProxy_LIDTech_MSR_uniMag_uniMagReaderToolProxy_ = JNIEnv.GetMethodID (class_ref, "setSDKToolProxy", "(LIDTech/MSR/uniMag/uniMagReaderToolProxy;)V");
				// Passes the proxy's existing Java handle; no temporary reference is created, so
				// none is deleted.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSDKToolProxy_LIDTech_MSR_uniMag_uniMagReaderToolProxy_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setSDKToolProxy_LIDTech_MSR_uniMag_uniMagReaderToolProxy_, new JValue (p0));
			}

			/// <summary>
			/// Handler for setSaveLogEnable.
			/// </summary>
			static Delegate cb_setSaveLogEnable_Z;

			static Delegate GetSetSaveLogEnable_ZHandler ()
			{
				if (cb_setSaveLogEnable_Z == null)
					cb_setSaveLogEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSaveLogEnable_Z);
				return cb_setSaveLogEnable_Z;
			}

			/// <summary>
			/// Forwards the Java boolean to the managed SetSaveLogEnable.
			/// </summary>
			static void n_SetSaveLogEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::MilaRex.MSR.UniMag.UniMagReader __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetSaveLogEnable (p0);
			}
			/// <summary>
			/// Cached ID of setSaveLogEnable, filled on first call.
			/// </summary>
			static IntPtr id_setSaveLogEnable_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='uniMagReader']/method[@name='setSaveLogEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setSaveLogEnable", "(Z)V", "GetSetSaveLogEnable_ZHandler")]
			public unsafe virtual void SetSaveLogEnable (bool p0)
			{
				if (id_setSaveLogEnable_Z == IntPtr.Zero)
					id_setSaveLogEnable_Z = JNIEnv.GetMethodID (class_ref, "setSaveLogEnable", "(Z)V");
				// The flag is passed through unchanged; the wrapper keeps no copy of it on the
				// managed side.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSaveLogEnable_Z, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setSaveLogEnable_Z, new JValue (p0));
			}

			/// <summary>
			/// Handler for setTestModelForAutoConfig.
			/// </summary>
			static Delegate cb_setTestModelForAutoConfig_Z;

			static Delegate GetSetTestModelForAutoConfig_ZHandler ()
			{
				if (cb_setTestModelForAutoConfig_Z == null)
					cb_setTestModelForAutoConfig_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetTestModelForAutoConfig_Z);
				return cb_setTestModelForAutoConfig_Z;
			}

			/// <summary>
			/// Runs the managed SetTestModelForAutoConfig with the boolean from Java.
			/// </summary>
			static void n_SetTestModelForAutoConfig_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::MilaRex.MSR.UniMag.UniMagReader __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetTestModelForAutoConfig (p0);
			}
			/// <summary>
			/// Cached ID of setTestModelForAutoConfig.
			/// </summary>
			static IntPtr id_setTestModelForAutoConfig_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='uniMagReader']/method[@name='setTestModelForAutoConfig' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setTestModelForAutoConfig", "(Z)V", "GetSetTestModelForAutoConfig_ZHandler")]
			public unsafe virtual void SetTestModelForAutoConfig (bool p0)
			{
				if (id_setTestModelForAutoConfig_Z == IntPtr.Zero)
					id_setTestModelForAutoConfig_Z = JNIEnv.GetMethodID (class_ref, "setTestModelForAutoConfig", "(Z)V");
				// Sends the flag as a JNI boolean and expects no result.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTestModelForAutoConfig_Z, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setTestModelForAutoConfig_Z, new JValue (p0));
			}

			/// <summary>
			/// Handler for setTimeoutOfSwipeCard; its delegate takes an int and returns a boolean.
			/// </summary>
			static Delegate cb_setTimeoutOfSwipeCard_I;

			static Delegate GetSetTimeoutOfSwipeCard_IHandler ()
			{
				if (cb_setTimeoutOfSwipeCard_I == null)
					cb_setTimeoutOfSwipeCard_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_SetTimeoutOfSwipeCard_I);
				return cb_setTimeoutOfSwipeCard_I;
			}

			/// <summary>
			/// Passes the int argument through and returns the managed method's boolean to Java.
			/// </summary>
			static bool n_SetTimeoutOfSwipeCard_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::MilaRex.MSR.UniMag.UniMagReader __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.SetTimeoutOfSwipeCard (p0);
			}
			/// <summary>
			/// Cached ID of setTimeoutOfSwipeCard, looked up with a one-int boolean signature.
			/// </summary>
			static IntPtr id_setTimeoutOfSwipeCard_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='uniMagReader']/method[@name='setTimeoutOfSwipeCard' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setTimeoutOfSwipeCard", "(I)Z", "GetSetTimeoutOfSwipeCard_IHandler")]
			public unsafe virtual bool SetTimeoutOfSwipeCard (int p0)
			{
				if (id_setTimeoutOfSwipeCard_I == IntPtr.Zero)
					id_setTimeoutOfSwipeCard_I = JNIEnv.GetMethodID (class_ref, "setTimeoutOfSwipeCard", "(I)Z");
				// The timeout goes to Java as a plain int, for example 30 stays 30 with no unit
				// conversion here; the boolean comes back unchanged.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_setTimeoutOfSwipeCard_I, new JValue (p0));
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_setTimeoutOfSwipeCard_I, new JValue (p0));
			}

			/// <summary>
			/// Handler for setVerboseLoggingEnable.
			/// </summary>
			static Delegate cb_setVerboseLoggingEnable_Z;

			static Delegate GetSetVerboseLoggingEnable_ZHandler ()
			{
				if (cb_setVerboseLoggingEnable_Z == null)
					cb_setVerboseLoggingEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetVerboseLoggingEnable_Z);
				return cb_setVerboseLoggingEnable_Z;
			}

			/// <summary>
			/// Forwards Java's boolean to the managed SetVerboseLoggingEnable.
			/// </summary>
			static void n_SetVerboseLoggingEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::MilaRex.MSR.UniMag.UniMagReader __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetVerboseLoggingEnable (p0);
			}
			/// <summary>
			/// Cached ID of setVerboseLoggingEnable.
			/// </summary>
			static IntPtr id_setVerboseLoggingEnable_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='uniMagReader']/method[@name='setVerboseLoggingEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setVerboseLoggingEnable", "(Z)V", "GetSetVerboseLoggingEnable_ZHandler")]
			public unsafe virtual void SetVerboseLoggingEnable (bool p0)
			{
				if (id_setVerboseLoggingEnable_Z == IntPtr.Zero)
					id_setVerboseLoggingEnable_Z = JNIEnv.GetMethodID (class_ref, "setVerboseLoggingEnable", "(Z)V");
				// Passes the flag and expects no result.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setVerboseLoggingEnable_Z, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setVerboseLoggingEnable_Z, new JValue (p0));
			}

			/// <summary>
			/// Handler for setXMLFileNameWithPath, whose delegate receives the path as a raw string
			/// reference.
			/// </summary>
			static Delegate cb_setXMLFileNameWithPath_Ljava_lang_String_;

			static Delegate GetSetXMLFileNameWithPath_Ljava_lang_String_Handler ()
			{
				if (cb_setXMLFileNameWithPath_Ljava_lang_String_ == null)
					cb_setXMLFileNameWithPath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetXMLFileNameWithPath_Ljava_lang_String_);
				return cb_setXMLFileNameWithPath_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts the Java string to managed form before calling the managed
			/// SetXMLFileNameWithPath.
			/// </summary>
			static void n_SetXMLFileNameWithPath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::MilaRex.MSR.UniMag.UniMagReader __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// DoNotTransfer, because the string reference belongs to the Java caller.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetXMLFileNameWithPath (p0);
			}
			/// <summary>
			/// Cached ID of setXMLFileNameWithPath, taking one string and returning void.
			/// </summary>
			static IntPtr id_setXMLFileNameWithPath_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='uniMagReader']/method[@name='setXMLFileNameWithPath' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setXMLFileNameWithPath", "(Ljava/lang/String;)V", "GetSetXMLFileNameWithPath_Ljava_lang_String_Handler")]
			public unsafe virtual void SetXMLFileNameWithPath (string p0)
			{
				if (id_setXMLFileNameWithPath_Ljava_lang_String_ == IntPtr.Zero)
					id_setXMLFileNameWithPath_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setXMLFileNameWithPath", "(Ljava/lang/String;)V");
				// Creates a temporary Java string for the path; it has to exist only until the
				// call returns.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setXMLFileNameWithPath_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setXMLFileNameWithPath_Ljava_lang_String_, new JValue (native_p0));
				// Deletes the temporary Java string; the Java side keeps its own reference if it
				// stores the path.
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Handler for the one-boolean startAutoConfig overload; the string-and-boolean
			/// overload has its own handler below.
			/// </summary>
			static Delegate cb_startAutoConfig_Z;

			static Delegate GetStartAutoConfig_ZHandler ()
			{
				if (cb_startAutoConfig_Z == null)
					cb_startAutoConfig_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool>) n_StartAutoConfig_Z);
				return cb_startAutoConfig_Z;
			}

			/// <summary>
			/// Passes the boolean through and returns the managed method's boolean to Java.
			/// </summary>
			static bool n_StartAutoConfig_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::MilaRex.MSR.UniMag.UniMagReader __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.StartAutoConfig (p0);
			}
			/// <summary>
			/// Cached ID of the one-boolean startAutoConfig; the two overloads share a Java name,
			/// so only the signature tells them apart.
			/// </summary>
			static IntPtr id_startAutoConfig_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='uniMagReader']/method[@name='startAutoConfig' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("startAutoConfig", "(Z)Z", "GetStartAutoConfig_ZHandler")]
			public unsafe virtual bool StartAutoConfig (bool p0)
			{
				if (id_startAutoConfig_Z == IntPtr.Zero)
					id_startAutoConfig_Z = JNIEnv.GetMethodID (class_ref, "startAutoConfig", "(Z)Z");
				// Returns the Java boolean unchanged.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_startAutoConfig_Z, new JValue (p0));
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_startAutoConfig_Z, new JValue (p0));
			}

			/// <summary>
			/// Handler for startAutoConfig taking a string and a boolean; its delegate has an
			/// object-reference and a boolean parameter.
			/// </summary>
			static Delegate cb_startAutoConfig_Ljava_lang_String_Z;

			static Delegate GetStartAutoConfig_Ljava_lang_String_ZHandler ()
			{
				if (cb_startAutoConfig_Ljava_lang_String_Z == null)
					cb_startAutoConfig_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool>) n_StartAutoConfig_Ljava_lang_String_Z);
				return cb_startAutoConfig_Ljava_lang_String_Z;
			}

			/// <summary>
			/// Converts the string argument, keeps the boolean as it is, and returns the managed
			/// overload's result to Java.
			/// </summary>
			static bool n_StartAutoConfig_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
			{
				global::MilaRex.MSR.UniMag.UniMagReader __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The string reference stays with the Java caller; only a managed copy is made.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.StartAutoConfig (p0, p1);
				return __ret;
			}
			/// <summary>
			/// Cached ID of the string-and-boolean startAutoConfig overload.
			/// </summary>
			static IntPtr id_startAutoConfig_Ljava_lang_String_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='uniMagReader']/method[@name='startAutoConfig' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
			[global::Android.Runtime.Register ("startAutoConfig", "(Ljava/lang/String;Z)Z", "GetStartAutoConfig_Ljava_lang_String_ZHandler")]
			public unsafe virtual bool StartAutoConfig (string p0, bool p1)
			{
				if (id_startAutoConfig_Ljava_lang_String_Z == IntPtr.Zero)
					id_startAutoConfig_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "startAutoConfig", "(Ljava/lang/String;Z)Z");
				// The string becomes a temporary Java local reference for the duration of the
				// call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// The result is held in a local variable so the temporary string can be deleted
				// before returning.
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_startAutoConfig_Ljava_lang_String_Z, new JValue (native_p0), new JValue (p1));
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_startAutoConfig_Ljava_lang_String_Z, new JValue (native_p0), new JValue (p1));
				// Releases the temporary string only after the Java call has produced its result.
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			/// <summary>
			/// Handler for startSwipeCard.
			/// </summary>
			static Delegate cb_startSwipeCard;

			static Delegate GetStartSwipeCardHandler ()
			{
				if (cb_startSwipeCard == null)
					cb_startSwipeCard = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_StartSwipeCard);
				return cb_startSwipeCard;
			}

			/// <summary>
			/// Runs the managed StartSwipeCard and returns its boolean to Java.
			/// </summary>
			static bool n_StartSwipeCard (IntPtr jnienv, IntPtr native__this)
			{
				global::MilaRex.MSR.UniMag.UniMagReader __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.StartSwipeCard ();
			}
			/// <summary>
			/// Cached ID of startSwipeCard, looked up on the first call.
			/// </summary>
			static IntPtr id_startSwipeCard;
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='uniMagReader']/method[@name='startSwipeCard' and count(parameter)=0]"
			[global::Android.Runtime.Register ("startSwipeCard", "()Z", "GetStartSwipeCardHandler")]
			public unsafe virtual bool StartSwipeCard ()
			{
				if (id_startSwipeCard == IntPtr.Zero)
					id_startSwipeCard = JNIEnv.GetMethodID (class_ref, "startSwipeCard", "()Z");
				// Returns the Java boolean unchanged; IsSwipeCardRunning reads the matching state
				// through a separate Java method.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_startSwipeCard);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_startSwipeCard);
			}

			/// <summary>
			/// Handler for stopAutoConfig, returning nothing.
			/// </summary>
			static Delegate cb_stopAutoConfig;

			static Delegate GetStopAutoConfigHandler ()
			{
				if (cb_stopAutoConfig == null)
					cb_stopAutoConfig = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopAutoConfig);
				return cb_stopAutoConfig;
			}

			/// <summary>
			/// Runs the managed StopAutoConfig for the Java object.
			/// </summary>
			static void n_StopAutoConfig (IntPtr jnienv, IntPtr native__this)
			{
				global::MilaRex.MSR.UniMag.UniMagReader __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.StopAutoConfig ();
			}
			/// <summary>
			/// Cached ID of stopAutoConfig.
			/// </summary>
			static IntPtr id_stopAutoConfig;
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='uniMagReader']/method[@name='stopAutoConfig' and count(parameter)=0]"
			[global::Android.Runtime.Register ("stopAutoConfig", "()V", "GetStopAutoConfigHandler")]
			public unsafe virtual void StopAutoConfig ()
			{
				if (id_stopAutoConfig == IntPtr.Zero)
					id_stopAutoConfig = JNIEnv.GetMethodID (class_ref, "stopAutoConfig", "()V");
				// A void call, so there is no result to convert and no reference to release.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_stopAutoConfig);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_stopAutoConfig);
			}

			/// <summary>
			/// Handler for stopSwipeCard.
			/// </summary>
			static Delegate cb_stopSwipeCard;

			static Delegate GetStopSwipeCardHandler ()
			{
				if (cb_stopSwipeCard == null)
					cb_stopSwipeCard = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopSwipeCard);
				return cb_stopSwipeCard;
			}

			/// <summary>
			/// Forwards Java's call to the managed StopSwipeCard.
			/// </summary>
			static void n_StopSwipeCard (IntPtr jnienv, IntPtr native__this)
			{
				global::MilaRex.MSR.UniMag.UniMagReader __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.StopSwipeCard ();
			}
			/// <summary>
			/// Cached ID of stopSwipeCard, filled on first use.
			/// </summary>
			static IntPtr id_stopSwipeCard;
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='uniMagReader']/method[@name='stopSwipeCard' and count(parameter)=0]"
			[global::Android.Runtime.Register ("stopSwipeCard", "()V", "GetStopSwipeCardHandler")]
			public unsafe virtual void StopSwipeCard ()
			{
				if (id_stopSwipeCard == IntPtr.Zero)
					id_stopSwipeCard = JNIEnv.GetMethodID (class_ref, "stopSwipeCard", "()V");
				// Subclasses call the base Java method non-virtually so their overrides can
				// delegate to it.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_stopSwipeCard);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_stopSwipeCard);
			}

			/// <summary>
			/// Handler for stopTestSwipeCard, kept apart from stopSwipeCard because it is a
			/// different Java method.
			/// </summary>
			static Delegate cb_stopTestSwipeCard;

			static Delegate GetStopTestSwipeCardHandler ()
			{
				if (cb_stopTestSwipeCard == null)
					cb_stopTestSwipeCard = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopTestSwipeCard);
				return cb_stopTestSwipeCard;
			}

			/// <summary>
			/// Runs the managed StopTestSwipeCard for the Java object.
			/// </summary>
			static void n_StopTestSwipeCard (IntPtr jnienv, IntPtr native__this)
			{
				global::MilaRex.MSR.UniMag.UniMagReader __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.StopTestSwipeCard ();
			}
			/// <summary>
			/// Cached ID of stopTestSwipeCard.
			/// </summary>
			static IntPtr id_stopTestSwipeCard;
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='uniMagReader']/method[@name='stopTestSwipeCard' and count(parameter)=0]"
			[global::Android.Runtime.Register ("stopTestSwipeCard", "()V", "GetStopTestSwipeCardHandler")]
			public unsafe virtual void StopTestSwipeCard ()
			{
				if (id_stopTestSwipeCard == IntPtr.Zero)
					id_stopTestSwipeCard = JNIEnv.GetMethodID (class_ref, "stopTestSwipeCard", "()V");
				// A void call with no argument beyond the receiver.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_stopTestSwipeCard);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_stopTestSwipeCard);
			}

			/// <summary>
			/// Handler for testCommand.
			/// </summary>
			static Delegate cb_testCommand;

			static Delegate GetTestCommandHandler ()
			{
				if (cb_testCommand == null)
					cb_testCommand = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_TestCommand);
				return cb_testCommand;
			}

			/// <summary>
			/// Returns the managed TestCommand result to Java.
			/// </summary>
			static bool n_TestCommand (IntPtr jnienv, IntPtr native__this)
			{
				global::MilaRex.MSR.UniMag.UniMagReader __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.TestCommand ();
			}
			/// <summary>
			/// Cached ID of testCommand, looked up on the first call.
			/// </summary>
			static IntPtr id_testCommand;
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='uniMagReader']/method[@name='testCommand' and count(parameter)=0]"
			[global::Android.Runtime.Register ("testCommand", "()Z", "GetTestCommandHandler")]
			public unsafe virtual bool TestCommand ()
			{
				if (id_testCommand == IntPtr.Zero)
					id_testCommand = JNIEnv.GetMethodID (class_ref, "testCommand", "()Z");
				// Returns the Java boolean unchanged.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_testCommand);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_testCommand);
			}

			/// <summary>
			/// Handler for testSwipeCard.
			/// </summary>
			static Delegate cb_testSwipeCard;

			static Delegate GetTestSwipeCardHandler ()
			{
				if (cb_testSwipeCard == null)
					cb_testSwipeCard = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_TestSwipeCard);
				return cb_testSwipeCard;
			}

			/// <summary>
			/// Forwards Java's call and returns the managed boolean.
			/// </summary>
			static bool n_TestSwipeCard (IntPtr jnienv, IntPtr native__this)
			{
				global::MilaRex.MSR.UniMag.UniMagReader __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.TestSwipeCard ();
			}
			/// <summary>
			/// Cached ID of testSwipeCard; stopTestSwipeCard above has its own separate ID.
			/// </summary>
			static IntPtr id_testSwipeCard;
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='uniMagReader']/method[@name='testSwipeCard' and count(parameter)=0]"
			[global::Android.Runtime.Register ("testSwipeCard", "()Z", "GetTestSwipeCardHandler")]
			public unsafe virtual bool TestSwipeCard ()
			{
				if (id_testSwipeCard == IntPtr.Zero)
					id_testSwipeCard = JNIEnv.GetMethodID (class_ref, "testSwipeCard", "()Z");
				// Returns the Java boolean unchanged.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_testSwipeCard);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_testSwipeCard);
			}

			/// <summary>
			/// Handler for unregisterListen, the counterpart of the registerListen handler.
			/// </summary>
			static Delegate cb_unregisterListen;

			static Delegate GetUnregisterListenHandler ()
			{
				if (cb_unregisterListen == null)
					cb_unregisterListen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnregisterListen);
				return cb_unregisterListen;
			}

			/// <summary>
			/// Runs the managed UnregisterListen for the Java object.
			/// </summary>
			static void n_UnregisterListen (IntPtr jnienv, IntPtr native__this)
			{
				global::MilaRex.MSR.UniMag.UniMagReader __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.UnregisterListen ();
			}
			/// <summary>
			/// Cached ID of unregisterListen.
			/// </summary>
			static IntPtr id_unregisterListen;
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='uniMagReader']/method[@name='unregisterListen' and count(parameter)=0]"
			[global::Android.Runtime.Register ("unregisterListen", "()V", "GetUnregisterListenHandler")]
			public unsafe virtual void UnregisterListen ()
			{
				if (id_unregisterListen == IntPtr.Zero)
					id_unregisterListen = JNIEnv.GetMethodID (class_ref, "unregisterListen", "()V");
				// A void call; the wrapper does not track whether RegisterListen was called
				// before.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_unregisterListen);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_unregisterListen);
			}

			/// <summary>
			/// Wraps a Java enum; its values exist only as Java objects, which are reached through
			/// the static properties below or through ValueOf and Values.
			/// </summary>
			[global::Android.Runtime.Register ("MilaRex/MSR/uniMag/uniMagReader$ReaderType", DoNotGenerateAcw=true)]
			public sealed class ReaderType : global::Java.Lang.Enum {

				/// <summary>
				/// Separate class-handle cache for the nested enum, so its lookup does not share
				/// state with the outer class's handle.
				/// </summary>
				internal static IntPtr java_class_handle;
				/// <summary>
				/// Resolved on the first use of any constant, ValueOf or Values.
				/// </summary>
				internal static IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("MilaRex/MSR/uniMag/uniMagReader$ReaderType", ref java_class_handle);
					}
				}

				/// <summary>
				/// Needed by the Java.Lang.Object base class; there are no instance wrappers here
				/// that use it for dispatch.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (ReaderType); }
				}

				/// <summary>
				/// Internal, so instances come only from wrapping references returned by Java,
				/// never from managed construction.
				/// </summary>
				internal ReaderType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Cached static field ID of the SHUTTLE constant, shared by the getter and setter.
				/// </summary>
				static IntPtr SHUTTLE_jfieldId;

				[global::Android.Runtime.Register ("SHUTTLE")]
				public static global::MilaRex.MSR.UniMag.UniMagReader.ReaderType Shuttle {
					get {
						if (SHUTTLE_jfieldId == IntPtr.Zero)
							SHUTTLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SHUTTLE", "LIDTech/MSR/uniMag/uniMagReader$ReaderType;");
						// GetStaticObjectField returns a new local reference to the constant,
						// which the next line takes over.
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SHUTTLE_jfieldId);
						// TransferLocalRef hands the local reference to the wrapper, so reading a
						// constant repeatedly does not leave local references behind.
						return global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader.ReaderType> (__ret, JniHandleOwnership.TransferLocalRef);
					}
					set {
						if (SHUTTLE_jfieldId == IntPtr.Zero)
							SHUTTLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SHUTTLE", "LIDTech/MSR/uniMag/uniMagReader$ReaderType;");
						// Makes a temporary local reference to the value's Java object so it can
						// be stored in the static field.
						IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
						// Writes the Java static field directly; later reads of Shuttle, from
						// managed code or from Java, see the new object.
						JNIEnv.SetStaticField (class_ref, SHUTTLE_jfieldId, __ret);
						// The temporary reference can be dropped because the static field now
						// holds its own reference.
						JNIEnv.DeleteLocalRef (__ret);
					}
				}

				/// <summary>
				/// Cached static field ID of the UM constant.
				/// </summary>
				static IntPtr UM_jfieldId;

				[global::Android.Runtime.Register ("UM")]
				public static global::MilaRex.MSR.UniMag.UniMagReader.ReaderType Um {
					get {
						if (UM_jfieldId == IntPtr.Zero)
							UM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UM", "LIDTech/MSR/uniMag/uniMagReader$ReaderType;");
						// Reads the Um constant as a new local reference.
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UM_jfieldId);
						// Wraps the reference, taking it over, so the caller gets a ReaderType
						// without any JNI bookkeeping.
						return global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader.ReaderType> (__ret, JniHandleOwnership.TransferLocalRef);
					}
					set {
						if (UM_jfieldId == IntPtr.Zero)
							UM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UM", "LIDTech/MSR/uniMag/uniMagReader$ReaderType;");
						IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
						// Stores the value in the Java static field; the temporary reference is
						// deleted right after.
						JNIEnv.SetStaticField (class_ref, UM_jfieldId, __ret);
						JNIEnv.DeleteLocalRef (__ret);
					}
				}

				/// <summary>
				/// Cached static field ID of the UM_II constant.
				/// </summary>
				static IntPtr UM_II_jfieldId;

				[global::Android.Runtime.Register ("UM_II")]
				public static global::MilaRex.MSR.UniMag.UniMagReader.ReaderType UmIi {
					get {
						if (UM_II_jfieldId == IntPtr.Zero)
							UM_II_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UM_II", "LIDTech/MSR/uniMag/uniMagReader$ReaderType;");
						// Reads UmIi the same way as the other constants: look up once, then fetch
						// and wrap.
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UM_II_jfieldId);
						return global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader.ReaderType> (__ret, JniHandleOwnership.TransferLocalRef);
					}
					set {
						if (UM_II_jfieldId == IntPtr.Zero)
							UM_II_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UM_II", "LIDTech/MSR/uniMag/uniMagReader$ReaderType;");
						IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
						// Replaces the Java field's value; the temporary reference from
						// ToLocalJniHandle is released on the next line.
						JNIEnv.SetStaticField (class_ref, UM_II_jfieldId, __ret);
						JNIEnv.DeleteLocalRef (__ret);
					}
				}

				/// <summary>
				/// Cached static field ID of the UM_OR_PRO constant.
				/// </summary>
				static IntPtr UM_OR_PRO_jfieldId;

				[global::Android.Runtime.Register ("UM_OR_PRO")]
				public static global::MilaRex.MSR.UniMag.UniMagReader.ReaderType UmOrPro {
					get {
						if (UM_OR_PRO_jfieldId == IntPtr.Zero)
							UM_OR_PRO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UM_OR_PRO", "LIDTech/MSR/uniMag/uniMagReader$ReaderType;");
						// Fetches the constant through the cached field ID on every read; only the
						// ID is cached, not the value.
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UM_OR_PRO_jfieldId);
						return global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader.ReaderType> (__ret, JniHandleOwnership.TransferLocalRef);
					}
					set {
						if (UM_OR_PRO_jfieldId == IntPtr.Zero)
							UM_OR_PRO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UM_OR_PRO", "LIDTech/MSR/uniMag/uniMagReader$ReaderType;");
						IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
						// Stores the value into the Java static field.
						JNIEnv.SetStaticField (class_ref, UM_OR_PRO_jfieldId, __ret);
						JNIEnv.DeleteLocalRef (__ret);
					}
				}

				/// <summary>
				/// Cached static field ID of the UM_PRO constant.
				/// </summary>
				static IntPtr UM_PRO_jfieldId;

				[global::Android.Runtime.Register ("UM_PRO")]
				public static global::MilaRex.MSR.UniMag.UniMagReader.ReaderType UmPro {
					get {
						if (UM_PRO_jfieldId == IntPtr.Zero)
							UM_PRO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UM_PRO", "LIDTech/MSR/uniMag/uniMagReader$ReaderType;");
						// Fetches the constant as a new local reference.
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UM_PRO_jfieldId);
						return global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader.ReaderType> (__ret, JniHandleOwnership.TransferLocalRef);
					}
					set {
						if (UM_PRO_jfieldId == IntPtr.Zero)
							UM_PRO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UM_PRO", "LIDTech/MSR/uniMag/uniMagReader$ReaderType;");
						IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
						// Stores the value into the Java static field, then drops the temporary
						// reference.
						JNIEnv.SetStaticField (class_ref, UM_PRO_jfieldId, __ret);
						JNIEnv.DeleteLocalRef (__ret);
					}
				}

				/// <summary>
				/// Cached static field ID of the UNKNOWN constant.
				/// </summary>
				static IntPtr UNKNOWN_jfieldId;

				[global::Android.Runtime.Register ("UNKNOWN")]
				public static global::MilaRex.MSR.UniMag.UniMagReader.ReaderType Unknown {
					get {
						if (UNKNOWN_jfieldId == IntPtr.Zero)
							UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "LIDTech/MSR/uniMag/uniMagReader$ReaderType;");
						// Fetches the constant; because the value is re-read each time, a value
						// set through the setter shows up on the next read.
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId);
						return global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader.ReaderType> (__ret, JniHandleOwnership.TransferLocalRef);
					}
					set {
						if (UNKNOWN_jfieldId == IntPtr.Zero)
							UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "LIDTech/MSR/uniMag/uniMagReader$ReaderType;");
						IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
						// Stores the value into the Java static field.
						JNIEnv.SetStaticField (class_ref, UNKNOWN_jfieldId, __ret);
						JNIEnv.DeleteLocalRef (__ret);
					}
				}

				/// <summary>
				/// Cached ID of the static valueOf method; the outer class has an instance ID of
				/// its own, and this field is separate from it.
				/// </summary>
				static IntPtr id_valueOf_Ljava_lang_String_;
				[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)LIDTech/MSR/uniMag/uniMagReader$ReaderType;", "")]
				public static unsafe global::MilaRex.MSR.UniMag.UniMagReader.ReaderType ValueOf (string p0)
				{
					if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
						id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)LIDTech/MSR/uniMag/uniMagReader$ReaderType;");
					// The name to look up is sent as a temporary Java string.
					IntPtr native_p0 = JNIEnv.NewString (p0);
					// Calls Java valueOf and wraps its result; a name matching no constant is
					// handled by the Java method, not here.
					global::MilaRex.MSR.UniMag.UniMagReader.ReaderType __ret = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader.ReaderType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
					// Deletes the temporary name string after the result has been wrapped.
					JNIEnv.DeleteLocalRef (native_p0);
					return __ret;
				}

				/// <summary>
				/// Cached ID of the static values method.
				/// </summary>
				static IntPtr id_values;
				[global::Android.Runtime.Register ("values", "()[LIDTech/MSR/uniMag/uniMagReader$ReaderType;", "")]
				public static unsafe global::MilaRex.MSR.UniMag.UniMagReader.ReaderType[] Values ()
				{
					if (id_values == IntPtr.Zero)
						id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[LIDTech/MSR/uniMag/uniMagReader$ReaderType;");
					// GetArray copies the returned Java array into a managed ReaderType array and,
					// with TransferLocalRef, releases the array's local reference.
					return (global::MilaRex.MSR.UniMag.UniMagReader.ReaderType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::MilaRex.MSR.UniMag.UniMagReader.ReaderType));
				}

			}

			/// <summary>
			/// Wraps a second Java enum whose constants are read and written the same way as
			/// ReaderType's; the getSupportStatus wrappers of the outer class return values of this
			/// type.
			/// </summary>
			[global::Android.Runtime.Register ("MilaRex/MSR/uniMag/uniMagReader$SupportStatus", DoNotGenerateAcw=true)]
			public sealed class SupportStatus : global::Java.Lang.Enum {

				/// <summary>
				/// Class-handle cache for SupportStatus, filled on first use.
				/// </summary>
				internal static IntPtr java_class_handle;
				internal static IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("MilaRex/MSR/uniMag/uniMagReader$SupportStatus", ref java_class_handle);
					}
				}

				/// <summary>
				/// Required by the base class; only used by dispatch code, which this enum does not
				/// have.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				/// <summary>
				/// Reports SupportStatus as the exact managed type, matching the other wrappers.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return typeof (SupportStatus); }
				}

				/// <summary>
				/// Instances are created only when wrapping references returned from Java.
				/// </summary>
				internal SupportStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Cached static field ID of the MAYBE_SUPPORTED constant.
				/// </summary>
				static IntPtr MAYBE_SUPPORTED_jfieldId;

				[global::Android.Runtime.Register ("MAYBE_SUPPORTED")]
				public static global::MilaRex.MSR.UniMag.UniMagReader.SupportStatus MaybeSupported {
					get {
						if (MAYBE_SUPPORTED_jfieldId == IntPtr.Zero)
							MAYBE_SUPPORTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MAYBE_SUPPORTED", "LIDTech/MSR/uniMag/uniMagReader$SupportStatus;");
						// Reads the constant as a new local reference.
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MAYBE_SUPPORTED_jfieldId);
						// Wraps the reference and takes it over, so no local reference is left
						// after the getter returns.
						return global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader.SupportStatus> (__ret, JniHandleOwnership.TransferLocalRef);
					}
					set {
						if (MAYBE_SUPPORTED_jfieldId == IntPtr.Zero)
							MAYBE_SUPPORTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MAYBE_SUPPORTED", "LIDTech/MSR/uniMag/uniMagReader$SupportStatus;");
						// Temporary local reference to the value being stored.
						IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
						// Writes the Java static field; the next line frees the temporary
						// reference.
						JNIEnv.SetStaticField (class_ref, MAYBE_SUPPORTED_jfieldId, __ret);
						JNIEnv.DeleteLocalRef (__ret);
					}
				}

				/// <summary>
				/// Cached static field ID of the SUPPORTED constant.
				/// </summary>
				static IntPtr SUPPORTED_jfieldId;

				[global::Android.Runtime.Register ("SUPPORTED")]
				public static global::MilaRex.MSR.UniMag.UniMagReader.SupportStatus Supported {
					get {
						if (SUPPORTED_jfieldId == IntPtr.Zero)
							SUPPORTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUPPORTED", "LIDTech/MSR/uniMag/uniMagReader$SupportStatus;");
						// Fetches the constant through the cached field ID.
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SUPPORTED_jfieldId);
						return global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader.SupportStatus> (__ret, JniHandleOwnership.TransferLocalRef);
					}
					set {
						if (SUPPORTED_jfieldId == IntPtr.Zero)
							SUPPORTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUPPORTED", "LIDTech/MSR/uniMag/uniMagReader$SupportStatus;");
						// Creates the temporary reference needed for SetStaticField.
						IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, SUPPORTED_jfieldId, __ret);
						JNIEnv.DeleteLocalRef (__ret);
					}
				}

				/// <summary>
				/// Cached static field ID of the UNSUPPORTED constant.
				/// </summary>
				static IntPtr UNSUPPORTED_jfieldId;

				[global::Android.Runtime.Register ("UNSUPPORTED")]
				public static global::MilaRex.MSR.UniMag.UniMagReader.SupportStatus Unsupported {
					get {
						if (UNSUPPORTED_jfieldId == IntPtr.Zero)
							UNSUPPORTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNSUPPORTED", "LIDTech/MSR/uniMag/uniMagReader$SupportStatus;");
						// Fetches the constant through the cached field ID.
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNSUPPORTED_jfieldId);
						return global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader.SupportStatus> (__ret, JniHandleOwnership.TransferLocalRef);
					}
					set {
						if (UNSUPPORTED_jfieldId == IntPtr.Zero)
							UNSUPPORTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNSUPPORTED", "LIDTech/MSR/uniMag/uniMagReader$SupportStatus;");
						// Creates the temporary reference, stores it, then deletes it, as the
						// other setters do.
						IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, UNSUPPORTED_jfieldId, __ret);
						JNIEnv.DeleteLocalRef (__ret);
					}
				}

				/// <summary>
				/// Cached ID of SupportStatus.valueOf, separate from ReaderType's field of the same
				/// name because each lives in its own nested class.
				/// </summary>
				static IntPtr id_valueOf_Ljava_lang_String_;
				[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)LIDTech/MSR/uniMag/uniMagReader$SupportStatus;", "")]
				public static unsafe global::MilaRex.MSR.UniMag.UniMagReader.SupportStatus ValueOf (string p0)
				{
					if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
						id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)LIDTech/MSR/uniMag/uniMagReader$SupportStatus;");
					// Sends the name as a temporary Java string.
					IntPtr native_p0 = JNIEnv.NewString (p0);
					// Calls valueOf and takes over the returned reference while wrapping it.
					global::MilaRex.MSR.UniMag.UniMagReader.SupportStatus __ret = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader.SupportStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
					JNIEnv.DeleteLocalRef (native_p0);
					return __ret;
				}

				/// <summary>
				/// Cached ID of SupportStatus.values.
				/// </summary>
				static IntPtr id_values;
				[global::Android.Runtime.Register ("values", "()[LIDTech/MSR/uniMag/uniMagReader$SupportStatus;", "")]
				public static unsafe global::MilaRex.MSR.UniMag.UniMagReader.SupportStatus[] Values ()
				{
					if (id_values == IntPtr.Zero)
						id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[LIDTech/MSR/uniMag/uniMagReader$SupportStatus;");
					// Copies the returned Java array into a managed SupportStatus array and
					// releases the array reference.
					return (global::MilaRex.MSR.UniMag.UniMagReader.SupportStatus[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::MilaRex.MSR.UniMag.UniMagReader.SupportStatus));
				}

			}
		}
	}
}
