// Stand-in for Xamarin.Android's Android.Runtime.JNIEnv: the JNI calls the bindings make, run against the in-memory Jvm.
using System;

namespace Android.Runtime
{
	public static class JNIEnv
	{
		// ---- classes, IDs ----

		/// <summary>A global reference to the class, cached in the caller's field.</summary>
		public static IntPtr FindClass (string className, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (className);
			return cachedJniClassHandle;
		}

		public static IntPtr FindClass (string classname) => Jvm.NewGlobalRef (Jvm.Class (classname));

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => Jvm.MethodId (kls, name, signature, false);

		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => Jvm.MethodId (kls, name, signature, true);

		/// <summary>
		/// Both field-ID calls ignore signature, never check that the field exists, and hand out a
		/// fresh ID on every call; JNI matches the signature and throws NoSuchFieldError for an
		/// unknown field.
		/// </summary>
		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => Jvm.FieldId (kls, name);

		public static IntPtr GetFieldID (IntPtr kls, string name, string signature) => Jvm.FieldId (kls, name);

		public static IntPtr GetObjectClass (IntPtr jobject) => Jvm.NewLocalRef (Jvm.Deref (jobject).Class);

		/// <summary>
		/// A zero obj derefs to null, so this throws NullReferenceException here, while JNI
		/// IsInstanceOf answers true for a null object.
		/// </summary>
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => Jvm.Deref (obj).Class.IsAssignableTo ((JClass) Jvm.Deref (clazz));

		public static string GetClassNameFromInstance (IntPtr jobject) => Jvm.Deref (jobject).Class.Name.Replace ('/', '.');

		// ---- references ----

		public static IntPtr NewGlobalRef (IntPtr jobject) => Jvm.NewGlobalRef (Jvm.Deref (jobject));

		public static void DeleteGlobalRef (IntPtr jobject) => Jvm.DeleteRef (jobject, true);

		public static void DeleteLocalRef (IntPtr jobject) => Jvm.DeleteRef (jobject, false);

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : Jvm.NewLocalRef (Jvm.Deref (value.Handle));

		// ---- objects and calls ----

		public static IntPtr NewObject (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			return Jvm.NewLocalRef (Jvm.New (Jvm.Method (jmethod), parms));
		}


		/// <summary>
		/// Both CreateInstance overloads always throw in this stub, whereas Xamarin.Android creates
		/// the Java object and returns its handle.
		/// </summary>
		public static IntPtr CreateInstance (Type type, string signature, params JValue[] constructorParameters)
		{
			throw new NotSupportedException ("JNIEnv.CreateInstance: managed subclasses of bound Java classes are not supported by the stand-in");
		}

		public static IntPtr CreateInstance (string jniClassName, string signature, params JValue[] constructorParameters)
		{
			throw new NotSupportedException ("JNIEnv.CreateInstance: managed subclasses of bound Java classes are not supported by the stand-in");
		}

		static JValue Call (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue[] parms, bool virtualCall)
		{
			return Jvm.Invoke (Jvm.Method (jmethod), Jvm.Deref (jobject), parms, virtualCall);
		}

		static unsafe JValue[] Args (IntPtr jmethod, JValue* parms)
		{
			int n = Jvm.ParseSignature (Jvm.Method (jmethod).Signature).pars.Count;
			var a = new JValue [n];
			for (int i = 0; i < n; i++)
				a [i] = parms [i];
			return a;
		}

