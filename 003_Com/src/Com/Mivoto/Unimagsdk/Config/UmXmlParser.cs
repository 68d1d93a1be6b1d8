/*
 * Exposes a Java XML configuration parser and its nested types to C# through JNI, so managed code
 * can call the Java static parseFile and read the result object it returns. Each wrapper resolves
 * its Java class once through class_ref, caches each field and method ID in a static field on
 * first use, and turns arguments into JNI local references that are released after the call.
 * ParseFile is the entry point: it takes three strings and a flag and returns a UMXmlParseResult
 * whose properties read and write the Java object's fields through JNI on every access.
 * MySaxHandler wraps a Java SAX handler built from the same result type, two strings and a flag,
 * and its two nested enums expose Java enum constants as static properties.
 */
using System;
using Android.Runtime;

namespace Com.Mivoto.Unimagsdk.Config
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mivoto.unimagsdk.config']/class[@name='UmXmlParser']"
	[global::Android.Runtime.Register ("com/mivoto/unimagsdk/config/UmXmlParser", DoNotGenerateAcw=true)]
	public class UmXmlParser : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class reference once class_ref has looked it up; it stays zero until the
		/// first read of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass resolves the class by its JNI name and stores it in java_class_handle, so only
		/// the first read pays for the lookup and later reads return the cached handle. Every
		/// method ID used by UmXmlParser is looked up against this handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mivoto/unimagsdk/config/UmXmlParser", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType pair this wrapper with the Java class it binds; each
		/// nested wrapper overrides both so the base class reports that wrapper's own pair rather
		/// than its parent's.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UmXmlParser); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether the wrapper takes over
		/// the given reference. No Java object is created here, and UmXmlParser has no other
		/// constructor in C#, so ParseFile is the way to reach the Java parser.
		/// </summary>
		protected UmXmlParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI method ID for the static parseFile; zero until the first ParseFile call looks
		/// it up, then reused by every later call.
		/// </summary>
		static IntPtr id_parseFile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.config']/class[@name='UmXmlParser']/method[@name='parseFile' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='boolean']]"
		[Register ("parseFile", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)Lcom/mivoto/unimagsdk/config/UmXmlParser$UMXmlParseResult;", "")]
		public static unsafe global::Com.Mivoto.Unimagsdk.Config.UmXmlParser.UMXmlParseResult ParseFile (string p0, string p1, string p2, bool p3)
		{
			// The lookup runs once; the signature string must match the Java method exactly, three
			// Strings and a boolean returning the nested result class, or no method is found.
			if (id_parseFile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
				id_parseFile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetStaticMethodID (class_ref, "parseFile", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)Lcom/mivoto/unimagsdk/config/UmXmlParser$UMXmlParseResult;");
			// Each string becomes a new JNI local reference that the JVM keeps alive until it is
			// deleted, which the DeleteLocalRef calls after the call do.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// The three strings go in as their local references and the bool as a JNI boolean, in
			// the order the signature lists them. TransferLocalRef hands the returned local
			// reference to the wrapper, so that reference is not deleted here.
			global::Com.Mivoto.Unimagsdk.Config.UmXmlParser.UMXmlParseResult __ret = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.Config.UmXmlParser.UMXmlParseResult> (JNIEnv.CallStaticObjectMethod  (class_ref, id_parseFile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3)), JniHandleOwnership.TransferLocalRef);
			// The argument strings are released only after the call, since the Java method reads
			// them while it runs; without these deletes, each call would leave three more local
			// references in the current JNI frame.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			return __ret;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mivoto.unimagsdk.config']/class[@name='UmXmlParser$MySaxHandler']"
		[global::Android.Runtime.Register ("com/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler", DoNotGenerateAcw=true)]
		public class MySaxHandler : global::Org.Xml.Sax.Helpers.DefaultHandler {
			/// <summary>
			/// new hides the handle inherited from DefaultHandler, so this nested class caches its
			/// own Java class rather than reusing its base's; the other nested wrappers hide their
			/// base's handle the same way.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler", ref java_class_handle);
				}
			}

			/// <summary>
			/// Reports the nested handler's own Java class, so the base class does not treat this
			/// object as a plain DefaultHandler.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (MySaxHandler); }
			}

			/// <summary>
			/// Wraps an existing Java handler object; used when a handle is already at hand rather
			/// than when a new handler is built from C#.
			/// </summary>
			protected MySaxHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached constructor ID, used only when the object being built is exactly MySaxHandler
			/// and not a managed subclass.
			/// </summary>
			static IntPtr id_ctor_Lcom_mivoto_unimagsdk_config_UmXmlParser_UMXmlParseResult_Ljava_lang_String_Ljava_lang_String_Z;

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mivoto.unimagsdk.config']/class[@name='UmXmlParser$MySaxHandler']/constructor[@name='UmXmlParser.MySaxHandler' and count(parameter)=4 and parameter[1][@type='com.mivoto.unimagsdk.config.UmXmlParser.UMXmlParseResult'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='boolean']]"
			[Register (".ctor", "(Lcom/mivoto/unimagsdk/config/UmXmlParser$UMXmlParseResult;Ljava/lang/String;Ljava/lang/String;Z)V", "")]
			public unsafe MySaxHandler (global::Com.Mivoto.Unimagsdk.Config.UmXmlParser.UMXmlParseResult p0, string p1, string p2, bool p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero Handle means the Java object already exists and the runtime is
				// building its managed peer, so creating another Java object here would leave two
				// Java objects behind one wrapper; the base call passes IntPtr.Zero, so in
				// ordinary construction from C# the handle is still zero.
				if (Handle != IntPtr.Zero)
					return;

				// The strings are converted before the type check because both construction paths
				// pass them to Java; p0 needs no conversion since its JValue carries the handle of
				// the existing result wrapper.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				IntPtr native_p2 = JNIEnv.NewString (p2);
				// A managed subclass needs a Java object of its own matching type, so
				// CreateInstance builds one from the runtime type using the same constructor
				// signature. Example: for a subclass Foo of MySaxHandler, GetType() returns Foo,
				// the types differ, and this branch runs instead of NewObject.
				if (((object) this).GetType () != typeof (MySaxHandler)) {
					SetHandle (
							JNIEnv.CreateInstance (((object) this).GetType (), "(Lcom/mivoto/unimagsdk/config/UmXmlParser$UMXmlParseResult;Ljava/lang/String;Ljava/lang/String;Z)V", 
								new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3)), JniHandleOwnership.TransferLocalRef);
					// The two string references are released once the Java constructor has
					// returned; the early return then keeps the NewObject path below from building
					// a second object.
					JNIEnv.DeleteLocalRef (native_p1);
					JNIEnv.DeleteLocalRef (native_p2);
					return;
				}

				// JNI names every constructor <init>; its ID is looked up once and reused for
				// later instances.
				if (id_ctor_Lcom_mivoto_unimagsdk_config_UmXmlParser_UMXmlParseResult_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
					id_ctor_Lcom_mivoto_unimagsdk_config_UmXmlParser_UMXmlParseResult_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/mivoto/unimagsdk/config/UmXmlParser$UMXmlParseResult;Ljava/lang/String;Ljava/lang/String;Z)V");
				// NewObject returns a local reference; TransferLocalRef lets SetHandle take it
				// over so the Java object outlives this constructor's JNI frame.
				SetHandle (
						JNIEnv.NewObject (class_ref, id_ctor_Lcom_mivoto_unimagsdk_config_UmXmlParser_UMXmlParseResult_Ljava_lang_String_Ljava_lang_String_Z, new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3)), JniHandleOwnership.TransferLocalRef);
				// Only the strings are released here; the new object's reference now belongs to
				// the wrapper and p0's handle still belongs to the result wrapper that was passed
				// in.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.mivoto.unimagsdk.config']/class[@name='UmXmlParser$MySaxHandler$MainState']"
			[global::Android.Runtime.Register ("com/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$MainState", DoNotGenerateAcw=true)]
			public sealed class MainState : global::Java.Lang.Enum {
				/// <summary>
				/// Hides the inherited class handle so MainState caches the Java enum class itself
				/// rather than the handle of its base, Java.Lang.Enum.
				/// </summary>
				internal new static IntPtr java_class_handle;
				internal new static IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("com/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$MainState", ref java_class_handle);
					}
				}

				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (MainState); }
				}

				/// <summary>
				/// Wraps an existing Java enum constant; being internal, it leaves code outside
				/// this assembly to obtain MainState values through the static properties below or
				/// from Java calls.
				/// </summary>
				internal MainState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Field ID of the Java static InManufacturer, looked up on first access and shared
				/// by its getter and setter.
				/// </summary>
				static IntPtr InManufacturer_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.mivoto.unimagsdk.config']/class[@name='UmXmlParser$MySaxHandler$MainState']/field[@name='InManufacturer']"
				[Register ("InManufacturer")]
				public static unsafe global::Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.MainState InManufacturer {
					// Each read goes back to Java: the static field comes back as a local
					// reference and TransferLocalRef passes it to the wrapper, so only the field
					// ID is cached on the C# side.
					get {
						if (InManufacturer_jfieldId == IntPtr.Zero)
							InManufacturer_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "InManufacturer", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$MainState;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, InManufacturer_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.MainState> (__ret, JniHandleOwnership.TransferLocalRef);
					}
					// The setter converts the wrapper to a local reference, stores it in the Java
					// static field, then deletes that local reference; the field keeps the object
					// by itself.
					set {
						if (InManufacturer_jfieldId == IntPtr.Zero)
							InManufacturer_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "InManufacturer", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$MainState;");
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, InManufacturer_jfieldId, native_value);
						JNIEnv.DeleteLocalRef (native_value);
					}
				}

				/// <summary>
				/// Field ID of InModel; its getter and setter use the same read-and-wrap and
				/// convert-store-release steps as InManufacturer.
				/// </summary>
				static IntPtr InModel_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.mivoto.unimagsdk.config']/class[@name='UmXmlParser$MySaxHandler$MainState']/field[@name='InModel']"
				[Register ("InModel")]
				public static unsafe global::Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.MainState InModel {
					get {
						if (InModel_jfieldId == IntPtr.Zero)
							InModel_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "InModel", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$MainState;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, InModel_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.MainState> (__ret, JniHandleOwnership.TransferLocalRef);
					}
					set {
						if (InModel_jfieldId == IntPtr.Zero)
							InModel_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "InModel", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$MainState;");
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, InModel_jfieldId, native_value);
						JNIEnv.DeleteLocalRef (native_value);
					}
				}

				/// <summary>
				/// Field ID of InModelParam, looked up lazily against the MainState class handle
				/// like the other constants.
				/// </summary>
				static IntPtr InModelParam_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.mivoto.unimagsdk.config']/class[@name='UmXmlParser$MySaxHandler$MainState']/field[@name='InModelParam']"
				[Register ("InModelParam")]
				public static unsafe global::Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.MainState InModelParam {
					get {
						if (InModelParam_jfieldId == IntPtr.Zero)
							InModelParam_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "InModelParam", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$MainState;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, InModelParam_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.MainState> (__ret, JniHandleOwnership.TransferLocalRef);
					}
					set {
						if (InModelParam_jfieldId == IntPtr.Zero)
							InModelParam_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "InModelParam", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$MainState;");
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, InModelParam_jfieldId, native_value);
						JNIEnv.DeleteLocalRef (native_value);
					}
				}

				/// <summary>
				/// Field ID of InRoot; reading it always fetches the current value of the Java
				/// static field.
				/// </summary>
				static IntPtr InRoot_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.mivoto.unimagsdk.config']/class[@name='UmXmlParser$MySaxHandler$MainState']/field[@name='InRoot']"
				[Register ("InRoot")]
				public static unsafe global::Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.MainState InRoot {
					get {
						if (InRoot_jfieldId == IntPtr.Zero)
							InRoot_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "InRoot", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$MainState;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, InRoot_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.MainState> (__ret, JniHandleOwnership.TransferLocalRef);
					}
					set {
						if (InRoot_jfieldId == IntPtr.Zero)
							InRoot_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "InRoot", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$MainState;");
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, InRoot_jfieldId, native_value);
						JNIEnv.DeleteLocalRef (native_value);
					}
				}

				/// <summary>
				/// Field ID of InSummary, cached after the first get or set.
				/// </summary>
				static IntPtr InSummary_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.mivoto.unimagsdk.config']/class[@name='UmXmlParser$MySaxHandler$MainState']/field[@name='InSummary']"
				[Register ("InSummary")]
				public static unsafe global::Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.MainState InSummary {
					get {
						if (InSummary_jfieldId == IntPtr.Zero)
							InSummary_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "InSummary", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$MainState;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, InSummary_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.MainState> (__ret, JniHandleOwnership.TransferLocalRef);
					}
					set {
						if (InSummary_jfieldId == IntPtr.Zero)
							InSummary_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "InSummary", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$MainState;");
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, InSummary_jfieldId, native_value);
						JNIEnv.DeleteLocalRef (native_value);
					}
				}

				/// <summary>
				/// Field ID of InVersion; the JNI type string names the enum's own class, since
				/// each constant is a MainState.
				/// </summary>
				static IntPtr InVersion_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.mivoto.unimagsdk.config']/class[@name='UmXmlParser$MySaxHandler$MainState']/field[@name='InVersion']"
				[Register ("InVersion")]
				public static unsafe global::Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.MainState InVersion {
					get {
						if (InVersion_jfieldId == IntPtr.Zero)
							InVersion_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "InVersion", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$MainState;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, InVersion_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.MainState> (__ret, JniHandleOwnership.TransferLocalRef);
					}
					set {
						if (InVersion_jfieldId == IntPtr.Zero)
							InVersion_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "InVersion", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$MainState;");
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, InVersion_jfieldId, native_value);
						JNIEnv.DeleteLocalRef (native_value);
					}
				}

				/// <summary>
				/// Field ID of InVersionParam, shared by its getter and setter.
				/// </summary>
				static IntPtr InVersionParam_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.mivoto.unimagsdk.config']/class[@name='UmXmlParser$MySaxHandler$MainState']/field[@name='InVersionParam']"
				[Register ("InVersionParam")]
				public static unsafe global::Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.MainState InVersionParam {
					get {
						if (InVersionParam_jfieldId == IntPtr.Zero)
							InVersionParam_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "InVersionParam", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$MainState;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, InVersionParam_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.MainState> (__ret, JniHandleOwnership.TransferLocalRef);
					}
					set {
						if (InVersionParam_jfieldId == IntPtr.Zero)
							InVersionParam_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "InVersionParam", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$MainState;");
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, InVersionParam_jfieldId, native_value);
						JNIEnv.DeleteLocalRef (native_value);
					}
				}

				/// <summary>
				/// Field ID of InVoiceRecognition; the Register name and the lookup strings must
				/// keep the Java spelling for the field to be found.
				/// </summary>
				static IntPtr InVoiceRecognition_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.mivoto.unimagsdk.config']/class[@name='UmXmlParser$MySaxHandler$MainState']/field[@name='InVoiceRecognition']"
				[Register ("InVoiceRecognition")]
				public static unsafe global::Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.MainState InVoiceRecognition {
					get {
						if (InVoiceRecognition_jfieldId == IntPtr.Zero)
							InVoiceRecognition_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "InVoiceRecognition", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$MainState;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, InVoiceRecognition_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.MainState> (__ret, JniHandleOwnership.TransferLocalRef);
					}
					set {
						if (InVoiceRecognition_jfieldId == IntPtr.Zero)
							InVoiceRecognition_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "InVoiceRecognition", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$MainState;");
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, InVoiceRecognition_jfieldId, native_value);
						JNIEnv.DeleteLocalRef (native_value);
					}
				}

				/// <summary>
				/// Field ID of OutSideRoot, the only MainState constant here whose name does not
				/// begin with In.
				/// </summary>
				static IntPtr OutSideRoot_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.mivoto.unimagsdk.config']/class[@name='UmXmlParser$MySaxHandler$MainState']/field[@name='OutSideRoot']"
				[Register ("OutSideRoot")]
				public static unsafe global::Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.MainState OutSideRoot {
					get {
						if (OutSideRoot_jfieldId == IntPtr.Zero)
							OutSideRoot_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OutSideRoot", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$MainState;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OutSideRoot_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.MainState> (__ret, JniHandleOwnership.TransferLocalRef);
					}
					set {
						if (OutSideRoot_jfieldId == IntPtr.Zero)
							OutSideRoot_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OutSideRoot", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$MainState;");
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, OutSideRoot_jfieldId, native_value);
						JNIEnv.DeleteLocalRef (native_value);
					}
				}

			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.mivoto.unimagsdk.config']/class[@name='UmXmlParser$MySaxHandler$ManType']"
			[global::Android.Runtime.Register ("com/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$ManType", DoNotGenerateAcw=true)]
			public sealed class ManType : global::Java.Lang.Enum {
				/// <summary>
				/// Hides the inherited handle so ManType caches its own Java enum class, apart from
				/// MainState and the base Enum class.
				/// </summary>
				internal new static IntPtr java_class_handle;
				internal new static IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("com/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$ManType", ref java_class_handle);
					}
				}

				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (ManType); }
				}

				internal ManType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Field ID of the Java constant NORMAL, exposed as Normal; renaming the C#
				/// property is harmless, but the Register name and the GetStaticFieldID string must
				/// stay NORMAL or the lookup fails.
				/// </summary>
				static IntPtr NORMAL_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.mivoto.unimagsdk.config']/class[@name='UmXmlParser$MySaxHandler$ManType']/field[@name='NORMAL']"
				[Register ("NORMAL")]
				public static unsafe global::Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.ManType Normal {
					get {
						if (NORMAL_jfieldId == IntPtr.Zero)
							NORMAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NORMAL", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$ManType;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NORMAL_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.ManType> (__ret, JniHandleOwnership.TransferLocalRef);
					}
					set {
						if (NORMAL_jfieldId == IntPtr.Zero)
							NORMAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NORMAL", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$ManType;");
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, NORMAL_jfieldId, native_value);
						JNIEnv.DeleteLocalRef (native_value);
					}
				}

				/// <summary>
				/// Field ID of SPECIAL, exposed as Special, with the same get and set steps as
				/// Normal.
				/// </summary>
				static IntPtr SPECIAL_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.mivoto.unimagsdk.config']/class[@name='UmXmlParser$MySaxHandler$ManType']/field[@name='SPECIAL']"
				[Register ("SPECIAL")]
				public static unsafe global::Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.ManType Special {
					get {
						if (SPECIAL_jfieldId == IntPtr.Zero)
							SPECIAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPECIAL", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$ManType;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SPECIAL_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.ManType> (__ret, JniHandleOwnership.TransferLocalRef);
					}
					set {
						if (SPECIAL_jfieldId == IntPtr.Zero)
							SPECIAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPECIAL", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$ManType;");
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, SPECIAL_jfieldId, native_value);
						JNIEnv.DeleteLocalRef (native_value);
					}
				}

				/// <summary>
				/// Field ID of TEMPLATE, exposed as Template and cached after its first use.
				/// </summary>
				static IntPtr TEMPLATE_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.mivoto.unimagsdk.config']/class[@name='UmXmlParser$MySaxHandler$ManType']/field[@name='TEMPLATE']"
				[Register ("TEMPLATE")]
				public static unsafe global::Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.ManType Template {
					get {
						if (TEMPLATE_jfieldId == IntPtr.Zero)
							TEMPLATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TEMPLATE", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$ManType;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TEMPLATE_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.ManType> (__ret, JniHandleOwnership.TransferLocalRef);
					}
					set {
						if (TEMPLATE_jfieldId == IntPtr.Zero)
							TEMPLATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TEMPLATE", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$ManType;");
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, TEMPLATE_jfieldId, native_value);
						JNIEnv.DeleteLocalRef (native_value);
					}
				}

				/// <summary>
				/// Field ID of VR, exposed as Vr; the JNI type string names ManType, so the value
				/// read is always wrapped as a ManType.
				/// </summary>
				static IntPtr VR_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.mivoto.unimagsdk.config']/class[@name='UmXmlParser$MySaxHandler$ManType']/field[@name='VR']"
				[Register ("VR")]
				public static unsafe global::Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.ManType Vr {
					get {
						if (VR_jfieldId == IntPtr.Zero)
							VR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VR", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$ManType;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VR_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.ManType> (__ret, JniHandleOwnership.TransferLocalRef);
					}
					set {
						if (VR_jfieldId == IntPtr.Zero)
							VR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VR", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$ManType;");
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, VR_jfieldId, native_value);
						JNIEnv.DeleteLocalRef (native_value);
					}
				}

			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mivoto.unimagsdk.config']/class[@name='UmXmlParser$UMXmlParseResult']"
		[global::Android.Runtime.Register ("com/mivoto/unimagsdk/config/UmXmlParser$UMXmlParseResult", DoNotGenerateAcw=true)]
		public class UMXmlParseResult : global::Java.Lang.Object {
			/// <summary>
			/// Hides the inherited handle so the result type caches its own Java class for the
			/// instance field lookups below.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/mivoto/unimagsdk/config/UmXmlParser$UMXmlParseResult", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (UMXmlParseResult); }
			}

			/// <summary>
			/// Wraps an existing Java result object, the path taken when ParseFile wraps what
			/// parseFile returns.
			/// </summary>
			protected UMXmlParseResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// SDKMajorVersion is an instance field: its ID comes from GetFieldID, and each access
			/// goes through this object's Handle, so reads and writes need a live Java object
			/// behind the wrapper.
			/// </summary>
			static IntPtr SDKMajorVersion_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.mivoto.unimagsdk.config']/class[@name='UmXmlParser$UMXmlParseResult']/field[@name='SDKMajorVersion']"
			[Register ("SDKMajorVersion")]
			public unsafe string SDKMajorVersion {
				get {
					if (SDKMajorVersion_jfieldId == IntPtr.Zero)
						SDKMajorVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "SDKMajorVersion", "Ljava/lang/String;");
					// GetObjectField returns a local reference to the Java string; GetString with
					// TransferLocalRef turns it into a C# string and releases that reference.
					IntPtr __ret = JNIEnv.GetObjectField (Handle, SDKMajorVersion_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (SDKMajorVersion_jfieldId == IntPtr.Zero)
						SDKMajorVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "SDKMajorVersion", "Ljava/lang/String;");
					// The new value becomes a Java string local reference, is stored in the field,
					// and is then released, since the field keeps the string by itself.
					IntPtr native_value = JNIEnv.NewString (value);
					JNIEnv.SetField (Handle, SDKMajorVersion_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Field ID of SDKMinorVersion; its accessors follow the same string steps as
			/// SDKMajorVersion.
			/// </summary>
			static IntPtr SDKMinorVersion_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.mivoto.unimagsdk.config']/class[@name='UmXmlParser$UMXmlParseResult']/field[@name='SDKMinorVersion']"
			[Register ("SDKMinorVersion")]
			public unsafe string SDKMinorVersion {
				get {
					if (SDKMinorVersion_jfieldId == IntPtr.Zero)
						SDKMinorVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "SDKMinorVersion", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, SDKMinorVersion_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (SDKMinorVersion_jfieldId == IntPtr.Zero)
						SDKMinorVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "SDKMinorVersion", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					JNIEnv.SetField (Handle, SDKMinorVersion_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Field ID of XMLVersion, a Java String field read and written like the two SDK
			/// version fields.
			/// </summary>
			static IntPtr XMLVersion_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.mivoto.unimagsdk.config']/class[@name='UmXmlParser$UMXmlParseResult']/field[@name='XMLVersion']"
			[Register ("XMLVersion")]
			public unsafe string XMLVersion {
				get {
					if (XMLVersion_jfieldId == IntPtr.Zero)
						XMLVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "XMLVersion", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, XMLVersion_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (XMLVersion_jfieldId == IntPtr.Zero)
						XMLVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "XMLVersion", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					JNIEnv.SetField (Handle, XMLVersion_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// The config field's JNI signature names a Java package that differs from the C#
			/// namespace of StructConfigParameters, so both signature strings must keep the Java
			/// name.
			/// </summary>
			static IntPtr config_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.mivoto.unimagsdk.config']/class[@name='UmXmlParser$UMXmlParseResult']/field[@name='config']"
			[Register ("config")]
			public unsafe global::MilaRex.MSR.XMLManager.StructConfigParameters Config {
				get {
					if (config_jfieldId == IntPtr.Zero)
						config_jfieldId = JNIEnv.GetFieldID (class_ref, "config", "LIDTech/MSR/XMLManager/StructConfigParameters;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, config_jfieldId);
					// The field comes back as a local reference that GetObject wraps as
					// StructConfigParameters, taking over the reference.
					return global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (config_jfieldId == IntPtr.Zero)
						config_jfieldId = JNIEnv.GetFieldID (class_ref, "config", "LIDTech/MSR/XMLManager/StructConfigParameters;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetField (Handle, config_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// fileExists is a JNI boolean ("Z"), a primitive, so neither accessor creates a local
			/// reference that would need releasing.
			/// </summary>
			static IntPtr fileExists_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.mivoto.unimagsdk.config']/class[@name='UmXmlParser$UMXmlParseResult']/field[@name='fileExists']"
			[Register ("fileExists")]
			public unsafe bool FileExists {
				get {
					if (fileExists_jfieldId == IntPtr.Zero)
						fileExists_jfieldId = JNIEnv.GetFieldID (class_ref, "fileExists", "Z");
					return JNIEnv.GetBooleanField (Handle, fileExists_jfieldId);
				}
				set {
					if (fileExists_jfieldId == IntPtr.Zero)
						fileExists_jfieldId = JNIEnv.GetFieldID (class_ref, "fileExists", "Z");
					JNIEnv.SetField (Handle, fileExists_jfieldId, value);
				}
			}

			/// <summary>
			/// templates is a java.util.List; the C# property is a non-generic IList, so element
			/// types are not checked on the C# side.
			/// </summary>
			static IntPtr templates_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.mivoto.unimagsdk.config']/class[@name='UmXmlParser$UMXmlParseResult']/field[@name='templates']"
			[Register ("templates")]
			public unsafe global::System.Collections.IList Templates {
				get {
					if (templates_jfieldId == IntPtr.Zero)
						templates_jfieldId = JNIEnv.GetFieldID (class_ref, "templates", "Ljava/util/List;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, templates_jfieldId);
					// JavaList.FromJniHandle wraps the list's local reference and, with
					// TransferLocalRef, takes it over.
					return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (templates_jfieldId == IntPtr.Zero)
						templates_jfieldId = JNIEnv.GetFieldID (class_ref, "templates", "Ljava/util/List;");
					// JavaList.ToLocalJniHandle yields a Java list local reference for the given
					// IList, which is released once SetField has stored it in the field.
					IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
					JNIEnv.SetField (Handle, templates_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Cached ID of the no-argument Java constructor, used only when the exact
			/// UMXmlParseResult type is built.
			/// </summary>
			static IntPtr id_ctor;

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mivoto.unimagsdk.config']/class[@name='UmXmlParser$UMXmlParseResult']/constructor[@name='UmXmlParser.UMXmlParseResult']"
			[Register (".ctor", "()V", "")]
			public unsafe UMXmlParseResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero Handle means the runtime is wrapping a Java object that already
				// exists, so no second one is created.
				if (Handle != IntPtr.Zero)
					return;

				// A managed subclass gets a Java object of its own type through CreateInstance
				// with the no-argument signature; only the exact type falls through to NewObject.
				if (((object) this).GetType () != typeof (UMXmlParseResult)) {
					SetHandle (
							JNIEnv.CreateInstance (((object) this).GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					return;
				}

				// The <init> ID is looked up once; SetHandle then takes over NewObject's local
				// reference through TransferLocalRef.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.NewObject (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
			}

		}
	}
}
