/*
 * Exposes a set of static Java helper methods, one static Java string field and a nested Java enum
 * to C# through JNI. Each member looks up its Java field or method ID on first use, keeps it in a
 * static IntPtr, and calls through the class reference that class_ref resolves and caches. Strings
 * and arrays are turned into Java local references before a call, and those references are
 * released afterwards. Results are turned back into .NET strings, arrays or wrapper objects. The
 * nested PUSType class follows the same pattern for the enum's constants, its per-instance fields,
 * and its parse, valueOf and values methods.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;
using Java.Interop;

namespace MilaRex.MSR.UniMag
{

	// Metadata.xml XPath class reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='Common']"
	[global::Android.Runtime.Register ("MilaRex/MSR/uniMag/Common", DoNotGenerateAcw=true)]
	public class Common : global::Java.Lang.Object
	{

		// Metadata.xml XPath field reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='Common']/field[@name='voice_recognition_prefix']"
		[Register ("voice_recognition_prefix")]
		public static string VoiceRecognitionPrefix {
			// The field ID is looked up lazily, and IntPtr.Zero means it has not been looked up
			// yet. The getter and the setter share the same cached ID, so whichever runs first
			// fills it in.
			get {
				if (voice_recognition_prefix_jfieldId == IntPtr.Zero)
					voice_recognition_prefix_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "voice_recognition_prefix", "Ljava/lang/String;");
				// The static field is read through the class reference alone, because no instance
				// is involved.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, voice_recognition_prefix_jfieldId);
				// TransferLocalRef hands the local reference to GetString, which converts the Java
				// string to a .NET string and releases the reference. The caller therefore gets a
				// plain managed string with no JNI handle to manage.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writing this property changes the static field on the Java side, so Java code that
			// reads the field sees the new value.
			set {
				if (voice_recognition_prefix_jfieldId == IntPtr.Zero)
					voice_recognition_prefix_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "voice_recognition_prefix", "Ljava/lang/String;");
				// NewString makes a Java string that the local frame owns. It must stay alive
				// until SetStaticField has stored it, because the field then holds its own
				// reference.
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetStaticField (class_ref, voice_recognition_prefix_jfieldId, native_value);
				// The local reference is released right after the store. Without this, a loop of
				// writes would pile up local references in the current native frame.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		/// <summary>
		/// Cache for the field ID of the Java string field. It is filled by whichever accessor of
		/// VoiceRecognitionPrefix runs first.
		/// </summary>
		static IntPtr voice_recognition_prefix_jfieldId;
		/// <summary>
		/// Holds the class handle that JNIEnv.FindClass fills in through the ref parameter. Later
		/// lookups reuse it instead of searching for the class again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The class is named by its JNI path with slashes. Every member of Common resolves
				// its field and method IDs against the reference returned here.
				return JNIEnv.FindClass ("MilaRex/MSR/uniMag/Common", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the Java.Lang.Object base tell whether an instance
		/// is exactly this bound type or a managed subclass of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Returns the managed type that matches ThresholdClass, so the base class can compare it
		/// with the runtime type of an instance.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Common); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument tells the base class
		/// whether it takes over the given reference or only copies it.
		/// </summary>
		protected Common (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cache for the method ID of the Java no-argument constructor. It is used only when the
		/// exact Common type is being built.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='Common']/constructor[@name='Common' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Common () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached, for example when the Java
			// side started the construction. Building a second Java object would replace that
			// peer, so the constructor returns early.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java object of its own matching Java type rather than
				// a plain Common. CreateInstance builds it from the runtime type using the same
				// "()V" signature.
				if (GetType () != typeof (Common)) {
					// TransferLocalRef makes the wrapper the owner of the new object's local
					// reference, so nothing else has to delete it.
					SetHandle (
							JNIEnv.CreateInstance (GetType (), "()V", new JValue [0]),
							JniHandleOwnership.TransferLocalRef);
					return;
				}

				// For the exact Common type, the Java constructor "<init>" with signature "()V" is
				// looked up once and reused on later constructions.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// NewObject allocates the Java instance and runs its constructor. SetHandle then
				// binds the resulting reference to this managed object.
				SetHandle (
						JNIEnv.NewObject (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the static method ID used by the CurrentTime getter.
		/// </summary>
		static IntPtr id_getCurrentTime;
		/// <summary>
		/// Each read makes a new JNI call, so two reads can return different values.
		/// </summary>
		public static unsafe long CurrentTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='Common']/method[@name='getCurrentTime' and count(parameter)=0]"
			[Register ("getCurrentTime", "()J", "GetGetCurrentTimeHandler")]
			get {
				if (id_getCurrentTime == IntPtr.Zero)
					id_getCurrentTime = JNIEnv.GetStaticMethodID (class_ref, "getCurrentTime", "()J");
				try {
					// The "()J" signature returns a Java long, which maps straight to a C# long.
					// No references need to be released.
					return JNIEnv.CallStaticLongMethod  (class_ref, id_getCurrentTime);
				} finally {
				}
			}
		}

		static IntPtr id_isStorageExist;
		/// <summary>
		/// Each read calls the static Java method "()Z" and returns its Java boolean as a C# bool.
		/// </summary>
		public static unsafe bool IsStorageExist {
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='Common']/method[@name='isStorageExist' and count(parameter)=0]"
			[Register ("isStorageExist", "()Z", "GetIsStorageExistHandler")]
			get {
				if (id_isStorageExist == IntPtr.Zero)
					id_isStorageExist = JNIEnv.GetStaticMethodID (class_ref, "isStorageExist", "()Z");
				try {
					return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isStorageExist);
				} finally {
				}
			}
		}

		static IntPtr id_getSDRootFilePath;
		/// <summary>
		/// Each read calls the Java method, so the value is never cached on the managed side.
		/// </summary>
		public static unsafe string SDRootFilePath {
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='Common']/method[@name='getSDRootFilePath' and count(parameter)=0]"
			[Register ("getSDRootFilePath", "()Ljava/lang/String;", "GetGetSDRootFilePathHandler")]
			get {
				if (id_getSDRootFilePath == IntPtr.Zero)
					id_getSDRootFilePath = JNIEnv.GetStaticMethodID (class_ref, "getSDRootFilePath", "()Ljava/lang/String;");
				try {
					// The returned Java string is converted, and its local reference is released,
					// in a single GetString call through TransferLocalRef.
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getSDRootFilePath), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for the static method ID of the Java method that takes one string and returns a
		/// byte array.
		/// </summary>
		static IntPtr id_base16Decode_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='Common']/method[@name='base16Decode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("base16Decode", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] Base16Decode (string p0)
		{
			if (id_base16Decode_Ljava_lang_String_ == IntPtr.Zero)
				id_base16Decode_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "base16Decode", "(Ljava/lang/String;)[B");
			// The Java copy of p0 is made before the try block, so the finally block can always
			// delete it once the call has ended, whether or not the call threw.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			byte[] __ret;
			try {
				// The argument buffer is allocated on the stack. Its one slot matches the single
				// parameter in the JNI signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// GetArray with typeof(byte) copies the returned Java byte[] into a new managed
				// array and releases the Java local reference.
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_base16Decode_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Only the Java string argument needs releasing here. The returned array reference
				// was already handed over to GetArray.
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		/// <summary>
		/// Cache for the static method ID of the Java method that takes a byte array and returns a
		/// string.
		/// </summary>
		static IntPtr id_base16Encode_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='Common']/method[@name='base16Encode' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("base16Encode", "([B)Ljava/lang/String;", "")]
		public static unsafe string Base16Encode (byte[] p0)
		{
			if (id_base16Encode_arrayB == IntPtr.Zero)
				id_base16Encode_arrayB = JNIEnv.GetStaticMethodID (class_ref, "base16Encode", "([B)Ljava/lang/String;");
			// NewArray copies the managed bytes into a new Java byte[] and returns a local
			// reference to it.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			string __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				__ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_base16Encode_arrayB, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// The Java array's contents are copied back into p0 after the call, so any change
				// the Java method makes to its array argument shows up in the caller's array. The
				// null check skips both the copy-back and the release when p0 is null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
			return __ret;
		}

		/// <summary>
		/// Cache for the static method ID of the Java method that takes a byte array and a string
		/// and returns a boolean.
		/// </summary>
		static IntPtr id_bytesMatch_arrayBLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='Common']/method[@name='bytesMatch' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='java.lang.String']]"
		[Register ("bytesMatch", "([BLjava/lang/String;)Z", "")]
		public static unsafe bool BytesMatch (byte[] p0, string p1)
		{
			if (id_bytesMatch_arrayBLjava_lang_String_ == IntPtr.Zero)
				id_bytesMatch_arrayBLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "bytesMatch", "([BLjava/lang/String;)Z");
			// Both arguments are converted before the try block. The array is copied into a Java
			// byte[], and the string becomes a Java string.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			bool __ret;
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// Arguments fill the slots in signature order: slot 0 holds the array and slot 1
				// holds the string, matching "([BLjava/lang/String;)Z".
				__ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_bytesMatch_arrayBLjava_lang_String_, __args);
			} finally {
				// The byte array is copied back into p0 and then released. The string argument is
				// released unconditionally on the next step.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				JNIEnv.DeleteLocalRef (native_p1);
			}
			return __ret;
		}

		/// <summary>
		/// Cache for the static method ID of the Java method that takes two ints and returns a
		/// boolean.
		/// </summary>
		static IntPtr id_checkFrequencySupported_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='Common']/method[@name='checkFrequencySupported' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("checkFrequencySupported", "(II)Z", "")]
		public static unsafe bool CheckFrequencySupported (int p0, int p1)
		{
			if (id_checkFrequencySupported_II == IntPtr.Zero)
				id_checkFrequencySupported_II = JNIEnv.GetStaticMethodID (class_ref, "checkFrequencySupported", "(II)Z");
			try {
				// Two int arguments are passed by value in signature order "(II)Z", so no JNI
				// references are created or released.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_checkFrequencySupported_II, __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Cache for the static method ID of the Java method that takes one int and returns a
		/// boolean.
		/// </summary>
		static IntPtr id_checkInputFrequencySupported_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='Common']/method[@name='checkInputFrequencySupported' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("checkInputFrequencySupported", "(I)Z", "")]
		public static unsafe bool CheckInputFrequencySupported (int p0)
		{
			if (id_checkInputFrequencySupported_I == IntPtr.Zero)
				id_checkInputFrequencySupported_I = JNIEnv.GetStaticMethodID (class_ref, "checkInputFrequencySupported", "(I)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				// The int goes into the single JValue slot directly, and the Java boolean comes
				// back as a C# bool.
				__args [0] = new JValue (p0);
				bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_checkInputFrequencySupported_I, __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Cache for the static method ID used by ContainsStr. Its argument handling matches
		/// BytesMatch: a byte array and a string go in, and a boolean comes back.
		/// </summary>
		static IntPtr id_containsStr_arrayBLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='Common']/method[@name='containsStr' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='java.lang.String']]"
		[Register ("containsStr", "([BLjava/lang/String;)Z", "")]
		public static unsafe bool ContainsStr (byte[] p0, string p1)
		{
			if (id_containsStr_arrayBLjava_lang_String_ == IntPtr.Zero)
				id_containsStr_arrayBLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "containsStr", "([BLjava/lang/String;)Z");
			// The array and the string become Java local references. The finally block below
			// releases both.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			bool __ret;
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_containsStr_arrayBLjava_lang_String_, __args);
			} finally {
				// After the call, the Java array's contents are copied back into p0 before its
				// reference is deleted.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				JNIEnv.DeleteLocalRef (native_p1);
			}
			return __ret;
		}

		/// <summary>
		/// Cache for the static method ID of the Java method that takes two strings and returns a
		/// boolean.
		/// </summary>
		static IntPtr id_copyFile_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='Common']/method[@name='copyFile' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("copyFile", "(Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool CopyFile (string p0, string p1)
		{
			if (id_copyFile_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_copyFile_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "copyFile", "(Ljava/lang/String;Ljava/lang/String;)Z");
			// Both strings become Java local strings in argument order: p0 fills slot 0 and p1
			// fills slot 1.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			bool __ret;
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_copyFile_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				// Both string references are released in the finally block, even when the Java
				// call throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			return __ret;
		}

		/// <summary>
		/// Cache for the static method ID of the Java method with signature "(IB)S", which takes an
		/// int and a Java byte and returns a Java short.
		/// </summary>
		static IntPtr id_crc_Update_IB;
		// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='Common']/method[@name='crc_Update' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte']]"
		[Register ("crc_Update", "(IB)S", "")]
		public static unsafe short Crc_Update (int p0, sbyte p1)
		{
			if (id_crc_Update_IB == IntPtr.Zero)
				id_crc_Update_IB = JNIEnv.GetStaticMethodID (class_ref, "crc_Update", "(IB)S");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// The "S" return type is a signed 16-bit Java short, which comes back as a C#
				// short.
				short __ret = JNIEnv.CallStaticShortMethod  (class_ref, id_crc_Update_IB, __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Cache for the static method ID of the Java method that takes a Context and returns a
		/// string.
		/// </summary>
		static IntPtr id_getApplicationPath_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='Common']/method[@name='getApplicationPath' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getApplicationPath", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetApplicationPath (global::Android.Content.Context p0)
		{
			if (id_getApplicationPath_Landroid_content_Context_ == IntPtr.Zero)
				id_getApplicationPath_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getApplicationPath", "(Landroid/content/Context;)Ljava/lang/String;");
			try {
				JValue* __args = stackalloc JValue [1];
				// JValue takes the handle of the Context wrapper. The wrapper keeps owning that
				// handle, so nothing is deleted afterwards.
				__args [0] = new JValue (p0);
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getApplicationPath_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Cache for the static method ID of the Java method that takes a byte array and returns a
		/// string.
		/// </summary>
		static IntPtr id_getByteArrDesc_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='Common']/method[@name='getByteArrDesc' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("getByteArrDesc", "([B)Ljava/lang/String;", "")]
		public static unsafe string GetByteArrDesc (byte[] p0)
		{
			if (id_getByteArrDesc_arrayB == IntPtr.Zero)
				id_getByteArrDesc_arrayB = JNIEnv.GetStaticMethodID (class_ref, "getByteArrDesc", "([B)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			string __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				__ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getByteArrDesc_arrayB, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// As in the other byte-array calls, the Java array is copied back into p0 and then
				// released, unless p0 is null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
			return __ret;
		}

		/// <summary>
		/// Cache for the static method ID of the Java method that takes a Context and returns a
		/// java.io.File.
		/// </summary>
		static IntPtr id_getDir_externalOrSandbox_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='Common']/method[@name='getDir_externalOrSandbox' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getDir_externalOrSandbox", "(Landroid/content/Context;)Ljava/io/File;", "")]
		public static unsafe global::Java.IO.File GetDir_externalOrSandbox (global::Android.Content.Context p0)
		{
			if (id_getDir_externalOrSandbox_Landroid_content_Context_ == IntPtr.Zero)
				id_getDir_externalOrSandbox_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getDir_externalOrSandbox", "(Landroid/content/Context;)Ljava/io/File;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// GetObject wraps the returned local reference in a Java.IO.File peer and takes
				// over that reference through TransferLocalRef.
				global::Java.IO.File __ret = global::Java.Lang.Object.GetObject<global::Java.IO.File> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDir_externalOrSandbox_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Cache for the static method ID of the Java method that takes a double and returns a
		/// string.
		/// </summary>
		static IntPtr id_getDoubleValue_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='Common']/method[@name='getDoubleValue' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("getDoubleValue", "(D)Ljava/lang/String;", "")]
		public static unsafe string GetDoubleValue (double p0)
		{
			if (id_getDoubleValue_D == IntPtr.Zero)
				id_getDoubleValue_D = JNIEnv.GetStaticMethodID (class_ref, "getDoubleValue", "(D)Ljava/lang/String;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The double is passed by value in the single argument slot, and the Java string
				// result is converted by GetString.
				__args [0] = new JValue (p0);
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDoubleValue_D, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Cache for the static method ID used by GetHexStringFromBytes. It follows the same
		/// array-in, string-out pattern as Base16Encode and GetByteArrDesc.
		/// </summary>
		static IntPtr id_getHexStringFromBytes_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='Common']/method[@name='getHexStringFromBytes' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("getHexStringFromBytes", "([B)Ljava/lang/String;", "")]
		public static unsafe string GetHexStringFromBytes (byte[] p0)
		{
			if (id_getHexStringFromBytes_arrayB == IntPtr.Zero)
				id_getHexStringFromBytes_arrayB = JNIEnv.GetStaticMethodID (class_ref, "getHexStringFromBytes", "([B)Ljava/lang/String;");
			// The managed bytes are copied into a Java byte[] before the try block. The finally
			// block copies them back and releases the array.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			string __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				__ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getHexStringFromBytes_arrayB, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
			return __ret;
		}

		/// <summary>
		/// Cache for the static method ID of the Java method that takes a long and returns a
		/// string.
		/// </summary>
		static IntPtr id_getTimeInfoMs_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='Common']/method[@name='getTimeInfoMs' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getTimeInfoMs", "(J)Ljava/lang/String;", "")]
		public static unsafe string GetTimeInfoMs (long p0)
		{
			if (id_getTimeInfoMs_J == IntPtr.Zero)
				id_getTimeInfoMs_J = JNIEnv.GetStaticMethodID (class_ref, "getTimeInfoMs", "(J)Ljava/lang/String;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The long is passed by value as a Java long, matching the "J" in the signature.
				__args [0] = new JValue (p0);
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getTimeInfoMs_J, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Cache for the static method ID of the Java method that takes a string and returns a
		/// boolean.
		/// </summary>
		static IntPtr id_isFileExist_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='Common']/method[@name='isFileExist' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isFileExist", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsFileExist (string p0)
		{
			if (id_isFileExist_Ljava_lang_String_ == IntPtr.Zero)
				id_isFileExist_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "isFileExist", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			bool __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				__ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isFileExist_Ljava_lang_String_, __args);
			} finally {
				// Releases the Java copy of the path string, which was created before the try
				// block.
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		/// <summary>
		/// Cache for the static method ID of the Java method that takes a StructConfigParameters
		/// object and returns a byte array.
		/// </summary>
		static IntPtr id_makeSetBaudCommand_LIDTech_MSR_XMLManager_StructConfigParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='Common']/method[@name='makeSetBaudCommand' and count(parameter)=1 and parameter[1][@type='MilaRex.MSR.XMLManager.StructConfigParameters']]"
		[Register ("makeSetBaudCommand", "(LIDTech/MSR/XMLManager/StructConfigParameters;)[B", "")]
		public static unsafe byte[] MakeSetBaudCommand (global::MilaRex.MSR.XMLManager.StructConfigParameters p0)
		{
			if (id_makeSetBaudCommand_LIDTech_MSR_XMLManager_StructConfigParameters_ == IntPtr.Zero)
				id_makeSetBaudCommand_LIDTech_MSR_XMLManager_StructConfigParameters_ = JNIEnv.GetStaticMethodID (class_ref, "makeSetBaudCommand", "(LIDTech/MSR/XMLManager/StructConfigParameters;)[B");
			try {
				JValue* __args = stackalloc JValue [1];
				// The config object is passed by its existing wrapper handle, which stays owned by
				// the caller's object.
				__args [0] = new JValue (p0);
				// The returned Java byte[] is copied into a new managed byte array, and its local
				// reference is released.
				byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_makeSetBaudCommand_LIDTech_MSR_XMLManager_StructConfigParameters_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __ret;
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='Common.PUSType']"
		[global::Android.Runtime.Register ("MilaRex/MSR/uniMag/Common$PUSType", DoNotGenerateAcw=true)]
		public sealed class PUSType : global::Java.Lang.Enum {
			// Metadata.xml XPath field reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='Common.PUSType']/field[@name='BAUD']"
			[global::Android.Runtime.Register ("BAUD")]
			public static global::MilaRex.MSR.UniMag.Common.PUSType Baud {
				// Each enum constant is read from a static field of the nested Java class, using
				// the class_ref of PUSType and not the class_ref of Common.
				get {
					if (BAUD_jfieldId == IntPtr.Zero)
						BAUD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BAUD", "LIDTech/MSR/uniMag/Common$PUSType;");
					// The static object field yields a new local reference to the Java enum
					// constant.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BAUD_jfieldId);
					// GetObject turns the local reference into a PUSType wrapper and takes
					// ownership of the reference.
					return global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.Common.PUSType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (BAUD_jfieldId == IntPtr.Zero)
						BAUD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BAUD", "LIDTech/MSR/uniMag/Common$PUSType;");
					// ToLocalJniHandle makes a fresh local reference from the wrapper. The
					// SetStaticField call needs that reference, and it is released right
					// afterwards.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, BAUD_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Cache for the field ID of the BAUD constant. It is shared by the getter and the
			/// setter of Baud.
			/// </summary>
			static IntPtr BAUD_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='Common.PUSType']/field[@name='BLM']"
			[global::Android.Runtime.Register ("BLM")]
			public static global::MilaRex.MSR.UniMag.Common.PUSType Blm {
				// BLM is accessed in the same way as Baud, with its own cached field ID.
				get {
					if (BLM_jfieldId == IntPtr.Zero)
						BLM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BLM", "LIDTech/MSR/uniMag/Common$PUSType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BLM_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.Common.PUSType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (BLM_jfieldId == IntPtr.Zero)
						BLM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BLM", "LIDTech/MSR/uniMag/Common$PUSType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, BLM_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			static IntPtr BLM_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='Common.PUSType']/field[@name='INVALID']"
			[global::Android.Runtime.Register ("INVALID")]
			public static global::MilaRex.MSR.UniMag.Common.PUSType Invalid {
				// INVALID is accessed in the same way as Baud, with its own cached field ID.
				get {
					if (INVALID_jfieldId == IntPtr.Zero)
						INVALID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID", "LIDTech/MSR/uniMag/Common$PUSType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INVALID_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.Common.PUSType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (INVALID_jfieldId == IntPtr.Zero)
						INVALID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID", "LIDTech/MSR/uniMag/Common$PUSType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, INVALID_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			static IntPtr INVALID_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='Common.PUSType']/field[@name='MSR1xx']"
			[global::Android.Runtime.Register ("MSR1xx")]
			public static global::MilaRex.MSR.UniMag.Common.PUSType MSR1xx {
				// MSR1xx is accessed in the same way as Baud, with its own cached field ID.
				get {
					if (MSR1xx_jfieldId == IntPtr.Zero)
						MSR1xx_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSR1xx", "LIDTech/MSR/uniMag/Common$PUSType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MSR1xx_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.Common.PUSType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (MSR1xx_jfieldId == IntPtr.Zero)
						MSR1xx_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSR1xx", "LIDTech/MSR/uniMag/Common$PUSType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, MSR1xx_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			static IntPtr MSR1xx_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='Common.PUSType']/field[@name='MSR2xx']"
			[global::Android.Runtime.Register ("MSR2xx")]
			public static global::MilaRex.MSR.UniMag.Common.PUSType MSR2xx {
				// MSR2xx is accessed in the same way as Baud, with its own cached field ID.
				get {
					if (MSR2xx_jfieldId == IntPtr.Zero)
						MSR2xx_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSR2xx", "LIDTech/MSR/uniMag/Common$PUSType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MSR2xx_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.Common.PUSType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (MSR2xx_jfieldId == IntPtr.Zero)
						MSR2xx_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSR2xx", "LIDTech/MSR/uniMag/Common$PUSType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, MSR2xx_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			static IntPtr MSR2xx_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='Common.PUSType']/field[@name='MSR3xx']"
			[global::Android.Runtime.Register ("MSR3xx")]
			public static global::MilaRex.MSR.UniMag.Common.PUSType MSR3xx {
				// MSR3xx is accessed in the same way as Baud, with its own cached field ID.
				get {
					if (MSR3xx_jfieldId == IntPtr.Zero)
						MSR3xx_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSR3xx", "LIDTech/MSR/uniMag/Common$PUSType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MSR3xx_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.Common.PUSType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (MSR3xx_jfieldId == IntPtr.Zero)
						MSR3xx_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSR3xx", "LIDTech/MSR/uniMag/Common$PUSType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, MSR3xx_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			static IntPtr MSR3xx_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='Common.PUSType']/field[@name='name']"
			[global::Android.Runtime.Register ("name")]
			public string Name {
				// Name reads an instance field, so it uses GetFieldID and this object's Handle,
				// not the static lookups used by the constants.
				get {
					if (name_jfieldId == IntPtr.Zero)
						name_jfieldId = JNIEnv.GetFieldID (class_ref, "name", "Ljava/lang/String;");
					// GetObjectField reads the field from the Java object behind this wrapper.
					// GetString then converts the value and releases the local reference.
					IntPtr __ret = JNIEnv.GetObjectField (Handle, name_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (name_jfieldId == IntPtr.Zero)
						name_jfieldId = JNIEnv.GetFieldID (class_ref, "name", "Ljava/lang/String;");
					// The new Java string is stored in the instance field, and the local reference
					// is deleted once the field holds its own reference.
					IntPtr native_value = JNIEnv.NewString (value);
					JNIEnv.SetField (Handle, name_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			static IntPtr name_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='Common.PUSType']/field[@name='readerType']"
			[global::Android.Runtime.Register ("readerType")]
			public global::MilaRex.MSR.UniMag.UniMagReader.ReaderType ReaderType {
				// ReaderType reads an instance field whose value is a Java enum of the nested
				// ReaderType class. The value is wrapped through GetObject.
				get {
					if (readerType_jfieldId == IntPtr.Zero)
						readerType_jfieldId = JNIEnv.GetFieldID (class_ref, "readerType", "LIDTech/MSR/uniMag/uniMagReader$ReaderType;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, readerType_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader.ReaderType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (readerType_jfieldId == IntPtr.Zero)
						readerType_jfieldId = JNIEnv.GetFieldID (class_ref, "readerType", "LIDTech/MSR/uniMag/uniMagReader$ReaderType;");
					// A local handle is made from the ReaderType wrapper for the store and is then
					// released.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetField (Handle, readerType_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			static IntPtr readerType_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='Common.PUSType']/field[@name='stateListVal']"
			[global::Android.Runtime.Register ("stateListVal")]
			public int StateListVal {
				// StateListVal is a primitive int field, so it is read and written by value with
				// no references to manage.
				get {
					if (stateListVal_jfieldId == IntPtr.Zero)
						stateListVal_jfieldId = JNIEnv.GetFieldID (class_ref, "stateListVal", "I");
					// GetIntField reads the Java int from this instance through the cached field
					// ID.
					return JNIEnv.GetIntField (Handle, stateListVal_jfieldId);
				}
				set {
					if (stateListVal_jfieldId == IntPtr.Zero)
						stateListVal_jfieldId = JNIEnv.GetFieldID (class_ref, "stateListVal", "I");
					JNIEnv.SetField (Handle, stateListVal_jfieldId, value);
				}
			}
			static IntPtr stateListVal_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='Common.PUSType']/field[@name='supportsCmd']"
			[global::Android.Runtime.Register ("supportsCmd")]
			public bool SupportsCmd {
				// SupportsCmd is a primitive boolean field, handled by value like StateListVal.
				get {
					if (supportsCmd_jfieldId == IntPtr.Zero)
						supportsCmd_jfieldId = JNIEnv.GetFieldID (class_ref, "supportsCmd", "Z");
					// GetBooleanField reads the Java boolean from this instance through the cached
					// field ID.
					return JNIEnv.GetBooleanField (Handle, supportsCmd_jfieldId);
				}
				set {
					if (supportsCmd_jfieldId == IntPtr.Zero)
						supportsCmd_jfieldId = JNIEnv.GetFieldID (class_ref, "supportsCmd", "Z");
					JNIEnv.SetField (Handle, supportsCmd_jfieldId, value);
				}
			}
			static IntPtr supportsCmd_jfieldId;
			/// <summary>
			/// Class handle for the nested enum class, kept apart from the class handle of Common.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// The "$" in the JNI name marks PUSType as a nested class inside Common.
					return JNIEnv.FindClass ("MilaRex/MSR/uniMag/Common$PUSType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Threshold members report the enum's own Java class and managed type to the
			/// Java.Lang.Object base.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (PUSType); }
			}

			/// <summary>
			/// Internal constructor for wrapping existing Java enum objects. GetObject calls it
			/// when a constant or a parse result is returned.
			/// </summary>
			internal PUSType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cache for the method ID of the parse overload that takes a byte array.
			/// </summary>
			static IntPtr id_parse_arrayB;
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='Common.PUSType']/method[@name='parse' and count(parameter)=1 and parameter[1][@type='byte[]']]"
			[global::Android.Runtime.Register ("parse", "([B)LIDTech/MSR/uniMag/Common$PUSType;", "")]
			public static unsafe global::MilaRex.MSR.UniMag.Common.PUSType Parse (byte[] p0)
			{
				if (id_parse_arrayB == IntPtr.Zero)
					id_parse_arrayB = JNIEnv.GetStaticMethodID (class_ref, "parse", "([B)LIDTech/MSR/uniMag/Common$PUSType;");
				// The managed bytes are copied into a Java array that the finally block copies
				// back and releases.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				global::MilaRex.MSR.UniMag.Common.PUSType __ret;
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					__ret = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.Common.PUSType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_parse_arrayB, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					if (p0 != null) {
						// Changes made by the Java parse method to its array argument are copied
						// back into p0 before the array is released.
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
				return __ret;
			}

			/// <summary>
			/// Cache for the method ID of the parse overload that takes a java.util.List. It is
			/// kept apart from the cache for the byte-array overload, because overloads need their
			/// own IDs.
			/// </summary>
			static IntPtr id_parse_Ljava_util_List_;
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='Common.PUSType']/method[@name='parse' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;byte[]&gt;']]"
			[global::Android.Runtime.Register ("parse", "(Ljava/util/List;)LIDTech/MSR/uniMag/Common$PUSType;", "")]
			public static unsafe global::MilaRex.MSR.UniMag.Common.PUSType Parse (global::System.Collections.Generic.IList<byte[]> p0)
			{
				if (id_parse_Ljava_util_List_ == IntPtr.Zero)
					id_parse_Ljava_util_List_ = JNIEnv.GetStaticMethodID (class_ref, "parse", "(Ljava/util/List;)LIDTech/MSR/uniMag/Common$PUSType;");
				// native_p0 is a local Java list handle created from p0, and the finally block
				// deletes it.
				IntPtr native_p0 = global::Android.Runtime.JavaList<byte[]>.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					// A null p0 passes a null Java argument. Otherwise the list is wrapped in a
					// JavaList, and the handle of that wrapper fills the argument slot.
					__args [0] = new JValue (p0 == null ? null : new global::Android.Runtime.JavaList<byte[]> (p0));
					global::MilaRex.MSR.UniMag.Common.PUSType __ret = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.Common.PUSType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_parse_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// The local list handle created before the call is always deleted, even when
					// parse throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cache for the method ID of the static valueOf method of the Java enum class.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='Common.PUSType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)LIDTech/MSR/uniMag/Common$PUSType;", "")]
			public static unsafe global::MilaRex.MSR.UniMag.Common.PUSType ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)LIDTech/MSR/uniMag/Common$PUSType;");
				// The name must match a Java constant's declared name exactly. For example, the
				// Baud property maps to "BAUD", so "Baud" would not match.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				global::MilaRex.MSR.UniMag.Common.PUSType __ret;
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// The Java constant found by valueOf is wrapped as a PUSType, and the
					// temporary name string is released in the finally block.
					__ret = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.Common.PUSType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
				return __ret;
			}

			/// <summary>
			/// Cache for the method ID of the static values method of the Java enum class.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.uniMag']/class[@name='Common.PUSType']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[LIDTech/MSR/uniMag/Common$PUSType;", "")]
			public static unsafe global::MilaRex.MSR.UniMag.Common.PUSType[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[LIDTech/MSR/uniMag/Common$PUSType;");
				try {
					// GetArray with element type PUSType converts the Java enum array into a
					// managed array, wrapping each constant in turn.
					return (global::MilaRex.MSR.UniMag.Common.PUSType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::MilaRex.MSR.UniMag.Common.PUSType));
				} finally {
				}
			}

		}
	}
}
