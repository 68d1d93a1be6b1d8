/*
 * Gives managed code read and write access to the Java class's static int CUST, and a way to
 * create instances of that class. Both go through JNI, with the field ID and constructor ID cached
 * in statics on first use.
 */
using Android.Runtime;
using System;

namespace Com.Mivoto.Unimagsdk
{
	[Register("com/mivoto/unimagsdk/SdkCustomization", DoNotGenerateAcw = true)]
	public class SdkCustomization : Java.Lang.Object
	{
		/// <summary>
		/// Field ID for CUST; the JNI signature "I" means a Java int, which matches the managed int
		/// property.
		/// </summary>
		private static IntPtr CUST_jfieldId;

		internal static IntPtr java_class_handle;

		private static IntPtr id_ctor;

		[Register("CUST")]
		public static int Cust
		{
			get
			{
				if (CUST_jfieldId == IntPtr.Zero)
					CUST_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "CUST", "I");
				return JNIEnv.GetStaticIntField(class_ref, CUST_jfieldId);
			}
			set
			{
				if (CUST_jfieldId == IntPtr.Zero)
					CUST_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "CUST", "I");
				// The write goes straight to the Java static, so later reads from managed or Java
				// code see the new value.
				JNIEnv.SetStaticField(class_ref, CUST_jfieldId, value);
			}
		}

		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/mivoto/unimagsdk/SdkCustomization", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(SdkCustomization); }
		}

		protected SdkCustomization(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public SdkCustomization()
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass gets an instance of its own registered Java type; only plain
			// SdkCustomization uses the cached constructor ID below.
			if (GetType() != typeof(SdkCustomization))
			{
				SetHandle(JNIEnv.CreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
			SetHandle(JNIEnv.NewObject(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
		}
	}
}
