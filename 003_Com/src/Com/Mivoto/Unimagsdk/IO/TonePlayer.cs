/*
 * Wraps a Java tone-player object so managed code can read and change its current ToneType, pass
 * it a StructConfigParameters and release it, with each call forwarded through JNI. Method IDs and
 * the class reference are looked up on first use and cached in static fields that every instance
 * shares. Each wrapper calls the Java method virtually when the instance is exactly TonePlayer,
 * and non-virtually on the Java class when it is a managed subclass. The static n_ methods and
 * their Get...Handler factories form the reverse path: Java calls into them, they find the managed
 * peer, and they invoke the matching virtual member.
 */
using Android.Runtime;
using Com.Mivoto.Unimagsdk.IO;
using MilaRex.MSR.XMLManager;
using Java.Lang;
using System;

namespace Com.Mivoto.Unimagsdk.IO
{
	[Register("com/mivoto/unimagsdk/io/TonePlayer", DoNotGenerateAcw = true)]
	public class TonePlayer : Java.Lang.Object
	{
		/// <summary>
		/// Cached class reference that JNIEnv.FindClass fills the first time class_ref is read; it
		/// is shared by every instance.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Method ID of the no-argument Java constructor; it stays zero until a plain TonePlayer is
		/// first constructed.
		/// </summary>
		private static IntPtr id_ctor;

		/// <summary>
		/// Callback delegates are kept in static fields so each one is created once and stays
		/// reachable while Java may call it.
		/// </summary>
		private static Delegate cb_getPlayingTone;

		private static Delegate cb_setPlayingTone_Lcom_mivoto_unimagsdk_io_ToneType_;

		private static IntPtr id_getPlayingTone;

		private static IntPtr id_setPlayingTone_Lcom_mivoto_unimagsdk_io_ToneType_;

		private static Delegate cb_release;

		private static IntPtr id_release;

		private static Delegate cb_setConfig_LIDTech_MSR_XMLManager_StructConfigParameters_;

		private static IntPtr id_setConfig_LIDTech_MSR_XMLManager_StructConfigParameters_;

		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/mivoto/unimagsdk/io/TonePlayer", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where the members below switch from virtual to
		/// non-virtual Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(TonePlayer); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes ownership of
		/// the JNI reference.
		/// </summary>
		protected TonePlayer(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public TonePlayer()
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound, so no second Java instance
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs an instance of its own registered Java type, so
			// CreateInstance builds that type instead of plain TonePlayer.
			if (GetType() != typeof(TonePlayer))
			{
				SetHandle(JNIEnv.CreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
			// TransferLocalRef lets the wrapper take over the local reference that NewObject
			// returns.
			SetHandle(JNIEnv.NewObject(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
		}

		private static Delegate GetGetPlayingToneHandler()
		{
			if (cb_getPlayingTone == null)
				cb_getPlayingTone = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetPlayingTone));
			return cb_getPlayingTone;
		}

		/// <summary>
		/// Entry point for Java calls to getPlayingTone on a managed subclass; the tone is handed
		/// back as a new local reference.
		/// </summary>
		private static IntPtr n_GetPlayingTone(IntPtr jnienv, IntPtr native__this)
		{
			TonePlayer __this = Java.Lang.Object.GetObject<TonePlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(__this.PlayingTone);
		}

		private static Delegate GetSetPlayingTone_Lcom_mivoto_unimagsdk_io_ToneType_Handler()
		{
			if (cb_setPlayingTone_Lcom_mivoto_unimagsdk_io_ToneType_ == null)
				cb_setPlayingTone_Lcom_mivoto_unimagsdk_io_ToneType_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetPlayingTone_Lcom_mivoto_unimagsdk_io_ToneType_));
			return cb_setPlayingTone_Lcom_mivoto_unimagsdk_io_ToneType_;
		}

		private static void n_SetPlayingTone_Lcom_mivoto_unimagsdk_io_ToneType_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TonePlayer __this = Java.Lang.Object.GetObject<TonePlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer is used because the argument reference still belongs to the calling
			// Java frame.
			ToneType p0 = Java.Lang.Object.GetObject<ToneType>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PlayingTone = p0;
		}

