/*
 * Exposes a Java configuration-helper object to managed code through JNI. The constructor either
 * keeps a Java reference that is already set or builds a new Java instance from its four
 * arguments, and from then on `Handle` points at that Java object. Each property and method looks
 * up its Java method ID on first use and caches it in a static field. It then invokes the method
 * on `Handle` and turns any returned local reference into a managed object or string. The class
 * handle and all method IDs are static, so every instance shares them.
 */
using System;
using Android.Runtime;
using MilaRex.MSR.UniMag;
using MilaRex.MSR.XMLManager;

namespace Com.Mivoto.Unimagsdk.Config {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mivoto.unimagsdk.config']/class[@name='UniMagConfigHelper']"
	[global::Android.Runtime.Register ("com/mivoto/unimagsdk/config/UniMagConfigHelper", DoNotGenerateAcw=true)]
	public sealed class UniMagConfigHelper : global::Java.Lang.Object {

		/// <summary>
		/// Zero until `class_ref` is first read. After that it holds the class reference that
		/// `FindClass` stored through the `ref` argument.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing the field by `ref` means the class lookup runs only once. Later reads
				// return the cached handle.
				return JNIEnv.FindClass ("com/mivoto/unimagsdk/config/UniMagConfigHelper", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the `Java.Lang.Object` base class which Java class and managed type this wrapper
		/// is bound to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UniMagConfigHelper); }
		}

