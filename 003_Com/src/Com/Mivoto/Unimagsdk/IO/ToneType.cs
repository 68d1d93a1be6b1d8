/*
 * Exposes a Java enum with two constants, T_2000Hz and T_2400Hz, along with its valueOf and values
 * methods. All of these are reached through JNI, with field and method IDs looked up on first use
 * and cached in statics. Each access returns a managed wrapper made by GetObject or GetArray,
 * which takes over the local reference that the JNI call returned.
 */
using Android.Runtime;
using System;

namespace Com.Mivoto.Unimagsdk.IO
{
	[Register("com/mivoto/unimagsdk/io/ToneType", DoNotGenerateAcw = true)]
	public sealed class ToneType : Java.Lang.Enum
	{
		/// <summary>
		/// Field IDs for the two enum constants; each stays zero until its property is first read
		/// or written.
		/// </summary>
		private static IntPtr T_2000Hz_jfieldId;

		private static IntPtr T_2400Hz_jfieldId;

		internal static IntPtr java_class_handle;

		private static IntPtr id_valueOf_Ljava_lang_String_;

		private static IntPtr id_values;

		[Register("T_2000Hz")]
		public static ToneType T2000Hz
		{
			get
			{
				if (T_2000Hz_jfieldId == IntPtr.Zero)
					T_2000Hz_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "T_2000Hz", "Lcom/mivoto/unimagsdk/io/ToneType;");
				// Every get reads the static field again and wraps the result; the wrapper itself
				// is not cached here.
				IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, T_2000Hz_jfieldId);
				return Java.Lang.Object.GetObject<ToneType>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				if (T_2000Hz_jfieldId == IntPtr.Zero)
					T_2000Hz_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "T_2000Hz", "Lcom/mivoto/unimagsdk/io/ToneType;");
				// The value is turned into a temporary local reference, and that reference is
				// deleted right after the write so repeated sets do not fill the local reference
				// table.
				IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
				JNIEnv.SetStaticField(class_ref, T_2000Hz_jfieldId, native_value);
				JNIEnv.DeleteLocalRef(native_value);
			}
		}

		[Register("T_2400Hz")]
		public static ToneType T2400Hz
		{
			get
			{
				if (T_2400Hz_jfieldId == IntPtr.Zero)
					T_2400Hz_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "T_2400Hz", "Lcom/mivoto/unimagsdk/io/ToneType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, T_2400Hz_jfieldId);
				return Java.Lang.Object.GetObject<ToneType>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				if (T_2400Hz_jfieldId == IntPtr.Zero)
					T_2400Hz_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "T_2400Hz", "Lcom/mivoto/unimagsdk/io/ToneType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
				JNIEnv.SetStaticField(class_ref, T_2400Hz_jfieldId, native_value);
				JNIEnv.DeleteLocalRef(native_value);
			}
		}

		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/mivoto/unimagsdk/io/ToneType", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(ToneType); }
		}

		/// <summary>
		/// Internal, so managed code gets ToneType instances only from Java, through the properties
		/// and methods below.
		/// </summary>
		internal ToneType(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		[Register("valueOf", "(Ljava/lang/String;)Lcom/mivoto/unimagsdk/io/ToneType;", "")]
		public static ToneType ValueOf(string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "valueOf", "(Ljava/lang/String;)Lcom/mivoto/unimagsdk/io/ToneType;");

			// The string is copied into a new Java string whose local reference is freed after the
			// call. Java's Enum.valueOf needs an exact constant name, so "T_2000Hz" resolves but
			// "2000Hz" throws.
			IntPtr native_p0 = JNIEnv.NewString(p0);
			JValue[] args = new JValue[1];
			args[0] = new JValue(native_p0);
			ToneType __ret = Java.Lang.Object.GetObject<ToneType>(JNIEnv.CallStaticObjectMethod(class_ref, id_valueOf_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef(native_p0);
			return __ret;
		}

		[Register("values", "()[Lcom/mivoto/unimagsdk/io/ToneType;", "")]
		public static ToneType[] Values()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID(class_ref, "values", "()[Lcom/mivoto/unimagsdk/io/ToneType;");
			// GetArray builds a managed ToneType[] with one wrapper per element and takes over the
			// Java array's local reference.
			return (ToneType[])JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof(ToneType));
		}
	}
}