		static IntPtr Result (JValue v) => v.l;

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) { Call (jobject, IntPtr.Zero, jmethod, null, true); }
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { Call (jobject, IntPtr.Zero, jmethod, parms, true); }
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { Call (jobject, IntPtr.Zero, jmethod, Args (jmethod, parms), true); }
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => Call (jobject, IntPtr.Zero, jmethod, null, true).z;
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Call (jobject, IntPtr.Zero, jmethod, parms, true).z;
		public static sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod) => Call (jobject, IntPtr.Zero, jmethod, null, true).b;
		public static short CallShortMethod (IntPtr jobject, IntPtr jmethod) => Call (jobject, IntPtr.Zero, jmethod, null, true).s;
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => Call (jobject, IntPtr.Zero, jmethod, null, true).i;
		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod) => Call (jobject, IntPtr.Zero, jmethod, null, true).d;
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => Result (Call (jobject, IntPtr.Zero, jmethod, null, true));
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Result (Call (jobject, IntPtr.Zero, jmethod, parms, true));
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Result (Call (jobject, IntPtr.Zero, jmethod, Args (jmethod, parms), true));
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { Call (jobject, jclass, jmethod, null, false); }
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { Call (jobject, jclass, jmethod, parms, false); }
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { Call (jobject, jclass, jmethod, Args (jmethod, parms), false); }
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Call (jobject, jclass, jmethod, null, false).z;
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Call (jobject, jclass, jmethod, parms, false).z;
		public static sbyte CallNonvirtualByteMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Call (jobject, jclass, jmethod, null, false).b;
		public static short CallNonvirtualShortMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Call (jobject, jclass, jmethod, null, false).s;
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Call (jobject, jclass, jmethod, null, false).i;
		public static double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Call (jobject, jclass, jmethod, null, false).d;
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Result (Call (jobject, jclass, jmethod, null, false));
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Result (Call (jobject, jclass, jmethod, parms, false));
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Result (Call (jobject, jclass, jmethod, Args (jmethod, parms), false));
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod) => Call (IntPtr.Zero, jclass, jmethod, null, false).z;
		public static unsafe bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => Call (IntPtr.Zero, jclass, jmethod, Args (jmethod, parms), false).z;
		public static unsafe short CallStaticShortMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => Call (IntPtr.Zero, jclass, jmethod, Args (jmethod, parms), false).s;
		public static long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod) => Call (IntPtr.Zero, jclass, jmethod, null, false).j;
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod) => Result (Call (IntPtr.Zero, jclass, jmethod, null, false));
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Result (Call (IntPtr.Zero, jclass, jmethod, parms, false));
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => Result (Call (IntPtr.Zero, jclass, jmethod, Args (jmethod, parms), false));

		// ---- fields ----

		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID)
		{
			// jclass is ignored and the class recorded in the field ID is read; a field nobody set
			// comes back as a zero handle rather than failing at GetStaticFieldID.
			var (cls, name) = Jvm.Field (jfieldID);
			JObject v;
			lock (cls.StaticFields)
				cls.StaticFields.TryGetValue (name, out v);
			return Jvm.NewLocalRef (v);
		}

		/// <summary>
		/// Every field accessor below throws in this stub; Xamarin.Android reads and writes these
		/// fields through JNI.
		/// </summary>
		public static int GetStaticIntField (IntPtr jclass, IntPtr jfieldID) => throw FieldsNotSupported ();
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, IntPtr val) => throw FieldsNotSupported ();
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, int val) => throw FieldsNotSupported ();
		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) => throw FieldsNotSupported ();
		public static int GetIntField (IntPtr jobject, IntPtr jfieldID) => throw FieldsNotSupported ();
		public static bool GetBooleanField (IntPtr jobject, IntPtr jfieldID) => throw FieldsNotSupported ();
		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) => throw FieldsNotSupported ();
		public static void SetField (IntPtr jobject, IntPtr jfieldID, int val) => throw FieldsNotSupported ();
		public static void SetField (IntPtr jobject, IntPtr jfieldID, bool val) => throw FieldsNotSupported ();

		static Exception FieldsNotSupported () => new NotSupportedException ("JNI field access other than static object fields is not supported by the stand-in");

		// ---- strings ----

		public static IntPtr NewString (string text) => Jvm.NewString (text);

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var s = Jvm.GetString (Jvm.Deref (value));
			Release (value, transfer);
			return s;
		}

		static void Release (IntPtr value, JniHandleOwnership transfer)
		{
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (value);
			else if (transfer == JniHandleOwnership.TransferGlobalRef)
				DeleteGlobalRef (value);
		}

		// ---- arrays ----

		public static IntPtr NewArray (byte[] array) => Jvm.NewArray (array);

		public static IntPtr NewArray<T> (T[] array) => Jvm.NewArray (array);

		public static int GetArrayLength (IntPtr array_ptr) => ((JArray) Jvm.Deref (array_ptr)).Data.Length;

		/// <summary>A managed copy of a Java array: primitives element by element, objects as managed peers/wrappers of element_type.</summary>
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			var r = (Array) Jvm.FromJava (Jvm.Deref (array_ptr), element_type.MakeArrayType ());
			Release (array_ptr, transfer);
			return r;
		}

		public static T[] GetArray<T> (IntPtr array_ptr) => (T[]) GetArray (array_ptr, JniHandleOwnership.DoNotTransfer, typeof (T));

		public static void CopyArray (byte[] src, IntPtr dest) => CopyArray<byte> (src, dest);

		public static void CopyArray (IntPtr src, byte[] dest) => CopyArray<byte> (src, dest);

		public static void CopyArray<T> (T[] src, IntPtr dest)
		{
			var ja = (JArray) Jvm.Deref (dest);
			var copy = ((JArray) Jvm.ToJava (src)).Data;
			Array.Copy (copy, ja.Data, copy.Length);
		}

		public static void CopyArray<T> (IntPtr src, T[] dest)
		{
			var a = GetArray (src, JniHandleOwnership.DoNotTransfer, typeof (T));
			Array.Copy (a, dest, dest.Length);
		}
	}
}
