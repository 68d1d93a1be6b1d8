/*
 * Exposes the Java class UniMagManager to C# through JNI, along with its nested Java enums
 * TaskStartRet and TaskType and its nested receiver UMListener. Each public member looks up a JNI
 * method or field ID on first use and caches it in a static field. It then converts its arguments
 * to JValue entries, calls into Java, and converts the result back into a .NET string, bool, int,
 * array or managed peer. Every virtual member has a matching static n_ callback and a handler
 * getter named in its Register attribute, so a Java call on a managed subclass runs the C#
 * override. All members depend on the class handle cached behind class_ref and on the peer's
 * Handle, so an instance must be constructed or wrapped before any instance member is used.
 */
using System;
using Android.Runtime;

namespace Com.Mivoto.Unimagsdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager']"
	[global::Android.Runtime.Register ("com/mivoto/unimagsdk/UniMagManager", DoNotGenerateAcw=true)]
	public partial class UniMagManager : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class reference for the Java UniMagManager class. It stays zero until
		/// FindClass fills it through the ref parameter on the first read of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Passing java_class_handle by ref lets FindClass look the class up once and hand back the
		/// stored handle afterwards. Every method ID below is resolved against this class, and the
		/// non-virtual calls use it as their target, so a wrong class string would break every
		/// member.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mivoto/unimagsdk/UniMagManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the Java class used by the non-virtual branch of each member, so that a managed
		/// subclass still reaches UniMagManager's own Java implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every member compares the runtime type with this value. An exact match means no managed
		/// override exists, so a plain virtual JNI call is used. Any other type takes the
		/// non-virtual path, so an override that calls its base does not loop back into itself
		/// through Java dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (UniMagManager); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one returned by a JNI call or handed to
		/// a callback. The transfer argument tells the peer whether it takes ownership of
		/// javaReference and must later release it.
		/// </summary>
		protected UniMagManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		/// <summary>
		/// Cached JNI ID of the Java constructor that takes IUniMagReaderMsg and Context. It stays
		/// zero until the first direct construction of an object whose type is exactly
		/// UniMagManager.
		/// </summary>
		static IntPtr id_ctor_LIDTech_MSR_uniMag_uniMagReaderMsg_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager']/constructor[@name='UniMagManager' and count(parameter)=2 and parameter[1][@type='MilaRex.MSR.uniMag.uniMagReaderMsg'] and parameter[2][@type='android.content.Context']]"
		[Register (".ctor", "(LIDTech/MSR/uniMag/uniMagReaderMsg;Landroid/content/Context;)V", "")]
		public unsafe UniMagManager (global::MilaRex.MSR.UniMag.IUniMagReaderMsg p0, global::Android.Content.Context p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already bound a Java instance to this peer, no second Java
			// object may be created. Creating one would replace the existing handle and leave that
			// Java object without its managed peer.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java object of its own Java peer class, not of plain
			// UniMagManager. So construction goes through CreateInstance with the runtime type and
			// the same constructor signature.
			if (((object) this).GetType () != typeof (UniMagManager)) {
				// TransferLocalRef hands the local reference returned by CreateInstance to
				// SetHandle. The peer then owns it, and no DeleteLocalRef is needed here.
				SetHandle (
						global::Android.Runtime.JNIEnv.CreateInstance (((object) this).GetType (), "(LIDTech/MSR/uniMag/uniMagReaderMsg;Landroid/content/Context;)V", new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				return;
			}

			// The constructor ID is resolved once and reused by all later constructions.
			// GetMethodID needs the JNI name <init>, which Java uses for constructors.
			if (id_ctor_LIDTech_MSR_uniMag_uniMagReaderMsg_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_LIDTech_MSR_uniMag_uniMagReaderMsg_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(LIDTech/MSR/uniMag/uniMagReaderMsg;Landroid/content/Context;)V");
			// NewObject runs the Java constructor with p0 and p1 passed by their handles.
			// SetHandle then adopts the new object's local reference, exactly as in the subclass
			// branch.
			SetHandle (
					global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor_LIDTech_MSR_uniMag_uniMagReaderMsg_Landroid_content_Context_, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate cb_getInfo_loadedXmlVersion;
#pragma warning restore 0169

		/// <summary>
		/// The Register attribute on the getter names this handler. When native methods are
		/// registered for a subclass peer, it is looked up by that name. It builds the delegate on
		/// the first call and returns the same instance afterwards, which keeps the delegate
		/// reachable while Java holds a pointer to it.
		/// </summary>
		static Delegate GetGetInfo_loadedXmlVersionHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetInfo_loadedXmlVersion so that a managed
			// exception thrown inside it is passed on to Java instead of unwinding through native
			// frames.
			if (cb_getInfo_loadedXmlVersion == null)
				cb_getInfo_loadedXmlVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInfo_loadedXmlVersion);
			return cb_getInfo_loadedXmlVersion;
		}

		/// <summary>
		/// Entry point from Java. jnienv and native__this come straight from the JNI call, and the
		/// method must return a JNI string handle, not a .NET string.
		/// </summary>
		static IntPtr n_GetInfo_loadedXmlVersion (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the calling JNI frame.
			// GetObject returns the existing managed peer, so the virtual property read below
			// reaches the subclass override.
			global::Com.Mivoto.Unimagsdk.UniMagManager __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString turns the override's .NET string into a new Java string reference, which
			// Java receives as the return value of getInfo_loadedXmlVersion.
			return JNIEnv.NewString (__this.Info_loadedXmlVersion);
		}

		/// <summary>
		/// JNI method ID for getInfo_loadedXmlVersion, shared by all instances. It is filled on the
		/// first read of the property.
		/// </summary>
		static IntPtr id_getInfo_loadedXmlVersion;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager']/method[@name='getInfo_loadedXmlVersion' and count(parameter)=0]"
		public virtual unsafe string Info_loadedXmlVersion {
			// The third Register argument names the handler above. This links Java's
			// getInfo_loadedXmlVersion to this getter when a subclass overrides it.
			[Register ("getInfo_loadedXmlVersion", "()Ljava/lang/String;", "GetGetInfo_loadedXmlVersionHandler")]
			get {
				// The ID is resolved against UniMagManager's class, so it is valid for both the
				// virtual call and the non-virtual call that follow.
				if (id_getInfo_loadedXmlVersion == IntPtr.Zero)
					id_getInfo_loadedXmlVersion = JNIEnv.GetMethodID (class_ref, "getInfo_loadedXmlVersion", "()Ljava/lang/String;");
				// For an object whose type is exactly UniMagManager, GetType equals ThresholdType
				// and the call is virtual. For a subclass, the call is non-virtual through
				// ThresholdClass, so base.Info_loadedXmlVersion inside an override runs the Java
				// code once. In both branches, GetString with TransferLocalRef copies the Java
				// string into .NET and frees the returned local reference.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getInfo_loadedXmlVersion), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getInfo_loadedXmlVersion), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate behind Java callbacks for getInfo_Manufacturer. It is created only when a
		/// subclass peer asks for it.
		/// </summary>
		static Delegate cb_getInfo_Manufacturer;
#pragma warning restore 0169

		/// <summary>
		/// After the first call this returns the cached delegate. Its name must match the Register
		/// attribute on Info_Manufacturer, otherwise the override cannot be connected to the Java
		/// method.
		/// </summary>
		static Delegate GetGetInfo_ManufacturerHandler ()
		{
			if (cb_getInfo_Manufacturer == null)
				cb_getInfo_Manufacturer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInfo_Manufacturer);
			return cb_getInfo_Manufacturer;
		}

		/// <summary>
		/// Called from Java with a borrowed this reference. It fetches the managed peer, reads its
		/// Info_Manufacturer (possibly overridden), and returns a fresh Java string for that value.
		/// </summary>
		static IntPtr n_GetInfo_Manufacturer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mivoto.Unimagsdk.UniMagManager __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Info_Manufacturer);
		}

		/// <summary>
		/// Method ID for getInfo_Manufacturer. Zero means it has not been looked up yet.
		/// </summary>
		static IntPtr id_getInfo_Manufacturer;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager']/method[@name='getInfo_Manufacturer' and count(parameter)=0]"
		public virtual unsafe string Info_Manufacturer {
			[Register ("getInfo_Manufacturer", "()Ljava/lang/String;", "GetGetInfo_ManufacturerHandler")]
			get {
				// The lookup is lazy, so loading this type by itself touches no JNI state. The
				// first read pays for the lookup and later reads reuse the cached ID.
				if (id_getInfo_Manufacturer == IntPtr.Zero)
					id_getInfo_Manufacturer = JNIEnv.GetMethodID (class_ref, "getInfo_Manufacturer", "()Ljava/lang/String;");
				// Uses the same dispatch rule as the other members: a virtual call for an exact
				// instance and a non-virtual call through ThresholdClass for subclasses. GetString
				// consumes the returned local reference.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getInfo_Manufacturer), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getInfo_Manufacturer), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached callback delegate for Java's getInfo_Model, built by the handler below.
		/// </summary>
		static Delegate cb_getInfo_Model;
#pragma warning restore 0169

		/// <summary>
		/// Creates the delegate lazily, so it only exists once a subclass peer needs its native
		/// methods registered.
		/// </summary>
		static Delegate GetGetInfo_ModelHandler ()
		{
			if (cb_getInfo_Model == null)
				cb_getInfo_Model = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInfo_Model);
			return cb_getInfo_Model;
		}

		/// <summary>
		/// Bridges a Java getInfo_Model call to the managed Info_Model property and converts the
		/// property's string with NewString.
		/// </summary>
		static IntPtr n_GetInfo_Model (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mivoto.Unimagsdk.UniMagManager __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Info_Model);
		}

		/// <summary>
		/// JNI method ID for getInfo_Model, shared by every instance of this type.
		/// </summary>
		static IntPtr id_getInfo_Model;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager']/method[@name='getInfo_Model' and count(parameter)=0]"
		public virtual unsafe string Info_Model {
			[Register ("getInfo_Model", "()Ljava/lang/String;", "GetGetInfo_ModelHandler")]
			get {
				if (id_getInfo_Model == IntPtr.Zero)
					id_getInfo_Model = JNIEnv.GetMethodID (class_ref, "getInfo_Model", "()Ljava/lang/String;");
				// The value returned to callers is a .NET copy of the Java string. The Java local
				// reference is freed during that conversion because of TransferLocalRef.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getInfo_Model), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getInfo_Model), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for getInfo_SDKVersionString, used only when a managed subclass
		/// overrides the property.
		/// </summary>
		static Delegate cb_getInfo_SDKVersionString;
#pragma warning restore 0169

		/// <summary>
		/// Returns one shared delegate for all subclass peers, building it on the first request.
		/// </summary>
		static Delegate GetGetInfo_SDKVersionStringHandler ()
		{
			if (cb_getInfo_SDKVersionString == null)
				cb_getInfo_SDKVersionString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInfo_SDKVersionString);
			return cb_getInfo_SDKVersionString;
		}

		/// <summary>
		/// Reads Info_SDKVersionString from the managed peer and gives Java a newly created string
		/// reference.
		/// </summary>
		static IntPtr n_GetInfo_SDKVersionString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mivoto.Unimagsdk.UniMagManager __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Info_SDKVersionString);
		}

		/// <summary>
		/// Method ID for getInfo_SDKVersionString, resolved on the first read.
		/// </summary>
		static IntPtr id_getInfo_SDKVersionString;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager']/method[@name='getInfo_SDKVersionString' and count(parameter)=0]"
		public virtual unsafe string Info_SDKVersionString {
			[Register ("getInfo_SDKVersionString", "()Ljava/lang/String;", "GetGetInfo_SDKVersionStringHandler")]
			get {
				if (id_getInfo_SDKVersionString == IntPtr.Zero)
					id_getInfo_SDKVersionString = JNIEnv.GetMethodID (class_ref, "getInfo_SDKVersionString", "()Ljava/lang/String;");
				// A subclass takes the non-virtual branch, so the SDK version always comes from
				// UniMagManager's Java implementation unless the override supplies its own value.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getInfo_SDKVersionString), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getInfo_SDKVersionString), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for getIntern_IOManager, which returns an object rather than a string.
		/// </summary>
		static Delegate cb_getIntern_IOManager;
#pragma warning restore 0169

		/// <summary>
		/// Same lazy, cached construction as the other handlers. The delegate type differs only in
		/// what the n_ method returns, here an object handle.
		/// </summary>
		static Delegate GetGetIntern_IOManagerHandler ()
		{
			if (cb_getIntern_IOManager == null)
				cb_getIntern_IOManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIntern_IOManager);
			return cb_getIntern_IOManager;
		}

		/// <summary>
		/// Object results go back to Java through ToLocalJniHandle. It gives Java a new local
		/// reference to the Java side of the override's IOManager, and a null result becomes a null
		/// reference.
		/// </summary>
		static IntPtr n_GetIntern_IOManager (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mivoto.Unimagsdk.UniMagManager __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Intern_IOManager);
		}

		/// <summary>
		/// Method ID for getIntern_IOManager.
		/// </summary>
		static IntPtr id_getIntern_IOManager;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager']/method[@name='getIntern_IOManager' and count(parameter)=0]"
		public virtual unsafe global::Com.Mivoto.Unimagsdk.IO.IOManager Intern_IOManager {
			[Register ("getIntern_IOManager", "()Lcom/mivoto/unimagsdk/io/IOManager;", "GetGetIntern_IOManagerHandler")]
			get {
				if (id_getIntern_IOManager == IntPtr.Zero)
					id_getIntern_IOManager = JNIEnv.GetMethodID (class_ref, "getIntern_IOManager", "()Lcom/mivoto/unimagsdk/io/IOManager;");
				// GetObject with TransferLocalRef finds or creates the managed IOManager wrapper
				// for the returned Java object and takes over the local reference. That is why no
				// DeleteLocalRef follows here.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.IO.IOManager> (JNIEnv.CallObjectMethod (Handle, id_getIntern_IOManager), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.IO.IOManager> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getIntern_IOManager), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for getIntern_StructConfigParameters.
		/// </summary>
		static Delegate cb_getIntern_StructConfigParameters;
#pragma warning restore 0169

		/// <summary>
		/// Builds the wrapper delegate once. Later calls return the cached delegate.
		/// </summary>
		static Delegate GetGetIntern_StructConfigParametersHandler ()
		{
			if (cb_getIntern_StructConfigParameters == null)
				cb_getIntern_StructConfigParameters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIntern_StructConfigParameters);
			return cb_getIntern_StructConfigParameters;
		}

		/// <summary>
		/// Converts the override's StructConfigParameters into a local JNI handle for Java. The
		/// managed peer keeps its own reference, so the two do not interfere.
		/// </summary>
		static IntPtr n_GetIntern_StructConfigParameters (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mivoto.Unimagsdk.UniMagManager __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Intern_StructConfigParameters);
		}

		/// <summary>
		/// Method ID for getIntern_StructConfigParameters, resolved lazily against UniMagManager's
		/// class.
		/// </summary>
		static IntPtr id_getIntern_StructConfigParameters;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager']/method[@name='getIntern_StructConfigParameters' and count(parameter)=0]"
		public virtual unsafe global::MilaRex.MSR.XMLManager.StructConfigParameters Intern_StructConfigParameters {
			[Register ("getIntern_StructConfigParameters", "()LIDTech/MSR/XMLManager/StructConfigParameters;", "GetGetIntern_StructConfigParametersHandler")]
			get {
				if (id_getIntern_StructConfigParameters == IntPtr.Zero)
					id_getIntern_StructConfigParameters = JNIEnv.GetMethodID (class_ref, "getIntern_StructConfigParameters", "()LIDTech/MSR/XMLManager/StructConfigParameters;");
				// The returned Java object is wrapped as StructConfigParameters, and the wrapper
				// takes ownership of the local reference.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (JNIEnv.CallObjectMethod (Handle, id_getIntern_StructConfigParameters), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getIntern_StructConfigParameters), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for getIntern_uniMagReaderMsg, whose Java return type is an interface.
		/// </summary>
		static Delegate cb_getIntern_uniMagReaderMsg;
#pragma warning restore 0169

		/// <summary>
		/// Created once and then reused for every registration that asks for it.
		/// </summary>
		static Delegate GetGetIntern_uniMagReaderMsgHandler ()
		{
			if (cb_getIntern_uniMagReaderMsg == null)
				cb_getIntern_uniMagReaderMsg = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIntern_uniMagReaderMsg);
			return cb_getIntern_uniMagReaderMsg;
		}

		/// <summary>
		/// Returns the override's IUniMagReaderMsg to Java as a local handle of its Java object.
		/// </summary>
		static IntPtr n_GetIntern_uniMagReaderMsg (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mivoto.Unimagsdk.UniMagManager __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Intern_uniMagReaderMsg);
		}

		/// <summary>
		/// Method ID for getIntern_uniMagReaderMsg.
		/// </summary>
		static IntPtr id_getIntern_uniMagReaderMsg;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager']/method[@name='getIntern_uniMagReaderMsg' and count(parameter)=0]"
		public virtual unsafe global::MilaRex.MSR.UniMag.IUniMagReaderMsg Intern_uniMagReaderMsg {
			[Register ("getIntern_uniMagReaderMsg", "()LIDTech/MSR/uniMag/uniMagReaderMsg;", "GetGetIntern_uniMagReaderMsgHandler")]
			get {
				if (id_getIntern_uniMagReaderMsg == IntPtr.Zero)
					id_getIntern_uniMagReaderMsg = JNIEnv.GetMethodID (class_ref, "getIntern_uniMagReaderMsg", "()LIDTech/MSR/uniMag/uniMagReaderMsg;");
				// Because the target is the interface IUniMagReaderMsg, GetObject returns a
				// managed object implementing that interface over the Java reference, not a
				// concrete class.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.IUniMagReaderMsg> (JNIEnv.CallObjectMethod (Handle, id_getIntern_uniMagReaderMsg), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.IUniMagReaderMsg> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getIntern_uniMagReaderMsg), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for getState_getRunningTask, which returns a TaskType enum object.
		/// </summary>
		static Delegate cb_getState_getRunningTask;
#pragma warning restore 0169

		/// <summary>
		/// Lazily creates and then reuses the delegate for the TaskType-returning callback.
		/// </summary>
		static Delegate GetGetState_getRunningTaskHandler ()
		{
			if (cb_getState_getRunningTask == null)
				cb_getState_getRunningTask = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetState_getRunningTask);
			return cb_getState_getRunningTask;
		}

		/// <summary>
		/// Sends the override's TaskType back to Java as a local handle, so Java receives the same
		/// enum constant object that the managed value wraps.
		/// </summary>
		static IntPtr n_GetState_getRunningTask (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mivoto.Unimagsdk.UniMagManager __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.State_getRunningTask);
		}

		/// <summary>
		/// Method ID for getState_getRunningTask.
		/// </summary>
		static IntPtr id_getState_getRunningTask;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager']/method[@name='getState_getRunningTask' and count(parameter)=0]"
		public virtual unsafe global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType State_getRunningTask {
			[Register ("getState_getRunningTask", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskType;", "GetGetState_getRunningTaskHandler")]
			get {
				if (id_getState_getRunningTask == IntPtr.Zero)
					id_getState_getRunningTask = JNIEnv.GetMethodID (class_ref, "getState_getRunningTask", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskType;");
				// Wraps the returned Java enum constant as a TaskType peer. Callers can compare it
				// with the static properties of the nested TaskType class further down.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType> (JNIEnv.CallObjectMethod (Handle, id_getState_getRunningTask), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getState_getRunningTask), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for getState_isAttached, which returns a primitive boolean.
		/// </summary>
		static Delegate cb_getState_isAttached;
#pragma warning restore 0169

		/// <summary>
		/// The delegate signature ends in bool, so the n_ method hands Java a primitive directly
		/// without any handle conversion.
		/// </summary>
		static Delegate GetGetState_isAttachedHandler ()
		{
			if (cb_getState_isAttached == null)
				cb_getState_isAttached = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetState_isAttached);
			return cb_getState_isAttached;
		}

		/// <summary>
		/// Unlike the string and object members, nothing is allocated or freed here. The bool goes
		/// back to Java as is.
		/// </summary>
		static bool n_GetState_isAttached (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mivoto.Unimagsdk.UniMagManager __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.State_isAttached;
		}

		/// <summary>
		/// Method ID for getState_isAttached, with JNI signature ()Z.
		/// </summary>
		static IntPtr id_getState_isAttached;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager']/method[@name='getState_isAttached' and count(parameter)=0]"
		public virtual unsafe bool State_isAttached {
			[Register ("getState_isAttached", "()Z", "GetGetState_isAttachedHandler")]
			get {
				if (id_getState_isAttached == IntPtr.Zero)
					id_getState_isAttached = JNIEnv.GetMethodID (class_ref, "getState_isAttached", "()Z");
				// CallBooleanMethod maps Java's boolean straight to a C# bool, so this getter
				// creates no local reference.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_getState_isAttached);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_getState_isAttached);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for getState_isConnected.
		/// </summary>
		static Delegate cb_getState_isConnected;
#pragma warning restore 0169

		/// <summary>
		/// Cached after the first request, like the other handlers.
		/// </summary>
		static Delegate GetGetState_isConnectedHandler ()
		{
			if (cb_getState_isConnected == null)
				cb_getState_isConnected = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetState_isConnected);
			return cb_getState_isConnected;
		}

		/// <summary>
		/// Returns the override's State_isConnected to Java as a primitive boolean.
		/// </summary>
		static bool n_GetState_isConnected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mivoto.Unimagsdk.UniMagManager __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.State_isConnected;
		}

		/// <summary>
		/// Method ID for getState_isConnected.
		/// </summary>
		static IntPtr id_getState_isConnected;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager']/method[@name='getState_isConnected' and count(parameter)=0]"
		public virtual unsafe bool State_isConnected {
			[Register ("getState_isConnected", "()Z", "GetGetState_isConnectedHandler")]
			get {
				if (id_getState_isConnected == IntPtr.Zero)
					id_getState_isConnected = JNIEnv.GetMethodID (class_ref, "getState_isConnected", "()Z");
				// Same virtual or non-virtual choice as before. Only the primitive result crosses
				// back, so no cleanup is needed.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_getState_isConnected);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_getState_isConnected);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for getState_readerType, which returns a ReaderType enum object.
		/// </summary>
		static Delegate cb_getState_readerType;
#pragma warning restore 0169

		/// <summary>
		/// Builds the delegate on demand and then keeps returning it.
		/// </summary>
		static Delegate GetGetState_readerTypeHandler ()
		{
			if (cb_getState_readerType == null)
				cb_getState_readerType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetState_readerType);
			return cb_getState_readerType;
		}

		/// <summary>
		/// Converts the override's ReaderType into a local handle for Java to use as the return
		/// value.
		/// </summary>
		static IntPtr n_GetState_readerType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mivoto.Unimagsdk.UniMagManager __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.State_readerType);
		}

		/// <summary>
		/// Method ID for getState_readerType.
		/// </summary>
		static IntPtr id_getState_readerType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager']/method[@name='getState_readerType' and count(parameter)=0]"
		public virtual unsafe global::MilaRex.MSR.UniMag.UniMagReader.ReaderType State_readerType {
			[Register ("getState_readerType", "()LIDTech/MSR/uniMag/uniMagReader$ReaderType;", "GetGetState_readerTypeHandler")]
			get {
				if (id_getState_readerType == IntPtr.Zero)
					id_getState_readerType = JNIEnv.GetMethodID (class_ref, "getState_readerType", "()LIDTech/MSR/uniMag/uniMagReader$ReaderType;");
				// The returned Java constant is wrapped as ReaderType, and the wrapper takes
				// ownership of the local reference.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader.ReaderType> (JNIEnv.CallObjectMethod (Handle, id_getState_readerType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader.ReaderType> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getState_readerType), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for config_load, which takes and returns a boolean.
		/// </summary>
		static Delegate cb_config_load_Z;
#pragma warning restore 0169

		/// <summary>
		/// The delegate type Func&lt;IntPtr, IntPtr, bool, bool&gt; matches the JNI signature (Z)Z:
		/// the environment, this, one boolean in and one boolean out.
		/// </summary>
		static Delegate GetConfig_load_ZHandler ()
		{
			if (cb_config_load_Z == null)
				cb_config_load_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool>) n_Config_load_Z);
			return cb_config_load_Z;
		}

		/// <summary>
		/// p0 arrives already as a C# bool and is passed unchanged to the managed Config_load. Its
		/// result becomes Java's boolean return.
		/// </summary>
		static bool n_Config_load_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Mivoto.Unimagsdk.UniMagManager __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Config_load (p0);
		}

		/// <summary>
		/// Method ID for config_load with signature (Z)Z.
		/// </summary>
		static IntPtr id_config_load_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager']/method[@name='config_load' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("config_load", "(Z)Z", "GetConfig_load_ZHandler")]
		public virtual unsafe bool Config_load (bool p0)
		{
			// Resolves the ID once. Every later Config_load call reuses it.
			if (id_config_load_Z == IntPtr.Zero)
				id_config_load_Z = JNIEnv.GetMethodID (class_ref, "config_load", "(Z)Z");
			// new JValue(p0) packs the bool into the jvalue union that JNI expects. For example,
			// true reaches Java as true, and Java's boolean result comes back unchanged.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_config_load_Z, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_config_load_Z, new JValue (p0));
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for config_setPath, which takes a Java String.
		/// </summary>
		static Delegate cb_config_setPath_Ljava_lang_String_;
#pragma warning restore 0169

		/// <summary>
		/// Action is used rather than Func because config_setPath returns void.
		/// </summary>
		static Delegate GetConfig_setPath_Ljava_lang_String_Handler ()
		{
			if (cb_config_setPath_Ljava_lang_String_ == null)
				cb_config_setPath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Config_setPath_Ljava_lang_String_);
			return cb_config_setPath_Ljava_lang_String_;
		}

		/// <summary>
		/// native_p0 is Java's string handle, borrowed for the duration of the call.
		/// </summary>
		static void n_Config_setPath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mivoto.Unimagsdk.UniMagManager __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString with DoNotTransfer copies the Java string into .NET without releasing the
			// caller's reference, which Java still owns.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Config_setPath (p0);
		}

		/// <summary>
		/// Method ID for config_setPath.
		/// </summary>
		static IntPtr id_config_setPath_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager']/method[@name='config_setPath' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("config_setPath", "(Ljava/lang/String;)V", "GetConfig_setPath_Ljava_lang_String_Handler")]
		public virtual unsafe void Config_setPath (string p0)
		{
			if (id_config_setPath_Ljava_lang_String_ == IntPtr.Zero)
				id_config_setPath_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "config_setPath", "(Ljava/lang/String;)V");
			// NewString creates a local Java string from p0. This method owns that reference, so
			// it must release it itself after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_config_setPath_Ljava_lang_String_, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_config_setPath_Ljava_lang_String_, new JValue (native_p0));
			// Releases the local string reference once Java has returned. Without this, repeated
			// calls would keep filling the JNI local reference table of the current frame.
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for cxn_setConnected, which takes a ToneType object.
		/// </summary>
		static Delegate cb_cxn_setConnected_Lcom_mivoto_unimagsdk_io_ToneType_;
#pragma warning restore 0169

		/// <summary>
		/// Created lazily and cached, like every other handler in this class.
		/// </summary>
		static Delegate GetCxn_setConnected_Lcom_mivoto_unimagsdk_io_ToneType_Handler ()
		{
			if (cb_cxn_setConnected_Lcom_mivoto_unimagsdk_io_ToneType_ == null)
				cb_cxn_setConnected_Lcom_mivoto_unimagsdk_io_ToneType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Cxn_setConnected_Lcom_mivoto_unimagsdk_io_ToneType_);
			return cb_cxn_setConnected_Lcom_mivoto_unimagsdk_io_ToneType_;
		}

		/// <summary>
		/// Java passes the ToneType argument as a handle, which is turned into a managed wrapper
		/// before the override runs.
		/// </summary>
		static void n_Cxn_setConnected_Lcom_mivoto_unimagsdk_io_ToneType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mivoto.Unimagsdk.UniMagManager __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer is used because the ToneType reference belongs to the JNI frame. The
			// managed wrapper must not free it.
			global::Com.Mivoto.Unimagsdk.IO.ToneType p0 = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.IO.ToneType> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Cxn_setConnected (p0);
		}

		/// <summary>
		/// Method ID for cxn_setConnected.
		/// </summary>
		static IntPtr id_cxn_setConnected_Lcom_mivoto_unimagsdk_io_ToneType_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager']/method[@name='cxn_setConnected' and count(parameter)=1 and parameter[1][@type='com.mivoto.unimagsdk.io.ToneType']]"
		[Register ("cxn_setConnected", "(Lcom/mivoto/unimagsdk/io/ToneType;)V", "GetCxn_setConnected_Lcom_mivoto_unimagsdk_io_ToneType_Handler")]
		public virtual unsafe void Cxn_setConnected (global::Com.Mivoto.Unimagsdk.IO.ToneType p0)
		{
			if (id_cxn_setConnected_Lcom_mivoto_unimagsdk_io_ToneType_ == IntPtr.Zero)
				id_cxn_setConnected_Lcom_mivoto_unimagsdk_io_ToneType_ = JNIEnv.GetMethodID (class_ref, "cxn_setConnected", "(Lcom/mivoto/unimagsdk/io/ToneType;)V");
			// p0 is passed by its existing handle through JValue. No new local reference is
			// created, so nothing needs deleting afterwards.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_cxn_setConnected_Lcom_mivoto_unimagsdk_io_ToneType_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_cxn_setConnected_Lcom_mivoto_unimagsdk_io_ToneType_, new JValue (p0));
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for cxn_setDisconnected, which has no arguments and no result.
		/// </summary>
		static Delegate cb_cxn_setDisconnected;
#pragma warning restore 0169

		/// <summary>
		/// The delegate type Action&lt;IntPtr, IntPtr&gt; carries only the environment and this,
		/// matching the signature ()V.
		/// </summary>
		static Delegate GetCxn_setDisconnectedHandler ()
		{
			if (cb_cxn_setDisconnected == null)
				cb_cxn_setDisconnected = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cxn_setDisconnected);
			return cb_cxn_setDisconnected;
		}

		/// <summary>
		/// Forwards a Java cxn_setDisconnected call to the managed peer's Cxn_setDisconnected,
		/// which may be overridden.
		/// </summary>
		static void n_Cxn_setDisconnected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mivoto.Unimagsdk.UniMagManager __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cxn_setDisconnected ();
		}

		/// <summary>
		/// Method ID for cxn_setDisconnected.
		/// </summary>
		static IntPtr id_cxn_setDisconnected;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager']/method[@name='cxn_setDisconnected' and count(parameter)=0]"
		[Register ("cxn_setDisconnected", "()V", "GetCxn_setDisconnectedHandler")]
		public virtual unsafe void Cxn_setDisconnected ()
		{
			if (id_cxn_setDisconnected == IntPtr.Zero)
				id_cxn_setDisconnected = JNIEnv.GetMethodID (class_ref, "cxn_setDisconnected", "()V");
			// Calls the void Java method virtually or non-virtually according to the runtime type.
			// There is no result to convert.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_cxn_setDisconnected);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_cxn_setDisconnected);
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for getInfo_supportStatus, which maps a ReaderType to a SupportStatus.
		/// </summary>
		static Delegate cb_getInfo_supportStatus_LIDTech_MSR_uniMag_uniMagReader_ReaderType_;
#pragma warning restore 0169

		/// <summary>
		/// The delegate takes one extra IntPtr for the ReaderType argument and returns an IntPtr
		/// for the SupportStatus result.
		/// </summary>
		static Delegate GetGetInfo_supportStatus_LIDTech_MSR_uniMag_uniMagReader_ReaderType_Handler ()
		{
			if (cb_getInfo_supportStatus_LIDTech_MSR_uniMag_uniMagReader_ReaderType_ == null)
				cb_getInfo_supportStatus_LIDTech_MSR_uniMag_uniMagReader_ReaderType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetInfo_supportStatus_LIDTech_MSR_uniMag_uniMagReader_ReaderType_);
			return cb_getInfo_supportStatus_LIDTech_MSR_uniMag_uniMagReader_ReaderType_;
		}

		/// <summary>
		/// Wraps the incoming ReaderType without taking ownership, calls the managed
		/// GetInfo_supportStatus, and returns its SupportStatus as a new local reference.
		/// </summary>
		static IntPtr n_GetInfo_supportStatus_LIDTech_MSR_uniMag_uniMagReader_ReaderType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mivoto.Unimagsdk.UniMagManager __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::MilaRex.MSR.UniMag.UniMagReader.ReaderType p0 = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader.ReaderType> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetInfo_supportStatus (p0));
			return __ret;
		}

		/// <summary>
		/// Method ID for getInfo_supportStatus.
		/// </summary>
		static IntPtr id_getInfo_supportStatus_LIDTech_MSR_uniMag_uniMagReader_ReaderType_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager']/method[@name='getInfo_supportStatus' and count(parameter)=1 and parameter[1][@type='MilaRex.MSR.uniMag.uniMagReader.ReaderType']]"
		[Register ("getInfo_supportStatus", "(LIDTech/MSR/uniMag/uniMagReader$ReaderType;)LIDTech/MSR/uniMag/uniMagReader$SupportStatus;", "GetGetInfo_supportStatus_LIDTech_MSR_uniMag_uniMagReader_ReaderType_Handler")]
		public virtual unsafe global::MilaRex.MSR.UniMag.UniMagReader.SupportStatus GetInfo_supportStatus (global::MilaRex.MSR.UniMag.UniMagReader.ReaderType p0)
		{
			if (id_getInfo_supportStatus_LIDTech_MSR_uniMag_uniMagReader_ReaderType_ == IntPtr.Zero)
				id_getInfo_supportStatus_LIDTech_MSR_uniMag_uniMagReader_ReaderType_ = JNIEnv.GetMethodID (class_ref, "getInfo_supportStatus", "(LIDTech/MSR/uniMag/uniMagReader$ReaderType;)LIDTech/MSR/uniMag/uniMagReader$SupportStatus;");
			// Passes the ReaderType by handle and wraps the returned SupportStatus constant,
			// taking ownership of its local reference.
			if (((object) this).GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader.SupportStatus> (JNIEnv.CallObjectMethod (Handle, id_getInfo_supportStatus_LIDTech_MSR_uniMag_uniMagReader_ReaderType_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader.SupportStatus> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getInfo_supportStatus_LIDTech_MSR_uniMag_uniMagReader_ReaderType_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for listener_register.
		/// </summary>
		static Delegate cb_listener_register;
#pragma warning restore 0169

		/// <summary>
		/// Returns the cached delegate for listener_register, creating it the first time.
		/// </summary>
		static Delegate GetListener_registerHandler ()
		{
			if (cb_listener_register == null)
				cb_listener_register = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Listener_register);
			return cb_listener_register;
		}

		/// <summary>
		/// Forwards Java's listener_register to the managed peer, so a subclass can run its own
		/// code around registration.
		/// </summary>
		static void n_Listener_register (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mivoto.Unimagsdk.UniMagManager __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Listener_register ();
		}

		/// <summary>
		/// Method ID for listener_register.
		/// </summary>
		static IntPtr id_listener_register;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager']/method[@name='listener_register' and count(parameter)=0]"
		[Register ("listener_register", "()V", "GetListener_registerHandler")]
		public virtual unsafe void Listener_register ()
		{
			if (id_listener_register == IntPtr.Zero)
				id_listener_register = JNIEnv.GetMethodID (class_ref, "listener_register", "()V");
			// For subclasses, the non-virtual call ensures the Java listener_register of
			// UniMagManager runs, even when called from an override.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_listener_register);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_listener_register);
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for listener_unregister, the counterpart of listener_register.
		/// </summary>
		static Delegate cb_listener_unregister;
#pragma warning restore 0169

		/// <summary>
		/// Lazily built and cached.
		/// </summary>
		static Delegate GetListener_unregisterHandler ()
		{
			if (cb_listener_unregister == null)
				cb_listener_unregister = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Listener_unregister);
			return cb_listener_unregister;
		}

		/// <summary>
		/// Dispatches Java's listener_unregister call to the managed Listener_unregister.
		/// </summary>
		static void n_Listener_unregister (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mivoto.Unimagsdk.UniMagManager __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Listener_unregister ();
		}

		/// <summary>
		/// Method ID for listener_unregister.
		/// </summary>
		static IntPtr id_listener_unregister;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager']/method[@name='listener_unregister' and count(parameter)=0]"
		[Register ("listener_unregister", "()V", "GetListener_unregisterHandler")]
		public virtual unsafe void Listener_unregister ()
		{
			// Resolved independently of listener_register, so either method can be called first
			// without affecting the other's lookup.
			if (id_listener_unregister == IntPtr.Zero)
				id_listener_unregister = JNIEnv.GetMethodID (class_ref, "listener_unregister", "()V");
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_listener_unregister);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_listener_unregister);
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for log_delete, which returns an int.
		/// </summary>
		static Delegate cb_log_delete;
#pragma warning restore 0169

		/// <summary>
		/// The delegate's last type argument, int, matches the JNI return type I.
		/// </summary>
		static Delegate GetLog_deleteHandler ()
		{
			if (cb_log_delete == null)
				cb_log_delete = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Log_delete);
			return cb_log_delete;
		}

		/// <summary>
		/// Returns the override's int result to Java unchanged. JNI ints are 32-bit, the same size
		/// as a C# int.
		/// </summary>
		static int n_Log_delete (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mivoto.Unimagsdk.UniMagManager __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Log_delete ();
		}

		/// <summary>
		/// Method ID for log_delete with signature ()I.
		/// </summary>
		static IntPtr id_log_delete;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager']/method[@name='log_delete' and count(parameter)=0]"
		[Register ("log_delete", "()I", "GetLog_deleteHandler")]
		public virtual unsafe int Log_delete ()
		{
			if (id_log_delete == IntPtr.Zero)
				id_log_delete = JNIEnv.GetMethodID (class_ref, "log_delete", "()I");
			// CallIntMethod returns the Java int directly, so the value Java returns is exactly
			// what the caller gets.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_log_delete);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, id_log_delete);
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for log_setEnableSave.
		/// </summary>
		static Delegate cb_log_setEnableSave_Z;
#pragma warning restore 0169

		/// <summary>
		/// Builds the delegate for a void method taking one boolean.
		/// </summary>
		static Delegate GetLog_setEnableSave_ZHandler ()
		{
			if (cb_log_setEnableSave_Z == null)
				cb_log_setEnableSave_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Log_setEnableSave_Z);
			return cb_log_setEnableSave_Z;
		}

		/// <summary>
		/// Passes Java's boolean argument straight to the managed Log_setEnableSave.
		/// </summary>
		static void n_Log_setEnableSave_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Mivoto.Unimagsdk.UniMagManager __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Log_setEnableSave (p0);
		}

		/// <summary>
		/// Method ID for log_setEnableSave.
		/// </summary>
		static IntPtr id_log_setEnableSave_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager']/method[@name='log_setEnableSave' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("log_setEnableSave", "(Z)V", "GetLog_setEnableSave_ZHandler")]
		public virtual unsafe void Log_setEnableSave (bool p0)
		{
			if (id_log_setEnableSave_Z == IntPtr.Zero)
				id_log_setEnableSave_Z = JNIEnv.GetMethodID (class_ref, "log_setEnableSave", "(Z)V");
			// The flag is carried in a JValue. Nothing is returned and nothing needs releasing.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_log_setEnableSave_Z, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_log_setEnableSave_Z, new JValue (p0));
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for log_setEnableVerbose.
		/// </summary>
		static Delegate cb_log_setEnableVerbose_Z;
#pragma warning restore 0169

		/// <summary>
		/// Cached the same way as the log_setEnableSave handler, but kept as a separate delegate
		/// because it targets a different n_ method.
		/// </summary>
		static Delegate GetLog_setEnableVerbose_ZHandler ()
		{
			if (cb_log_setEnableVerbose_Z == null)
				cb_log_setEnableVerbose_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Log_setEnableVerbose_Z);
			return cb_log_setEnableVerbose_Z;
		}

		/// <summary>
		/// Forwards the verbose flag from Java to the managed override.
		/// </summary>
		static void n_Log_setEnableVerbose_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Mivoto.Unimagsdk.UniMagManager __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Log_setEnableVerbose (p0);
		}

		/// <summary>
		/// Method ID for log_setEnableVerbose.
		/// </summary>
		static IntPtr id_log_setEnableVerbose_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager']/method[@name='log_setEnableVerbose' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("log_setEnableVerbose", "(Z)V", "GetLog_setEnableVerbose_ZHandler")]
		public virtual unsafe void Log_setEnableVerbose (bool p0)
		{
			if (id_log_setEnableVerbose_Z == IntPtr.Zero)
				id_log_setEnableVerbose_Z = JNIEnv.GetMethodID (class_ref, "log_setEnableVerbose", "(Z)V");
			// Same call pattern as Log_setEnableSave, but against its own method ID.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_log_setEnableVerbose_Z, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_log_setEnableVerbose_Z, new JValue (p0));
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for readerType_set.
		/// </summary>
		static Delegate cb_readerType_set_LIDTech_MSR_uniMag_uniMagReader_ReaderType_;
#pragma warning restore 0169

		/// <summary>
		/// Creates the delegate for a void method that takes one ReaderType object.
		/// </summary>
		static Delegate GetReaderType_set_LIDTech_MSR_uniMag_uniMagReader_ReaderType_Handler ()
		{
			if (cb_readerType_set_LIDTech_MSR_uniMag_uniMagReader_ReaderType_ == null)
				cb_readerType_set_LIDTech_MSR_uniMag_uniMagReader_ReaderType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReaderType_set_LIDTech_MSR_uniMag_uniMagReader_ReaderType_);
			return cb_readerType_set_LIDTech_MSR_uniMag_uniMagReader_ReaderType_;
		}

		/// <summary>
		/// Wraps the ReaderType argument without ownership and hands it to the managed
		/// ReaderType_set.
		/// </summary>
		static void n_ReaderType_set_LIDTech_MSR_uniMag_uniMagReader_ReaderType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mivoto.Unimagsdk.UniMagManager __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::MilaRex.MSR.UniMag.UniMagReader.ReaderType p0 = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader.ReaderType> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReaderType_set (p0);
		}

		/// <summary>
		/// Method ID for readerType_set.
		/// </summary>
		static IntPtr id_readerType_set_LIDTech_MSR_uniMag_uniMagReader_ReaderType_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager']/method[@name='readerType_set' and count(parameter)=1 and parameter[1][@type='MilaRex.MSR.uniMag.uniMagReader.ReaderType']]"
		[Register ("readerType_set", "(LIDTech/MSR/uniMag/uniMagReader$ReaderType;)V", "GetReaderType_set_LIDTech_MSR_uniMag_uniMagReader_ReaderType_Handler")]
		public virtual unsafe void ReaderType_set (global::MilaRex.MSR.UniMag.UniMagReader.ReaderType p0)
		{
			if (id_readerType_set_LIDTech_MSR_uniMag_uniMagReader_ReaderType_ == IntPtr.Zero)
				id_readerType_set_LIDTech_MSR_uniMag_uniMagReader_ReaderType_ = JNIEnv.GetMethodID (class_ref, "readerType_set", "(LIDTech/MSR/uniMag/uniMagReader$ReaderType;)V");
			// The ReaderType is passed by handle. The managed wrapper keeps its own reference, so
			// no cleanup follows.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_readerType_set_LIDTech_MSR_uniMag_uniMagReader_ReaderType_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_readerType_set_LIDTech_MSR_uniMag_uniMagReader_ReaderType_, new JValue (p0));
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for Java's release method.
		/// </summary>
		static Delegate cb_release;
#pragma warning restore 0169

		/// <summary>
		/// The handler is named GetReleaseHandler to match the Register attribute on Release below.
		/// </summary>
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
			return cb_release;
		}

		/// <summary>
		/// Routes Java's release call to the managed Release, which a subclass may override.
		/// </summary>
		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mivoto.Unimagsdk.UniMagManager __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Release ();
		}

		/// <summary>
		/// Method ID for the Java method release.
		/// </summary>
		static IntPtr id_release;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "GetReleaseHandler")]
		public virtual unsafe void Release ()
		{
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			// This only calls the Java method release. It does not dispose this managed peer or
			// clear its Handle, so the peer object itself stays usable for JNI calls.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_release);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_release);
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for setCfg_config, which takes a StructConfigParameters object and
		/// returns a boolean.
		/// </summary>
		static Delegate cb_setCfg_config_LIDTech_MSR_XMLManager_StructConfigParameters_;
#pragma warning restore 0169

		/// <summary>
		/// Built once, with a signature of one object handle in and one bool out.
		/// </summary>
		static Delegate GetSetCfg_config_LIDTech_MSR_XMLManager_StructConfigParameters_Handler ()
		{
			if (cb_setCfg_config_LIDTech_MSR_XMLManager_StructConfigParameters_ == null)
				cb_setCfg_config_LIDTech_MSR_XMLManager_StructConfigParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetCfg_config_LIDTech_MSR_XMLManager_StructConfigParameters_);
			return cb_setCfg_config_LIDTech_MSR_XMLManager_StructConfigParameters_;
		}

		/// <summary>
		/// Wraps the incoming StructConfigParameters as borrowed, calls the managed SetCfg_config,
		/// and returns its boolean to Java.
		/// </summary>
		static bool n_SetCfg_config_LIDTech_MSR_XMLManager_StructConfigParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mivoto.Unimagsdk.UniMagManager __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::MilaRex.MSR.XMLManager.StructConfigParameters p0 = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetCfg_config (p0);
			return __ret;
		}

		/// <summary>
		/// Method ID for setCfg_config.
		/// </summary>
		static IntPtr id_setCfg_config_LIDTech_MSR_XMLManager_StructConfigParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager']/method[@name='setCfg_config' and count(parameter)=1 and parameter[1][@type='MilaRex.MSR.XMLManager.StructConfigParameters']]"
		[Register ("setCfg_config", "(LIDTech/MSR/XMLManager/StructConfigParameters;)Z", "GetSetCfg_config_LIDTech_MSR_XMLManager_StructConfigParameters_Handler")]
		public virtual unsafe bool SetCfg_config (global::MilaRex.MSR.XMLManager.StructConfigParameters p0)
		{
			if (id_setCfg_config_LIDTech_MSR_XMLManager_StructConfigParameters_ == IntPtr.Zero)
				id_setCfg_config_LIDTech_MSR_XMLManager_StructConfigParameters_ = JNIEnv.GetMethodID (class_ref, "setCfg_config", "(LIDTech/MSR/XMLManager/StructConfigParameters;)Z");
			// Passes the configuration object by handle and returns Java's boolean answer
			// unchanged.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_setCfg_config_LIDTech_MSR_XMLManager_StructConfigParameters_, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_setCfg_config_LIDTech_MSR_XMLManager_StructConfigParameters_, new JValue (p0));
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for setCfg_connectReaderWithCommand.
		/// </summary>
		static Delegate cb_setCfg_connectReaderWithCommand_Z;
#pragma warning restore 0169

		/// <summary>
		/// Lazily creates the delegate for a void method taking one boolean.
		/// </summary>
		static Delegate GetSetCfg_connectReaderWithCommand_ZHandler ()
		{
			if (cb_setCfg_connectReaderWithCommand_Z == null)
				cb_setCfg_connectReaderWithCommand_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCfg_connectReaderWithCommand_Z);
			return cb_setCfg_connectReaderWithCommand_Z;
		}

		/// <summary>
		/// Forwards the boolean from Java to the managed SetCfg_connectReaderWithCommand.
		/// </summary>
		static void n_SetCfg_connectReaderWithCommand_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Mivoto.Unimagsdk.UniMagManager __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCfg_connectReaderWithCommand (p0);
		}

		/// <summary>
		/// Method ID for setCfg_connectReaderWithCommand.
		/// </summary>
		static IntPtr id_setCfg_connectReaderWithCommand_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager']/method[@name='setCfg_connectReaderWithCommand' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setCfg_connectReaderWithCommand", "(Z)V", "GetSetCfg_connectReaderWithCommand_ZHandler")]
		public virtual unsafe void SetCfg_connectReaderWithCommand (bool p0)
		{
			if (id_setCfg_connectReaderWithCommand_Z == IntPtr.Zero)
				id_setCfg_connectReaderWithCommand_Z = JNIEnv.GetMethodID (class_ref, "setCfg_connectReaderWithCommand", "(Z)V");
			// Sends the flag to Java. The method returns nothing, so no result is converted.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setCfg_connectReaderWithCommand_Z, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setCfg_connectReaderWithCommand_Z, new JValue (p0));
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for setCfg_swipeTimeout, which takes a double.
		/// </summary>
		static Delegate cb_setCfg_swipeTimeout_D;
#pragma warning restore 0169

		/// <summary>
		/// The delegate type Func&lt;IntPtr, IntPtr, double, bool&gt; matches the JNI signature
		/// (D)Z.
		/// </summary>
		static Delegate GetSetCfg_swipeTimeout_DHandler ()
		{
			if (cb_setCfg_swipeTimeout_D == null)
				cb_setCfg_swipeTimeout_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, bool>) n_SetCfg_swipeTimeout_D);
			return cb_setCfg_swipeTimeout_D;
		}

		/// <summary>
		/// The double arrives as a C# double and is passed through unchanged. The override's bool
		/// becomes Java's return value.
		/// </summary>
		static bool n_SetCfg_swipeTimeout_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Mivoto.Unimagsdk.UniMagManager __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetCfg_swipeTimeout (p0);
		}

		/// <summary>
		/// Method ID for setCfg_swipeTimeout.
		/// </summary>
		static IntPtr id_setCfg_swipeTimeout_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager']/method[@name='setCfg_swipeTimeout' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setCfg_swipeTimeout", "(D)Z", "GetSetCfg_swipeTimeout_DHandler")]
		public virtual unsafe bool SetCfg_swipeTimeout (double p0)
		{
			if (id_setCfg_swipeTimeout_D == IntPtr.Zero)
				id_setCfg_swipeTimeout_D = JNIEnv.GetMethodID (class_ref, "setCfg_swipeTimeout", "(D)Z");
			// The double travels through JValue without any conversion, so 20.5 reaches Java as
			// 20.5. The bool returned is whatever Java's setCfg_swipeTimeout reports.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_setCfg_swipeTimeout_D, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_setCfg_swipeTimeout_D, new JValue (p0));
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for task_signalStoppedStatus.
		/// </summary>
		static Delegate cb_task_signalStoppedStatus;
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for a void method with no arguments.
		/// </summary>
		static Delegate GetTask_signalStoppedStatusHandler ()
		{
			if (cb_task_signalStoppedStatus == null)
				cb_task_signalStoppedStatus = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Task_signalStoppedStatus);
			return cb_task_signalStoppedStatus;
		}

		/// <summary>
		/// Dispatches Java's task_signalStoppedStatus to the managed peer.
		/// </summary>
		static void n_Task_signalStoppedStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mivoto.Unimagsdk.UniMagManager __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Task_signalStoppedStatus ();
		}

		/// <summary>
		/// Method ID for task_signalStoppedStatus.
		/// </summary>
		static IntPtr id_task_signalStoppedStatus;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager']/method[@name='task_signalStoppedStatus' and count(parameter)=0]"
		[Register ("task_signalStoppedStatus", "()V", "GetTask_signalStoppedStatusHandler")]
		public virtual unsafe void Task_signalStoppedStatus ()
		{
			if (id_task_signalStoppedStatus == IntPtr.Zero)
				id_task_signalStoppedStatus = JNIEnv.GetMethodID (class_ref, "task_signalStoppedStatus", "()V");
			// A no-argument void call. Only the choice between virtual and non-virtual dispatch
			// varies.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_task_signalStoppedStatus);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_task_signalStoppedStatus);
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for task_start_autoConfig, which takes a String and returns a
		/// TaskStartRet.
		/// </summary>
		static Delegate cb_task_start_autoConfig_Ljava_lang_String_;
#pragma warning restore 0169

		/// <summary>
		/// Builds the delegate on demand. Its IntPtr result carries the TaskStartRet handle back to
		/// Java.
		/// </summary>
		static Delegate GetTask_start_autoConfig_Ljava_lang_String_Handler ()
		{
			if (cb_task_start_autoConfig_Ljava_lang_String_ == null)
				cb_task_start_autoConfig_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Task_start_autoConfig_Ljava_lang_String_);
			return cb_task_start_autoConfig_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the borrowed Java string, runs the managed Task_start_autoConfig, and returns its
		/// TaskStartRet as a new local reference.
		/// </summary>
		static IntPtr n_Task_start_autoConfig_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mivoto.Unimagsdk.UniMagManager __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Task_start_autoConfig (p0));
			return __ret;
		}

		/// <summary>
		/// Method ID for task_start_autoConfig.
		/// </summary>
		static IntPtr id_task_start_autoConfig_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager']/method[@name='task_start_autoConfig' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("task_start_autoConfig", "(Ljava/lang/String;)Lcom/mivoto/unimagsdk/UniMagManager$TaskStartRet;", "GetTask_start_autoConfig_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Mivoto.Unimagsdk.UniMagManager.TaskStartRet Task_start_autoConfig (string p0)
		{
			if (id_task_start_autoConfig_Ljava_lang_String_ == IntPtr.Zero)
				id_task_start_autoConfig_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "task_start_autoConfig", "(Ljava/lang/String;)Lcom/mivoto/unimagsdk/UniMagManager$TaskStartRet;");
			// Creates a local Java string for p0. The result is held in __ret so the string can be
			// released after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Com.Mivoto.Unimagsdk.UniMagManager.TaskStartRet __ret;
			// Both branches wrap the returned TaskStartRet constant and take ownership of its
			// local reference.
			if (((object) this).GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskStartRet> (JNIEnv.CallObjectMethod (Handle, id_task_start_autoConfig_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskStartRet> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_task_start_autoConfig_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// The string reference is released only after Java has returned, because Java reads it
			// during the call.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for task_start_clearBuffer.
		/// </summary>
		static Delegate cb_task_start_clearBuffer;
#pragma warning restore 0169

		/// <summary>
		/// Lazily built. The delegate returns the TaskStartRet as an IntPtr.
		/// </summary>
		static Delegate GetTask_start_clearBufferHandler ()
		{
			if (cb_task_start_clearBuffer == null)
				cb_task_start_clearBuffer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Task_start_clearBuffer);
			return cb_task_start_clearBuffer;
		}

		/// <summary>
		/// Returns the override's TaskStartRet to Java through ToLocalJniHandle.
		/// </summary>
		static IntPtr n_Task_start_clearBuffer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mivoto.Unimagsdk.UniMagManager __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Task_start_clearBuffer ());
		}

		/// <summary>
		/// Method ID for task_start_clearBuffer.
		/// </summary>
		static IntPtr id_task_start_clearBuffer;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager']/method[@name='task_start_clearBuffer' and count(parameter)=0]"
		[Register ("task_start_clearBuffer", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskStartRet;", "GetTask_start_clearBufferHandler")]
		public virtual unsafe global::Com.Mivoto.Unimagsdk.UniMagManager.TaskStartRet Task_start_clearBuffer ()
		{
			if (id_task_start_clearBuffer == IntPtr.Zero)
				id_task_start_clearBuffer = JNIEnv.GetMethodID (class_ref, "task_start_clearBuffer", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskStartRet;");
			// No arguments need conversion, so the result is returned directly without a temporary
			// variable.
			if (((object) this).GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskStartRet> (JNIEnv.CallObjectMethod (Handle, id_task_start_clearBuffer), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskStartRet> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_task_start_clearBuffer), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for task_start_command, which takes a byte array and an int.
		/// </summary>
		static Delegate cb_task_start_command_arrayBI;
#pragma warning restore 0169

		/// <summary>
		/// The delegate carries the array as an IntPtr handle and the int as a plain int.
		/// </summary>
		static Delegate GetTask_start_command_arrayBIHandler ()
		{
			if (cb_task_start_command_arrayBI == null)
				cb_task_start_command_arrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_Task_start_command_arrayBI);
			return cb_task_start_command_arrayBI;
		}

		/// <summary>
		/// Java passes its byte array by handle. It is copied into managed memory before the
		/// override runs and copied back afterwards.
		/// </summary>
		static IntPtr n_Task_start_command_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Mivoto.Unimagsdk.UniMagManager __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java byte array into a new managed byte[]. A null array handle
			// yields a null p0, which is why the copy-back below is guarded.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The override works on the managed copy. Without the copy-back that follows, any
			// bytes it changes would be lost to Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Task_start_command (p0, p1));
			// Writes the managed array back into Java's array so that edits by the override are
			// visible to the Java caller. If the override sets p0[0] = 5, Java's array holds 5 at
			// index 0 after the callback.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		/// <summary>
		/// Method ID for task_start_command, with signature ([BI) returning TaskStartRet.
		/// </summary>
		static IntPtr id_task_start_command_arrayBI;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager']/method[@name='task_start_command' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("task_start_command", "([BI)Lcom/mivoto/unimagsdk/UniMagManager$TaskStartRet;", "GetTask_start_command_arrayBIHandler")]
		public virtual unsafe global::Com.Mivoto.Unimagsdk.UniMagManager.TaskStartRet Task_start_command (byte[] p0, int p1)
		{
			if (id_task_start_command_arrayBI == IntPtr.Zero)
				id_task_start_command_arrayBI = JNIEnv.GetMethodID (class_ref, "task_start_command", "([BI)Lcom/mivoto/unimagsdk/UniMagManager$TaskStartRet;");
			// NewArray allocates a Java byte[] and copies p0 into it. Each call therefore costs
			// one copy into Java here and one copy back below.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			global::Com.Mivoto.Unimagsdk.UniMagManager.TaskStartRet __ret;
			// The Java array is passed by handle and p1 as a JNI int. The returned TaskStartRet is
			// wrapped with ownership of its local reference.
			if (((object) this).GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskStartRet> (JNIEnv.CallObjectMethod (Handle, id_task_start_command_arrayBI, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskStartRet> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_task_start_command_arrayBI, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			// Only a non-null p0 produced a Java array, so only then is there something to copy
			// back and release.
			if (p0 != null) {
				// Copying back lets the caller see any bytes Java wrote into the array during
				// task_start_command. If Java set the second element of a four-byte array to 0x10,
				// p0[1] reads 0x10 after this line.
				JNIEnv.CopyArray (native_p0, p0);
				// The local array reference is deleted only after the copy, because CopyArray
				// still reads from it.
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for task_start_commandTest.
		/// </summary>
		static Delegate cb_task_start_commandTest;
#pragma warning restore 0169

		/// <summary>
		/// Cached after the first call.
		/// </summary>
		static Delegate GetTask_start_commandTestHandler ()
		{
			if (cb_task_start_commandTest == null)
				cb_task_start_commandTest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Task_start_commandTest);
			return cb_task_start_commandTest;
		}

		/// <summary>
		/// Returns the override's TaskStartRet to Java as a local handle.
		/// </summary>
		static IntPtr n_Task_start_commandTest (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mivoto.Unimagsdk.UniMagManager __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Task_start_commandTest ());
		}

		/// <summary>
		/// Method ID for task_start_commandTest.
		/// </summary>
		static IntPtr id_task_start_commandTest;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager']/method[@name='task_start_commandTest' and count(parameter)=0]"
		[Register ("task_start_commandTest", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskStartRet;", "GetTask_start_commandTestHandler")]
		public virtual unsafe global::Com.Mivoto.Unimagsdk.UniMagManager.TaskStartRet Task_start_commandTest ()
		{
			if (id_task_start_commandTest == IntPtr.Zero)
				id_task_start_commandTest = JNIEnv.GetMethodID (class_ref, "task_start_commandTest", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskStartRet;");
			// Has no arguments. The wrapped TaskStartRet tells the caller how Java answered the
			// start request.
			if (((object) this).GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskStartRet> (JNIEnv.CallObjectMethod (Handle, id_task_start_commandTest), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskStartRet> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_task_start_commandTest), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for task_start_connect.
		/// </summary>
		static Delegate cb_task_start_connect;
#pragma warning restore 0169

		/// <summary>
		/// Created once and reused.
		/// </summary>
		static Delegate GetTask_start_connectHandler ()
		{
			if (cb_task_start_connect == null)
				cb_task_start_connect = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Task_start_connect);
			return cb_task_start_connect;
		}

		/// <summary>
		/// Routes Java's task_start_connect to the managed Task_start_connect and converts its
		/// TaskStartRet.
		/// </summary>
		static IntPtr n_Task_start_connect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mivoto.Unimagsdk.UniMagManager __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Task_start_connect ());
		}

		/// <summary>
		/// Method ID for task_start_connect.
		/// </summary>
		static IntPtr id_task_start_connect;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager']/method[@name='task_start_connect' and count(parameter)=0]"
		[Register ("task_start_connect", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskStartRet;", "GetTask_start_connectHandler")]
		public virtual unsafe global::Com.Mivoto.Unimagsdk.UniMagManager.TaskStartRet Task_start_connect ()
		{
			if (id_task_start_connect == IntPtr.Zero)
				id_task_start_connect = JNIEnv.GetMethodID (class_ref, "task_start_connect", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskStartRet;");
			// The caller can compare the result with TaskStartRet.Success and the other static
			// constants declared in the nested class.
			if (((object) this).GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskStartRet> (JNIEnv.CallObjectMethod (Handle, id_task_start_connect), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskStartRet> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_task_start_connect), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for task_start_fwGetChallenge, which takes an IUniMagReaderToolsMsg.
		/// </summary>
		static Delegate cb_task_start_fwGetChallenge_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_;
#pragma warning restore 0169

		/// <summary>
		/// Built lazily, with one object handle in and one TaskStartRet handle out.
		/// </summary>
		static Delegate GetTask_start_fwGetChallenge_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_Handler ()
		{
			if (cb_task_start_fwGetChallenge_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_ == null)
				cb_task_start_fwGetChallenge_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Task_start_fwGetChallenge_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_);
			return cb_task_start_fwGetChallenge_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_;
		}

		/// <summary>
		/// Wraps the incoming interface reference, calls the managed method, and returns its
		/// TaskStartRet as a local handle.
		/// </summary>
		static IntPtr n_Task_start_fwGetChallenge_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mivoto.Unimagsdk.UniMagManager __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject for the interface type IUniMagReaderToolsMsg returns an object
			// implementing it over the borrowed Java reference. Ownership stays with the JNI
			// frame.
			global::MilaRex.MSR.UniMag.UniMagTools.IUniMagReaderToolsMsg p0 = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagTools.IUniMagReaderToolsMsg> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Task_start_fwGetChallenge (p0));
			return __ret;
		}

		/// <summary>
		/// Method ID for task_start_fwGetChallenge.
		/// </summary>
		static IntPtr id_task_start_fwGetChallenge_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager']/method[@name='task_start_fwGetChallenge' and count(parameter)=1 and parameter[1][@type='MilaRex.MSR.uniMag.UniMagTools.uniMagReaderToolsMsg']]"
		[Register ("task_start_fwGetChallenge", "(LIDTech/MSR/uniMag/UniMagTools/uniMagReaderToolsMsg;)Lcom/mivoto/unimagsdk/UniMagManager$TaskStartRet;", "GetTask_start_fwGetChallenge_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_Handler")]
		public virtual unsafe global::Com.Mivoto.Unimagsdk.UniMagManager.TaskStartRet Task_start_fwGetChallenge (global::MilaRex.MSR.UniMag.UniMagTools.IUniMagReaderToolsMsg p0)
		{
			if (id_task_start_fwGetChallenge_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_ == IntPtr.Zero)
				id_task_start_fwGetChallenge_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_ = JNIEnv.GetMethodID (class_ref, "task_start_fwGetChallenge", "(LIDTech/MSR/uniMag/UniMagTools/uniMagReaderToolsMsg;)Lcom/mivoto/unimagsdk/UniMagManager$TaskStartRet;");
			// p0 is passed through JValue by its handle. If p0 is a managed implementation, Java
			// receives its Java peer.
			if (((object) this).GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskStartRet> (JNIEnv.CallObjectMethod (Handle, id_task_start_fwGetChallenge_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskStartRet> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_task_start_fwGetChallenge_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for task_start_fwSendPower.
		/// </summary>
		static Delegate cb_task_start_fwSendPower_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_;
#pragma warning restore 0169

		/// <summary>
		/// Same shape as the fwGetChallenge handler, but bound to its own n_ method.
		/// </summary>
		static Delegate GetTask_start_fwSendPower_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_Handler ()
		{
			if (cb_task_start_fwSendPower_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_ == null)
				cb_task_start_fwSendPower_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Task_start_fwSendPower_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_);
			return cb_task_start_fwSendPower_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_;
		}

		/// <summary>
		/// Dispatches Java's task_start_fwSendPower to the managed override and returns the
		/// TaskStartRet handle.
		/// </summary>
		static IntPtr n_Task_start_fwSendPower_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mivoto.Unimagsdk.UniMagManager __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is borrowed from the JNI frame, so the wrapper must not release it.
			global::MilaRex.MSR.UniMag.UniMagTools.IUniMagReaderToolsMsg p0 = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagTools.IUniMagReaderToolsMsg> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Task_start_fwSendPower (p0));
			return __ret;
		}

		/// <summary>
		/// Method ID for task_start_fwSendPower.
		/// </summary>
		static IntPtr id_task_start_fwSendPower_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager']/method[@name='task_start_fwSendPower' and count(parameter)=1 and parameter[1][@type='MilaRex.MSR.uniMag.UniMagTools.uniMagReaderToolsMsg']]"
		[Register ("task_start_fwSendPower", "(LIDTech/MSR/uniMag/UniMagTools/uniMagReaderToolsMsg;)Lcom/mivoto/unimagsdk/UniMagManager$TaskStartRet;", "GetTask_start_fwSendPower_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_Handler")]
		public virtual unsafe global::Com.Mivoto.Unimagsdk.UniMagManager.TaskStartRet Task_start_fwSendPower (global::MilaRex.MSR.UniMag.UniMagTools.IUniMagReaderToolsMsg p0)
		{
			if (id_task_start_fwSendPower_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_ == IntPtr.Zero)
				id_task_start_fwSendPower_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_ = JNIEnv.GetMethodID (class_ref, "task_start_fwSendPower", "(LIDTech/MSR/uniMag/UniMagTools/uniMagReaderToolsMsg;)Lcom/mivoto/unimagsdk/UniMagManager$TaskStartRet;");
			// Passes the interface by handle and wraps the returned constant, taking ownership of
			// the local reference.
			if (((object) this).GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskStartRet> (JNIEnv.CallObjectMethod (Handle, id_task_start_fwSendPower_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskStartRet> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_task_start_fwSendPower_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for task_start_fwUpdate, which takes an interface, a boolean and two
		/// byte arrays.
		/// </summary>
		static Delegate cb_task_start_fwUpdate_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_ZarrayBarrayB;
#pragma warning restore 0169

		/// <summary>
		/// The delegate type lists every JNI parameter in order: environment, this, the interface
		/// handle, the bool, the two array handles, and the IntPtr result.
		/// </summary>
		static Delegate GetTask_start_fwUpdate_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_ZarrayBarrayBHandler ()
		{
			if (cb_task_start_fwUpdate_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_ZarrayBarrayB == null)
				cb_task_start_fwUpdate_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_ZarrayBarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr, IntPtr>) n_Task_start_fwUpdate_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_ZarrayBarrayB);
			return cb_task_start_fwUpdate_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_ZarrayBarrayB;
		}

		/// <summary>
		/// Each of the two array handles is copied into its own managed array before the override
		/// runs and written back afterwards.
		/// </summary>
		static IntPtr n_Task_start_fwUpdate_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_ZarrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Mivoto.Unimagsdk.UniMagManager __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The interface argument is wrapped as borrowed, like the other callbacks that take
			// IUniMagReaderToolsMsg.
			global::MilaRex.MSR.UniMag.UniMagTools.IUniMagReaderToolsMsg p0 = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagTools.IUniMagReaderToolsMsg> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Copies the first Java byte array into a new managed array. A null handle gives null.
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Copies the second Java byte array the same way, independently of the first.
			byte[] p3 = (byte[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The override sees managed copies. Any changes it makes reach Java only through the
			// CopyArray calls below.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Task_start_fwUpdate (p0, p1, p2, p3));
			// Each array is written back on its own, so a null p2 does not stop p3 from being
			// synchronised.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			// Writes the second array back into Java only if it was non-null.
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
			return __ret;
		}

		/// <summary>
		/// Method ID for task_start_fwUpdate.
		/// </summary>
		static IntPtr id_task_start_fwUpdate_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_ZarrayBarrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager']/method[@name='task_start_fwUpdate' and count(parameter)=4 and parameter[1][@type='MilaRex.MSR.uniMag.UniMagTools.uniMagReaderToolsMsg'] and parameter[2][@type='boolean'] and parameter[3][@type='byte[]'] and parameter[4][@type='byte[]']]"
		[Register ("task_start_fwUpdate", "(LIDTech/MSR/uniMag/UniMagTools/uniMagReaderToolsMsg;Z[B[B)Lcom/mivoto/unimagsdk/UniMagManager$TaskStartRet;", "GetTask_start_fwUpdate_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_ZarrayBarrayBHandler")]
		public virtual unsafe global::Com.Mivoto.Unimagsdk.UniMagManager.TaskStartRet Task_start_fwUpdate (global::MilaRex.MSR.UniMag.UniMagTools.IUniMagReaderToolsMsg p0, bool p1, byte[] p2, byte[] p3)
		{
			if (id_task_start_fwUpdate_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_ZarrayBarrayB == IntPtr.Zero)
				id_task_start_fwUpdate_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_ZarrayBarrayB = JNIEnv.GetMethodID (class_ref, "task_start_fwUpdate", "(LIDTech/MSR/uniMag/UniMagTools/uniMagReaderToolsMsg;Z[B[B)Lcom/mivoto/unimagsdk/UniMagManager$TaskStartRet;");
			// Creates the Java copy of p2. Each array is copied in before the call and copied back
			// after it.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			// Creates the Java copy of p3. A null p3 produces no Java array.
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			global::Com.Mivoto.Unimagsdk.UniMagManager.TaskStartRet __ret;
			// Passes four JValues in the order of the Java signature: the interface, the boolean,
			// then the two arrays.
			if (((object) this).GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskStartRet> (JNIEnv.CallObjectMethod (Handle, id_task_start_fwUpdate_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_ZarrayBarrayB, new JValue (p0), new JValue (p1), new JValue (native_p2), new JValue (native_p3)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskStartRet> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_task_start_fwUpdate_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_ZarrayBarrayB, new JValue (p0), new JValue (p1), new JValue (native_p2), new JValue (native_p3)), JniHandleOwnership.TransferLocalRef);
			// Copies Java's changes to the first array back into p2, then frees that local
			// reference.
			if (p2 != null) {
				// The copy must come before DeleteLocalRef, which would invalidate native_p2.
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
			// Handles the second array separately, so either array may be null without affecting
			// the other.
			if (p3 != null) {
				// Brings back into p3 any bytes Java wrote there during the call.
				JNIEnv.CopyArray (native_p3, p3);
				JNIEnv.DeleteLocalRef (native_p3);
			}
			// Returns the wrapped TaskStartRet only after both arrays have been synchronised and
			// released.
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for task_start_getReaderType.
		/// </summary>
		static Delegate cb_task_start_getReaderType;
#pragma warning restore 0169

		/// <summary>
		/// Cached on first request.
		/// </summary>
		static Delegate GetTask_start_getReaderTypeHandler ()
		{
			if (cb_task_start_getReaderType == null)
				cb_task_start_getReaderType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Task_start_getReaderType);
			return cb_task_start_getReaderType;
		}

		/// <summary>
		/// Returns the override's TaskStartRet for task_start_getReaderType to Java as a local
		/// handle.
		/// </summary>
		static IntPtr n_Task_start_getReaderType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mivoto.Unimagsdk.UniMagManager __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Task_start_getReaderType ());
		}

		/// <summary>
		/// Method ID for task_start_getReaderType.
		/// </summary>
		static IntPtr id_task_start_getReaderType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager']/method[@name='task_start_getReaderType' and count(parameter)=0]"
		[Register ("task_start_getReaderType", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskStartRet;", "GetTask_start_getReaderTypeHandler")]
		public virtual unsafe global::Com.Mivoto.Unimagsdk.UniMagManager.TaskStartRet Task_start_getReaderType ()
		{
			if (id_task_start_getReaderType == IntPtr.Zero)
				id_task_start_getReaderType = JNIEnv.GetMethodID (class_ref, "task_start_getReaderType", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskStartRet;");
			// The result only reports whether the task started. It does not carry a ReaderType;
			// State_readerType is the member that returns a ReaderType.
			if (((object) this).GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskStartRet> (JNIEnv.CallObjectMethod (Handle, id_task_start_getReaderType), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskStartRet> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_task_start_getReaderType), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for task_start_swipe.
		/// </summary>
		static Delegate cb_task_start_swipe;
#pragma warning restore 0169

		/// <summary>
		/// Lazily built and cached.
		/// </summary>
		static Delegate GetTask_start_swipeHandler ()
		{
			if (cb_task_start_swipe == null)
				cb_task_start_swipe = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Task_start_swipe);
			return cb_task_start_swipe;
		}

		/// <summary>
		/// Dispatches Java's task_start_swipe to the managed Task_start_swipe.
		/// </summary>
		static IntPtr n_Task_start_swipe (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mivoto.Unimagsdk.UniMagManager __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Task_start_swipe ());
		}

		/// <summary>
		/// Method ID for task_start_swipe.
		/// </summary>
		static IntPtr id_task_start_swipe;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager']/method[@name='task_start_swipe' and count(parameter)=0]"
		[Register ("task_start_swipe", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskStartRet;", "GetTask_start_swipeHandler")]
		public virtual unsafe global::Com.Mivoto.Unimagsdk.UniMagManager.TaskStartRet Task_start_swipe ()
		{
			if (id_task_start_swipe == IntPtr.Zero)
				id_task_start_swipe = JNIEnv.GetMethodID (class_ref, "task_start_swipe", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskStartRet;");
			// The wrapped TaskStartRet is returned to the caller without further checks.
			if (((object) this).GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskStartRet> (JNIEnv.CallObjectMethod (Handle, id_task_start_swipe), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskStartRet> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_task_start_swipe), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for task_stop.
		/// </summary>
		static Delegate cb_task_stop;
#pragma warning restore 0169

		/// <summary>
		/// Cached after the first request.
		/// </summary>
		static Delegate GetTask_stopHandler ()
		{
			if (cb_task_stop == null)
				cb_task_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Task_stop);
			return cb_task_stop;
		}

		/// <summary>
		/// Forwards Java's task_stop call to the managed Task_stop.
		/// </summary>
		static void n_Task_stop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mivoto.Unimagsdk.UniMagManager __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Task_stop ();
		}

		/// <summary>
		/// Method ID for task_stop.
		/// </summary>
		static IntPtr id_task_stop;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager']/method[@name='task_stop' and count(parameter)=0]"
		[Register ("task_stop", "()V", "GetTask_stopHandler")]
		public virtual unsafe void Task_stop ()
		{
			if (id_task_stop == IntPtr.Zero)
				id_task_stop = JNIEnv.GetMethodID (class_ref, "task_stop", "()V");
			// A void call without arguments. Subclasses reach the Java implementation through the
			// non-virtual branch.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_task_stop);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_task_stop);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager.TaskStartRet']"
		[global::Android.Runtime.Register ("com/mivoto/unimagsdk/UniMagManager$TaskStartRet", DoNotGenerateAcw=true)]
		public sealed partial class TaskStartRet : global::Java.Lang.Enum {

			/// <summary>
			/// Cached field ID of the static Java field NOT_CONNECTED. Inside this nested class,
			/// class_ref refers to TaskStartRet's own class handle declared below, not to
			/// UniMagManager's.
			/// </summary>
			static IntPtr NOT_CONNECTED_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager.TaskStartRet']/field[@name='NOT_CONNECTED']"
			[Register ("NOT_CONNECTED")]
			public static global::Com.Mivoto.Unimagsdk.UniMagManager.TaskStartRet NotConnected {
				// Reads the static field on every access and wraps the returned local reference,
				// which the wrapper then owns.
				get {
					// The field ID is looked up once and shared by the getter and the setter.
					if (NOT_CONNECTED_jfieldId == IntPtr.Zero)
						NOT_CONNECTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOT_CONNECTED", "Lcom/mivoto/unimagsdk/UniMagManager$TaskStartRet;");
					// GetStaticObjectField returns a new local reference, which GetObject takes
					// over on the next line.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NOT_CONNECTED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskStartRet> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// The setter converts the managed value to a new local reference, stores it into
				// the Java static field, and then releases that local reference. The field keeps
				// its own reference to the object.
				set {
					if (NOT_CONNECTED_jfieldId == IntPtr.Zero)
						NOT_CONNECTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOT_CONNECTED", "Lcom/mivoto/unimagsdk/UniMagManager$TaskStartRet;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, NOT_CONNECTED_jfieldId, native_value);
					// The local reference is freed right after SetStaticField, because the JNI
					// field now holds the value.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Field ID of the static Java field NO_CONFIG.
			/// </summary>
			static IntPtr NO_CONFIG_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager.TaskStartRet']/field[@name='NO_CONFIG']"
			[Register ("NO_CONFIG")]
			public static global::Com.Mivoto.Unimagsdk.UniMagManager.TaskStartRet NoConfig {
				// Returns a wrapper for the constant stored in NO_CONFIG. The field is read again
				// on every access rather than cached as a managed object.
				get {
					if (NO_CONFIG_jfieldId == IntPtr.Zero)
						NO_CONFIG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_CONFIG", "Lcom/mivoto/unimagsdk/UniMagManager$TaskStartRet;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NO_CONFIG_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskStartRet> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes a TaskStartRet into the Java static field NO_CONFIG using the same
				// local-reference handling as the NOT_CONNECTED setter.
				set {
					if (NO_CONFIG_jfieldId == IntPtr.Zero)
						NO_CONFIG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_CONFIG", "Lcom/mivoto/unimagsdk/UniMagManager$TaskStartRet;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, NO_CONFIG_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Field ID of the static Java field NO_READER.
			/// </summary>
			static IntPtr NO_READER_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager.TaskStartRet']/field[@name='NO_READER']"
			[Register ("NO_READER")]
			public static global::Com.Mivoto.Unimagsdk.UniMagManager.TaskStartRet NoReader {
				// Reads NO_READER from the nested class and wraps it as a TaskStartRet.
				get {
					if (NO_READER_jfieldId == IntPtr.Zero)
						NO_READER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_READER", "Lcom/mivoto/unimagsdk/UniMagManager$TaskStartRet;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NO_READER_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskStartRet> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Stores the value into NO_READER. The temporary local handle is released
				// afterwards.
				set {
					if (NO_READER_jfieldId == IntPtr.Zero)
						NO_READER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_READER", "Lcom/mivoto/unimagsdk/UniMagManager$TaskStartRet;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, NO_READER_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Field ID of the static Java field SDK_BUSY.
			/// </summary>
			static IntPtr SDK_BUSY_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager.TaskStartRet']/field[@name='SDK_BUSY']"
			[Register ("SDK_BUSY")]
			public static global::Com.Mivoto.Unimagsdk.UniMagManager.TaskStartRet SdkBusy {
				// Reads SDK_BUSY and wraps the returned reference, taking ownership.
				get {
					if (SDK_BUSY_jfieldId == IntPtr.Zero)
						SDK_BUSY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_BUSY", "Lcom/mivoto/unimagsdk/UniMagManager$TaskStartRet;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SDK_BUSY_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskStartRet> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes the value into SDK_BUSY and then releases the temporary handle.
				set {
					if (SDK_BUSY_jfieldId == IntPtr.Zero)
						SDK_BUSY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_BUSY", "Lcom/mivoto/unimagsdk/UniMagManager$TaskStartRet;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, SDK_BUSY_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Field ID of the static Java field SUCCESS.
			/// </summary>
			static IntPtr SUCCESS_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager.TaskStartRet']/field[@name='SUCCESS']"
			[Register ("SUCCESS")]
			public static global::Com.Mivoto.Unimagsdk.UniMagManager.TaskStartRet Success {
				// Reads SUCCESS. Callers can compare it with the results of the Task_start_
				// methods.
				get {
					if (SUCCESS_jfieldId == IntPtr.Zero)
						SUCCESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUCCESS", "Lcom/mivoto/unimagsdk/UniMagManager$TaskStartRet;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SUCCESS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskStartRet> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes the value into SUCCESS. The sequence is the same as in the other setters:
				// convert, store, delete.
				set {
					if (SUCCESS_jfieldId == IntPtr.Zero)
						SUCCESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUCCESS", "Lcom/mivoto/unimagsdk/UniMagManager$TaskStartRet;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, SUCCESS_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Holds the JNI class reference for the nested Java class UniMagManager$TaskStartRet.
			/// It is cached separately from the outer class's handle.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Looks the nested class up on first use and reuses the stored handle afterwards.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/mivoto/unimagsdk/UniMagManager$TaskStartRet", ref java_class_handle);
				}
			}

			/// <summary>
			/// Tells the Java.Lang.Enum base which Java class this wrapper belongs to.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Reports TaskStartRet as the managed type matching that Java class.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (TaskStartRet); }
			}

			/// <summary>
			/// Internal, so code outside this assembly cannot construct instances. They arise only
			/// by wrapping Java references, as the properties and methods here do.
			/// </summary>
			internal TaskStartRet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Static method ID for valueOf. It is a static ID, resolved with GetStaticMethodID.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager.TaskStartRet']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/mivoto/unimagsdk/UniMagManager$TaskStartRet;", "")]
			public static unsafe global::Com.Mivoto.Unimagsdk.UniMagManager.TaskStartRet ValueOf (string p0)
			{
				// Uses GetStaticMethodID because valueOf is a static Java method on the enum
				// class.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/mivoto/unimagsdk/UniMagManager$TaskStartRet;");
				// Creates a local Java string for the constant name. It is released once valueOf
				// returns.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// ValueOf("SUCCESS") calls Java's static valueOf and wraps the same constant that
				// the Success property reads. A name with no matching constant makes Java's
				// valueOf throw.
				global::Com.Mivoto.Unimagsdk.UniMagManager.TaskStartRet __ret = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskStartRet> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				// The name string is no longer needed once Java has resolved the constant, so its
				// local reference is freed here.
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			/// <summary>
			/// Static method ID for values.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager.TaskStartRet']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/mivoto/unimagsdk/UniMagManager$TaskStartRet;", "")]
			public static unsafe global::Com.Mivoto.Unimagsdk.UniMagManager.TaskStartRet[] Values ()
			{
				// Resolved once per process, like the other cached IDs.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/mivoto/unimagsdk/UniMagManager$TaskStartRet;");
				// Java's values returns a new array of the constants in declaration order.
				// GetArray turns it into a managed TaskStartRet[] and frees the array's local
				// reference because of TransferLocalRef.
				return (global::Com.Mivoto.Unimagsdk.UniMagManager.TaskStartRet[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mivoto.Unimagsdk.UniMagManager.TaskStartRet));
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager.TaskType']"
		[global::Android.Runtime.Register ("com/mivoto/unimagsdk/UniMagManager$TaskType", DoNotGenerateAcw=true)]
		public sealed partial class TaskType : global::Java.Lang.Enum {

			/// <summary>
			/// Field ID of TaskType's static field AutoConfig, resolved against TaskType's own
			/// class_ref, declared later in this nested class.
			/// </summary>
			static IntPtr AutoConfig_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager.TaskType']/field[@name='AutoConfig']"
			[Register ("AutoConfig")]
			public static global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType AutoConfig {
				// Reads the AutoConfig constant and wraps it, taking ownership of the local
				// reference.
				get {
					if (AutoConfig_jfieldId == IntPtr.Zero)
						AutoConfig_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AutoConfig", "Lcom/mivoto/unimagsdk/UniMagManager$TaskType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AutoConfig_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes into the Java static field AutoConfig through a temporary local handle,
				// which is released afterwards.
				set {
					if (AutoConfig_jfieldId == IntPtr.Zero)
						AutoConfig_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AutoConfig", "Lcom/mivoto/unimagsdk/UniMagManager$TaskType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, AutoConfig_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Field ID of the static Java field Command.
			/// </summary>
			static IntPtr Command_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager.TaskType']/field[@name='Command']"
			[Register ("Command")]
			public static global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType Command {
				// Returns a wrapper for TaskType.Command. It can be compared with the result of
				// State_getRunningTask.
				get {
					if (Command_jfieldId == IntPtr.Zero)
						Command_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Command", "Lcom/mivoto/unimagsdk/UniMagManager$TaskType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Command_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Stores the value into Command and then frees the temporary local reference.
				set {
					if (Command_jfieldId == IntPtr.Zero)
						Command_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Command", "Lcom/mivoto/unimagsdk/UniMagManager$TaskType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, Command_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Field ID of the static Java field Connect.
			/// </summary>
			static IntPtr Connect_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager.TaskType']/field[@name='Connect']"
			[Register ("Connect")]
			public static global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType Connect {
				// Reads Connect from the nested Java class on every access.
				get {
					if (Connect_jfieldId == IntPtr.Zero)
						Connect_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Connect", "Lcom/mivoto/unimagsdk/UniMagManager$TaskType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Connect_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes into Connect using the same convert, store and delete steps as the other
				// setters.
				set {
					if (Connect_jfieldId == IntPtr.Zero)
						Connect_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Connect", "Lcom/mivoto/unimagsdk/UniMagManager$TaskType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, Connect_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Field ID of the static Java field FwUpdate.
			/// </summary>
			static IntPtr FwUpdate_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager.TaskType']/field[@name='FwUpdate']"
			[Register ("FwUpdate")]
			public static global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType FwUpdate {
				// Reads FwUpdate and wraps the result as a TaskType.
				get {
					if (FwUpdate_jfieldId == IntPtr.Zero)
						FwUpdate_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FwUpdate", "Lcom/mivoto/unimagsdk/UniMagManager$TaskType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FwUpdate_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Stores a TaskType into FwUpdate. The local handle is freed once the field holds
				// the value.
				set {
					if (FwUpdate_jfieldId == IntPtr.Zero)
						FwUpdate_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FwUpdate", "Lcom/mivoto/unimagsdk/UniMagManager$TaskType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FwUpdate_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Field ID of the static Java field Swipe.
			/// </summary>
			static IntPtr Swipe_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager.TaskType']/field[@name='Swipe']"
			[Register ("Swipe")]
			public static global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType Swipe {
				// Reads Swipe and returns its TaskType wrapper.
				get {
					if (Swipe_jfieldId == IntPtr.Zero)
						Swipe_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Swipe", "Lcom/mivoto/unimagsdk/UniMagManager$TaskType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Swipe_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes into Swipe and then releases the temporary reference.
				set {
					if (Swipe_jfieldId == IntPtr.Zero)
						Swipe_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Swipe", "Lcom/mivoto/unimagsdk/UniMagManager$TaskType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, Swipe_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Holds the JNI class reference for UniMagManager$TaskType. It is kept apart from the
			/// outer class's handle and from TaskStartRet's.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Looks the nested class up once and returns the stored handle on later reads.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/mivoto/unimagsdk/UniMagManager$TaskType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Gives the Java.Lang.Enum base the Java class of TaskType.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Reports TaskType as the matching managed type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (TaskType); }
			}

			/// <summary>
			/// Internal wrapping constructor. TaskType values come only from Java references.
			/// </summary>
			internal TaskType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Static method ID for TaskType.valueOf.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager.TaskType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/mivoto/unimagsdk/UniMagManager$TaskType;", "")]
			public static unsafe global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType ValueOf (string p0)
			{
				// valueOf is static on the Java enum, hence GetStaticMethodID.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/mivoto/unimagsdk/UniMagManager$TaskType;");
				// Creates a temporary Java string holding the constant name to look up.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// Calls Java's valueOf on the TaskType class and wraps the constant it returns. An
				// unknown name makes Java throw instead of returning.
				global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType __ret = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				// Frees the name string once the lookup has finished.
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			/// <summary>
			/// Static method ID for TaskType.values.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager.TaskType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/mivoto/unimagsdk/UniMagManager$TaskType;", "")]
			public static unsafe global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType[] Values ()
			{
				// Resolved on the first call and then reused.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/mivoto/unimagsdk/UniMagManager$TaskType;");
				// Converts Java's freshly created constants array into a managed TaskType[] and
				// releases the Java array reference.
				return (global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType));
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager.UMListener']"
		[global::Android.Runtime.Register ("com/mivoto/unimagsdk/UniMagManager$UMListener", DoNotGenerateAcw=true)]
		public partial class UMListener : global::Android.Content.BroadcastReceiver {

			/// <summary>
			/// Holds the JNI class reference for the nested Java receiver class
			/// UniMagManager$UMListener.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Looks up UMListener's Java class on first use. The onReceive method ID below is
			/// resolved against this class.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/mivoto/unimagsdk/UniMagManager$UMListener", ref java_class_handle);
				}
			}

			/// <summary>
			/// Target class for the non-virtual onReceive call made on behalf of managed
			/// subclasses.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Reports UMListener as the managed type. A subclass does not match it, so it takes
			/// the non-virtual branch.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (UMListener); }
			}

			/// <summary>
			/// The only constructor wraps an existing Java receiver. Managed code gets instances
			/// from Java or through subclasses that chain to it.
			/// </summary>
			protected UMListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning disable 0169
			/// <summary>
			/// Callback delegate for Java's onReceive on a managed subclass of UMListener.
			/// </summary>
			static Delegate cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
#pragma warning restore 0169

			/// <summary>
			/// Named in the Register attribute on OnReceive and created lazily, like the outer
			/// class's handlers.
			/// </summary>
			static Delegate GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler ()
			{
				// Wraps n_OnReceive so that exceptions thrown by an override are passed on to Java
				// rather than crossing native frames.
				if (cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ == null)
					cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReceive_Landroid_content_Context_Landroid_content_Intent_);
				return cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
			}

			/// <summary>
			/// Android calls onReceive with a Context and an Intent. This callback turns both into
			/// managed wrappers and calls the managed OnReceive.
			/// </summary>
			static void n_OnReceive_Landroid_content_Context_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				// The receiver's own reference is borrowed from the JNI frame, so the peer is
				// fetched without ownership.
				global::Com.Mivoto.Unimagsdk.UniMagManager.UMListener __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.UMListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the Context argument without taking ownership.
				global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Wraps the Intent argument without taking ownership. The JNI frame still owns
				// both references.
				global::Android.Content.Intent p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnReceive (p0, p1);
			}

			/// <summary>
			/// Method ID for UMListener.onReceive, resolved against UMListener's own class handle.
			/// </summary>
			static IntPtr id_onReceive_Landroid_content_Context_Landroid_content_Intent_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager.UMListener']/method[@name='onReceive' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.content.Intent']]"
			[Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler")]
			public override unsafe void OnReceive (global::Android.Content.Context p0, global::Android.Content.Intent p1)
			{
				// The ID is cached after the first delivery, so later broadcasts skip the lookup.
				if (id_onReceive_Landroid_content_Context_Landroid_content_Intent_ == IntPtr.Zero)
					id_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V");
				// For a subclass, the non-virtual call runs UMListener's Java onReceive, which is
				// what base.OnReceive inside an override must reach. For an exact instance, the
				// call is virtual.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onReceive_Landroid_content_Context_Landroid_content_Intent_, new JValue (p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_onReceive_Landroid_content_Context_Landroid_content_Intent_, new JValue (p0), new JValue (p1));
			}

		}
	}
}
