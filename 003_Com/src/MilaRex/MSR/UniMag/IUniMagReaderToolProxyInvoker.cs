/*
 * Exposes a Java object through the C# IUniMagReaderToolProxy interface. The constructor first has
 * Validate check the handle against the Java class found once into java_class_ref. It then keeps a
 * global reference to the object's runtime class, which ThresholdClass reports and Dispose
 * releases.
 */
using Android.Runtime;
using System;

namespace MilaRex.MSR.UniMag
{
	[global::Android.Runtime.Register("MilaRex/MSR/uniMag/uniMagReaderToolProxy", DoNotGenerateAcw=true)]
	internal class IUniMagReaderToolProxyInvoker : global::Java.Lang.Object, global::MilaRex.MSR.UniMag.IUniMagReaderToolProxy {

		static IntPtr java_class_ref = JNIEnv.FindClass ("MilaRex/MSR/uniMag/uniMagReaderToolProxy");

		IntPtr class_ref;

		public static new global::MilaRex.MSR.UniMag.IUniMagReaderToolProxy GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.IUniMagReaderToolProxy> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs as the base constructor argument, so a wrong handle throws before any
			// wrapper state exists.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "MilaRex.MSR.uniMag.uniMagReaderToolProxy"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field stops a second Dispose from deleting the same global reference
			// again.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUniMagReaderToolProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// The local class reference is valid only in the current native frame, so a global
			// copy is kept and the local one is freed.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IUniMagReaderToolProxyInvoker); }
		}

	}
}
