// Stand-in for Xamarin.Android's Java.Lang.Object: a managed object with a peer on the stand-in Java heap (Android.Runtime.Jvm).
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IDisposable
	{
		IntPtr handle;

		/// <summary>Creates the Java peer (an instance of the type's synthetic class) at once, so Handle is set before any JValue is built.</summary>
		public Object ()
		{
			SetHandle (Jvm.NewLocalRef (new JObject (Jvm.ClassForManaged (GetType ()))), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		// Xamarin boxes primitives as java.lang.Integer / java.lang.Long and unboxes them with an explicit cast.
		public static implicit operator Object (int value) => new Integer (value);
		public static implicit operator Object (long value) => new Long (value);
		public static explicit operator int (Object value) => value is Long l ? (int) l.Value : ((Integer) value).Value;

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object", ref java_class_handle);

		static IntPtr java_class_handle;

		protected virtual Type ThresholdType => typeof (Object);

		/// <summary>Keeps a global reference of value as this object's handle and becomes its peer; the given reference is released per transfer.</summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return;
			handle = JNIEnv.NewGlobalRef (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (value);
			else if (transfer == JniHandleOwnership.TransferGlobalRef)
				JNIEnv.DeleteGlobalRef (value);
			Jvm.AddPeer (handle, this);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (handle == IntPtr.Zero)
				return;
			Jvm.RemovePeer (handle, this);
			JNIEnv.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		/// <summary>The managed peer of handle, or a new wrapper (invoker or registered bound type); 0 gives null.</summary>
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) GetObject (handle, transfer, typeof (T));
		}

		public static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			var o = Jvm.Deref (handle);
			var peer = Jvm.PeerOf (o);
			if (peer == null || !type.IsInstanceOfType (peer))
				peer = (IJavaObject) Activator.CreateInstance (Jvm.WrapperType (o, type),
					System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic,
					null, new object[] { handle, JniHandleOwnership.DoNotTransfer }, null);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (handle);
			else if (transfer == JniHandleOwnership.TransferGlobalRef)
				JNIEnv.DeleteGlobalRef (handle);
			return peer;
		}
	}
}