		/// <summary>
		/// Used when a Java reference already exists. `transfer` says whether this wrapper takes
		/// over that reference or leaves it with the caller.
		/// </summary>
		internal UniMagConfigHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mivoto.unimagsdk.config']/class[@name='UniMagConfigHelper']/constructor[@name='UniMagConfigHelper' and count(parameter)=4 and parameter[1][@type='MilaRex.MSR.uniMag.uniMagReaderMsg'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register (".ctor", "(LIDTech/MSR/uniMag/uniMagReaderMsg;Landroid/content/Context;II)V", "")]
		public UniMagConfigHelper (global::MilaRex.MSR.UniMag.IUniMagReaderMsg p0, global::Android.Content.Context p1, int p2, int p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero `Handle` means a Java peer is already attached. Building a second Java
			// object here would leave that first peer detached from this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(LIDTech/MSR/uniMag/uniMagReaderMsg;Landroid/content/Context;II)V";
			if (GetType () != typeof (UniMagConfigHelper)) {
				JValue[] __args = new JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				SetHandle (
						global::Android.Runtime.JNIEnv.CreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				return;
			}

			// The constructor ID is looked up once and reused by later constructions, because the
			// field is static.
			if (id_ctor_LIDTech_MSR_uniMag_uniMagReaderMsg_Landroid_content_Context_II == IntPtr.Zero)
				id_ctor_LIDTech_MSR_uniMag_uniMagReaderMsg_Landroid_content_Context_II = JNIEnv.GetMethodID (class_ref, "<init>", __id);
			JValue[] __ctor_args = new JValue [4];
			__ctor_args [0] = new JValue (p0);
			__ctor_args [1] = new JValue (p1);
			__ctor_args [2] = new JValue (p2);
			__ctor_args [3] = new JValue (p3);
			// `NewObject` returns a local reference. `TransferLocalRef` lets `SetHandle` take it
			// over, so the reference is not used after the current JNI frame ends.
			SetHandle (
					global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor_LIDTech_MSR_uniMag_uniMagReaderMsg_Landroid_content_Context_II, __ctor_args),
					JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Each field stays zero until its own member first runs. The `== IntPtr.Zero` checks in
		/// the members rely on that.
		/// </summary>
		static IntPtr id_ctor_LIDTech_MSR_uniMag_uniMagReaderMsg_Landroid_content_Context_II;
		static IntPtr id_getConfigParams;
		static IntPtr id_getLoadedXmlVersion;
		static IntPtr id_getManufacture;
		static IntPtr id_getModel;
		static IntPtr id_getXMLVersionInfo;
		static IntPtr id_loadingXMLFile_Z;
		static IntPtr id_setPathFileName_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.config']/class[@name='UniMagConfigHelper']/method[@name='getConfigParams' and count(parameter)=0]"
		public global::MilaRex.MSR.XMLManager.StructConfigParameters ConfigParams {
			[Register ("getConfigParams", "()LIDTech/MSR/XMLManager/StructConfigParameters;", "GetGetConfigParamsHandler")]
			get {
				if (id_getConfigParams == IntPtr.Zero)
					id_getConfigParams = JNIEnv.GetMethodID (class_ref, "getConfigParams", "()LIDTech/MSR/XMLManager/StructConfigParameters;");
				// The Java result arrives as a local reference. `GetObject` wraps it in the
				// managed type and, because of `TransferLocalRef`, takes ownership of that
				// reference.
				return GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (JNIEnv.CallObjectMethod  (Handle, id_getConfigParams), JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.config']/class[@name='UniMagConfigHelper']/method[@name='getLoadedXmlVersion' and count(parameter)=0]"
		public string LoadedXmlVersion {
			[Register ("getLoadedXmlVersion", "()Ljava/lang/String;", "GetGetLoadedXmlVersionHandler")]
			get {
				if (id_getLoadedXmlVersion == IntPtr.Zero)
					id_getLoadedXmlVersion = JNIEnv.GetMethodID (class_ref, "getLoadedXmlVersion", "()Ljava/lang/String;");
				// `GetString` copies the Java string into a .NET string and, through
				// `TransferLocalRef`, takes ownership of the local reference. Repeated reads
				// therefore do not pile up references.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLoadedXmlVersion), JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.config']/class[@name='UniMagConfigHelper']/method[@name='getManufacture' and count(parameter)=0]"
		public string Manufacture {
			[Register ("getManufacture", "()Ljava/lang/String;", "GetGetManufactureHandler")]
			get {
				if (id_getManufacture == IntPtr.Zero)
					id_getManufacture = JNIEnv.GetMethodID (class_ref, "getManufacture", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getManufacture), JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.config']/class[@name='UniMagConfigHelper']/method[@name='getModel' and count(parameter)=0]"
		public string Model {
			[Register ("getModel", "()Ljava/lang/String;", "GetGetModelHandler")]
			get {
				if (id_getModel == IntPtr.Zero)
					id_getModel = JNIEnv.GetMethodID (class_ref, "getModel", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getModel), JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.config']/class[@name='UniMagConfigHelper']/method[@name='getXMLVersionInfo' and count(parameter)=0]"
		public string XMLVersionInfo {
			[Register ("getXMLVersionInfo", "()Ljava/lang/String;", "GetGetXMLVersionInfoHandler")]
			get {
				if (id_getXMLVersionInfo == IntPtr.Zero)
					id_getXMLVersionInfo = JNIEnv.GetMethodID (class_ref, "getXMLVersionInfo", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getXMLVersionInfo), JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.config']/class[@name='UniMagConfigHelper']/method[@name='loadingXMLFile' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("loadingXMLFile", "(Z)Z", "")]
		public bool LoadingXMLFile (bool p0)
		{
			if (id_loadingXMLFile_Z == IntPtr.Zero)
				id_loadingXMLFile_Z = JNIEnv.GetMethodID (class_ref, "loadingXMLFile", "(Z)Z");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			// The bool is passed as a JNI boolean. The Java return value is handed straight back
			// without any conversion or checking.
			bool __rm = JNIEnv.CallBooleanMethod (Handle, id_loadingXMLFile_Z, __args);
			return __rm;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.config']/class[@name='UniMagConfigHelper']/method[@name='setPathFileName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setPathFileName", "(Ljava/lang/String;)V", "")]
		public void SetPathFileName (string p0)
		{
			if (id_setPathFileName_Ljava_lang_String_ == IntPtr.Zero)
				id_setPathFileName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPathFileName", "(Ljava/lang/String;)V");
			// The managed string becomes a new Java string through a local reference. That
			// reference exists only for this call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_setPathFileName_Ljava_lang_String_, __args);
			// The local reference is freed right after the call. Without this, calling the method
			// many times within one JNI frame would keep adding live references.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