		public virtual ToneType PlayingTone
		{
			[Register("getPlayingTone", "()Lcom/mivoto/unimagsdk/io/ToneType;", "GetGetPlayingToneHandler")]
			get
			{
				if (id_getPlayingTone == IntPtr.Zero)
					id_getPlayingTone = JNIEnv.GetMethodID(class_ref, "getPlayingTone", "()Lcom/mivoto/unimagsdk/io/ToneType;");

				// For a plain TonePlayer, GetType() equals ThresholdType and CallObjectMethod
				// dispatches virtually. For a managed subclass, the non-virtual call runs the Java
				// base method, so the call does not loop back into the override through
				// n_GetPlayingTone.
				if (GetType() == ThresholdType)
					return Java.Lang.Object.GetObject<ToneType>(JNIEnv.CallObjectMethod(Handle, id_getPlayingTone), JniHandleOwnership.TransferLocalRef);
				return Java.Lang.Object.GetObject<ToneType>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, id_getPlayingTone), JniHandleOwnership.TransferLocalRef);
			}
			[Register("setPlayingTone", "(Lcom/mivoto/unimagsdk/io/ToneType;)V", "GetSetPlayingTone_Lcom_mivoto_unimagsdk_io_ToneType_Handler")]
			set
			{
				if (id_setPlayingTone_Lcom_mivoto_unimagsdk_io_ToneType_ == IntPtr.Zero)
					id_setPlayingTone_Lcom_mivoto_unimagsdk_io_ToneType_ = JNIEnv.GetMethodID(class_ref, "setPlayingTone", "(Lcom/mivoto/unimagsdk/io/ToneType;)V");

				// The one-element array matches the single ToneType parameter in the JNI signature
				// "(Lcom/mivoto/unimagsdk/io/ToneType;)V".
				JValue[] args = new JValue[1];
				args[0] = new JValue(value);
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_setPlayingTone_Lcom_mivoto_unimagsdk_io_ToneType_, args);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, id_setPlayingTone_Lcom_mivoto_unimagsdk_io_ToneType_, args);
			}
		}

		private static Delegate GetReleaseHandler()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Release));
			return cb_release;
		}

		private static void n_Release(IntPtr jnienv, IntPtr native__this)
		{
			TonePlayer __this = Java.Lang.Object.GetObject<TonePlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Release();
		}

		[Register("release", "()V", "GetReleaseHandler")]
		public virtual void Release()
		{
			// This only calls the Java release method; the managed wrapper is not disposed here,
			// so Handle stays set after the call.
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID(class_ref, "release", "()V");

			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_release);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, id_release);
		}

		private static Delegate GetSetConfig_LIDTech_MSR_XMLManager_StructConfigParameters_Handler()
		{
			if (cb_setConfig_LIDTech_MSR_XMLManager_StructConfigParameters_ == null)
				cb_setConfig_LIDTech_MSR_XMLManager_StructConfigParameters_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetConfig_LIDTech_MSR_XMLManager_StructConfigParameters_));
			return cb_setConfig_LIDTech_MSR_XMLManager_StructConfigParameters_;
		}

		private static void n_SetConfig_LIDTech_MSR_XMLManager_StructConfigParameters_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TonePlayer __this = Java.Lang.Object.GetObject<TonePlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The config argument is wrapped without taking ownership, the same way the tone is
			// wrapped in n_SetPlayingTone.
			StructConfigParameters p0 = Java.Lang.Object.GetObject<StructConfigParameters>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetConfig(p0);
		}

		/// <summary>
		/// The Java parameter type lives in the MilaRex.MSR.XMLManager package, although the
		/// managed type is imported from a namespace with another name; the signature string has to
		/// keep the Java name.
		/// </summary>
		[Register("setConfig", "(LIDTech/MSR/XMLManager/StructConfigParameters;)V", "GetSetConfig_LIDTech_MSR_XMLManager_StructConfigParameters_Handler")]
		public virtual void SetConfig(StructConfigParameters p0)
		{
			// The ID is resolved with the Java-side signature string, so a signature that does not
			// match the Java class fails on the first call, not when the type loads.
			if (id_setConfig_LIDTech_MSR_XMLManager_StructConfigParameters_ == IntPtr.Zero)
				id_setConfig_LIDTech_MSR_XMLManager_StructConfigParameters_ = JNIEnv.GetMethodID(class_ref, "setConfig", "(LIDTech/MSR/XMLManager/StructConfigParameters;)V");

			JValue[] args = new JValue[1];
			args[0] = new JValue(p0);
			// The same dispatch rule as PlayingTone applies, so a subclass override of SetConfig
			// that calls base reaches Java without recursing.
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_setConfig_LIDTech_MSR_XMLManager_StructConfigParameters_, args);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, id_setConfig_LIDTech_MSR_XMLManager_StructConfigParameters_, args);
		}
	}
}
