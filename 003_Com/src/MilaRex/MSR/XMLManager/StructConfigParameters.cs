/*
 * Exposes a Java configuration object to C# through JNI, with typed properties and methods that
 * each forward to a same-named Java getter, setter or query on the object behind Handle. Each
 * member first resolves its Java method ID through class_ref and stores it in a static field, so
 * later calls skip the lookup. It then calls virtually, or nonvirtually against ThresholdClass
 * when the managed object is a subclass. Each Java method also has a static n_ callback, handed
 * out by a Get...Handler method named in its Register attribute, through which calls from Java
 * reach managed overrides. Strings, arrays and object results cross as JNI references that are
 * converted and released on each call.
 */
using System;
using Android.Runtime;

namespace MilaRex.MSR.XMLManager {
	// Metadata.xml XPath class reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']"
	[global::Android.Runtime.Register ("MilaRex/MSR/XMLManager/StructConfigParameters", DoNotGenerateAcw=true)]
	public class StructConfigParameters : global::Java.Lang.Object, global::Java.Lang.ICloneable {
		/// <summary>
		/// Cached JNI reference to the Java class. It is zero until class_ref is first read, then
		/// filled in by FindClass and reused by every member of every instance, because it is
		/// static.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup and every nonvirtual call in this class gets its class from here.
		/// Passing java_class_handle by ref lets FindClass search once and return the cached
		/// reference on later reads.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("MilaRex/MSR/XMLManager/StructConfigParameters", ref java_class_handle);
			}
		}

		/// <summary>
		/// Class used for nonvirtual calls. When a managed subclass reaches a member of this class,
		/// passing this Java class makes JNI run the Java method declared at this level.
		/// Dispatching to the subclass's Java peer instead would route back into the managed
		/// override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every member compares this with GetType(). Equality means the object is exactly this
		/// class with no managed override, so an ordinary virtual JNI call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (StructConfigParameters); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example when GetObject in a callback or in
		/// Clone finds no live wrapper for a handle. transfer says whether the wrapper takes over
		/// the passed reference or leaves it with the caller.
		/// </summary>
		protected StructConfigParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor, looked up on the first direct
		/// construction and reused after that.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/constructor[@name='StructConfigParameters' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public StructConfigParameters () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set here means the Java object exists, as when Java itself
			// created the peer. In that case a second Java instance must not be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java object of its own peer class, not of this class,
				// or Java calls would never reach its overrides. CreateInstance builds one from
				// the managed type with the no-argument signature "()V".
				if (GetType () != typeof (StructConfigParameters)) {
					SetHandle (JNIEnv.CreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					return;
				}

				// Resolved lazily against class_ref, which also triggers the class lookup if no
				// other member has done it yet.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// NewObject returns a local reference. TransferLocalRef hands it to SetHandle,
				// which takes ownership, so this code must not delete it afterwards.
				SetHandle (JNIEnv.NewObject (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate for Java calls to getBaudRate once it exists, keeping it reachable
		/// for as long as native code may call it.
		/// </summary>
		static Delegate cb_getBaudRate;
#pragma warning disable 0169
		/// <summary>
		/// Named as the handler in the Register attribute of BaudRate's getter, so the runtime asks
		/// it for a delegate when binding getBaudRate on the Java peer of a managed subclass. The
		/// first request creates the delegate and every later request returns the same one.
		/// </summary>
		static Delegate GetGetBaudRateHandler ()
		{
			// The Func shape mirrors the JNI call: environment pointer, object reference, and an
			// int result matching the Java signature "()I".
			if (cb_getBaudRate == null)
				cb_getBaudRate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBaudRate);
			return cb_getBaudRate;
		}

		/// <summary>
		/// Java-to-managed entry for getBaudRate. native__this is the Java object, which is mapped
		/// back to its managed wrapper so that the virtual BaudRate, including any managed
		/// override, supplies the value.
		/// </summary>
		static int n_GetBaudRate (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the Java caller's frame: the wrapper
			// may use it but must not release it.
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int goes back to Java unchanged, because C# int and Java int are both 32-bit
			// signed; 9600 read here reaches Java as 9600.
			return __this.BaudRate;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java calls to setBaudRate(int). It is kept in a static field so it is built
		/// once and stays reachable.
		/// </summary>
		static Delegate cb_setBaudRate_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the setter's Register attribute. It follows the same create-once
		/// pattern as the getter's handler, with an Action because the Java method returns nothing.
		/// </summary>
		static Delegate GetSetBaudRate_IHandler ()
		{
			if (cb_setBaudRate_I == null)
				cb_setBaudRate_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBaudRate_I);
			return cb_setBaudRate_I;
		}

		/// <summary>
		/// Java-to-managed entry for setBaudRate. p0 arrives as a 32-bit int and is assigned
		/// through the virtual property, so a managed override sees the write.
		/// </summary>
		static void n_SetBaudRate_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BaudRate = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for getBaudRate and setBaudRate, each resolved on its first use. JNI method IDs stay
		/// valid while the class stays loaded, so one cached copy serves all instances.
		/// </summary>
		static IntPtr id_getBaudRate;
		static IntPtr id_setBaudRate_I;
		/// <summary>
		/// Virtual so managed subclasses can override it. Every read and every write is a JNI call
		/// and no managed copy is kept, so each read reflects the Java object's current state.
		/// </summary>
		public virtual unsafe int BaudRate {
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='getBaudRate' and count(parameter)=0]"
			[Register ("getBaudRate", "()I", "GetGetBaudRateHandler")]
			get {
				// Resolved on first read with "()I": no arguments and an int result. The string
				// must match the Java method exactly or the lookup fails.
				if (id_getBaudRate == IntPtr.Zero)
					id_getBaudRate = JNIEnv.GetMethodID (class_ref, "getBaudRate", "()I");
				try {

					// Exact type uses a virtual call. A subclass goes nonvirtual through
					// ThresholdClass, so base.BaudRate inside an override reaches Java's
					// getBaudRate and does not bounce back into the override without end.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getBaudRate);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_getBaudRate);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='setBaudRate' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setBaudRate", "(I)V", "GetSetBaudRate_IHandler")]
			set {
				// Resolved on first write with "(I)V": one int parameter and no result.
				if (id_setBaudRate_I == IntPtr.Zero)
					id_setBaudRate_I = JNIEnv.GetMethodID (class_ref, "setBaudRate", "(I)V");
				try {
					// One argument slot on the stack lives only for this call and needs no
					// freeing. JValue carries the int as a JNI jint.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					// Same dispatch choice as the getter. The setter has no result, so the void
					// call variants are used.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setBaudRate_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setBaudRate_I, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to getDirectionOutputWave. Its short result matches the 16-bit
		/// Java short in the signature "()S".
		/// </summary>
		static Delegate cb_getDirectionOutputWave;
#pragma warning disable 0169
		/// <summary>
		/// Create-once handler named by the getter's Register attribute. The cached delegate is
		/// returned on every later call.
		/// </summary>
		static Delegate GetGetDirectionOutputWaveHandler ()
		{
			if (cb_getDirectionOutputWave == null)
				cb_getDirectionOutputWave = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetDirectionOutputWave);
			return cb_getDirectionOutputWave;
		}

		/// <summary>
		/// Java-to-managed entry: maps native__this to its wrapper and reads DirectionOutputWave,
		/// so a managed override decides the returned short.
		/// </summary>
		static short n_GetDirectionOutputWave (IntPtr jnienv, IntPtr native__this)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java short and C# short share the range -32768 to 32767, so -1 returns as -1 with no
			// conversion.
			return __this.DirectionOutputWave;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java calls to setDirectionOutputWave(short), built once and kept reachable
		/// here.
		/// </summary>
		static Delegate cb_setDirectionOutputWave_S;
#pragma warning disable 0169
		static Delegate GetSetDirectionOutputWave_SHandler ()
		{
			if (cb_setDirectionOutputWave_S == null)
				cb_setDirectionOutputWave_S = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, short>) n_SetDirectionOutputWave_S);
			return cb_setDirectionOutputWave_S;
		}

		/// <summary>
		/// Java-to-managed entry for the setter. p0 keeps its 16-bit value and is written through
		/// the virtual property.
		/// </summary>
		static void n_SetDirectionOutputWave_S (IntPtr jnienv, IntPtr native__this, short p0)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DirectionOutputWave = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for the getter "()S" and the setter "(S)V". They are resolved separately, so code
		/// that only reads never looks up the setter.
		/// </summary>
		static IntPtr id_getDirectionOutputWave;
		static IntPtr id_setDirectionOutputWave_S;
		/// <summary>
		/// Declared as short, so any 16-bit value passes through unchanged. The wrapper applies no
		/// range or enumeration check before Java sees it.
		/// </summary>
		public virtual unsafe short DirectionOutputWave {
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='getDirectionOutputWave' and count(parameter)=0]"
			[Register ("getDirectionOutputWave", "()S", "GetGetDirectionOutputWaveHandler")]
			get {
				if (id_getDirectionOutputWave == IntPtr.Zero)
					id_getDirectionOutputWave = JNIEnv.GetMethodID (class_ref, "getDirectionOutputWave", "()S");
				try {

					// CallShortMethod and its nonvirtual twin return the jshort directly. The
					// branch follows the same exact-type rule as every member here.
					if (GetType () == ThresholdType)
						return JNIEnv.CallShortMethod  (Handle, id_getDirectionOutputWave);
					else
						return JNIEnv.CallNonvirtualShortMethod  (Handle, ThresholdClass, id_getDirectionOutputWave);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='setDirectionOutputWave' and count(parameter)=1 and parameter[1][@type='short']]"
			[Register ("setDirectionOutputWave", "(S)V", "GetSetDirectionOutputWave_SHandler")]
			set {
				if (id_setDirectionOutputWave_S == IntPtr.Zero)
					id_setDirectionOutputWave_S = JNIEnv.GetMethodID (class_ref, "setDirectionOutputWave", "(S)V");
				try {
					// A one-slot stack array. JValue(short) stores the 16-bit value for the "(S)V"
					// call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setDirectionOutputWave_S, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setDirectionOutputWave_S, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to getForceHeadsetPlug, kept so it is created once.
		/// </summary>
		static Delegate cb_getForceHeadsetPlug;
#pragma warning disable 0169
		static Delegate GetGetForceHeadsetPlugHandler ()
		{
			if (cb_getForceHeadsetPlug == null)
				cb_getForceHeadsetPlug = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetForceHeadsetPlug);
			return cb_getForceHeadsetPlug;
		}

		/// <summary>
		/// Java-to-managed entry. It resolves the wrapper without taking ownership of native__this
		/// and returns the virtual property's short.
		/// </summary>
		static short n_GetForceHeadsetPlug (IntPtr jnienv, IntPtr native__this)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ForceHeadsetPlug;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java calls to setForceHeadsetPlug(short), cached after first creation.
		/// </summary>
		static Delegate cb_setForceHeadsetPlug_S;
#pragma warning disable 0169
		static Delegate GetSetForceHeadsetPlug_SHandler ()
		{
			if (cb_setForceHeadsetPlug_S == null)
				cb_setForceHeadsetPlug_S = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, short>) n_SetForceHeadsetPlug_S);
			return cb_setForceHeadsetPlug_S;
		}

		/// <summary>
		/// Forwards Java's short argument into the virtual property so a managed override receives
		/// it.
		/// </summary>
		static void n_SetForceHeadsetPlug_S (IntPtr jnienv, IntPtr native__this, short p0)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ForceHeadsetPlug = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getForceHeadsetPlug;
		static IntPtr id_setForceHeadsetPlug_S;
		/// <summary>
		/// Typed as short rather than bool, so values other than 0 and 1 are passed through
		/// untouched. Nothing on this side narrows them.
		/// </summary>
		public virtual unsafe short ForceHeadsetPlug {
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='getForceHeadsetPlug' and count(parameter)=0]"
			[Register ("getForceHeadsetPlug", "()S", "GetGetForceHeadsetPlugHandler")]
			get {
				if (id_getForceHeadsetPlug == IntPtr.Zero)
					id_getForceHeadsetPlug = JNIEnv.GetMethodID (class_ref, "getForceHeadsetPlug", "()S");
				try {

					// The exact-type check decides between virtual dispatch and a nonvirtual call
					// pinned to ThresholdClass.
					if (GetType () == ThresholdType)
						return JNIEnv.CallShortMethod  (Handle, id_getForceHeadsetPlug);
					else
						return JNIEnv.CallNonvirtualShortMethod  (Handle, ThresholdClass, id_getForceHeadsetPlug);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='setForceHeadsetPlug' and count(parameter)=1 and parameter[1][@type='short']]"
			[Register ("setForceHeadsetPlug", "(S)V", "GetSetForceHeadsetPlug_SHandler")]
			set {
				if (id_setForceHeadsetPlug_S == IntPtr.Zero)
					id_setForceHeadsetPlug_S = JNIEnv.GetMethodID (class_ref, "setForceHeadsetPlug", "(S)V");
				try {
					// The argument array lives on the stack, so nothing needs freeing after the
					// call returns or throws.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setForceHeadsetPlug_S, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setForceHeadsetPlug_S, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to getFrequenceInput, whose int result matches "()I".
		/// </summary>
		static Delegate cb_getFrequenceInput;
#pragma warning disable 0169
		static Delegate GetGetFrequenceInputHandler ()
		{
			if (cb_getFrequenceInput == null)
				cb_getFrequenceInput = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFrequenceInput);
			return cb_getFrequenceInput;
		}

		/// <summary>
		/// Java-to-managed entry. It reads FrequenceInput through the wrapper, so an override
		/// answers in place of the Java field.
		/// </summary>
		static int n_GetFrequenceInput (IntPtr jnienv, IntPtr native__this)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FrequenceInput;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java calls to setFrequenceInput(int), created on first request.
		/// </summary>
		static Delegate cb_setFrequenceInput_I;
#pragma warning disable 0169
		static Delegate GetSetFrequenceInput_IHandler ()
		{
			if (cb_setFrequenceInput_I == null)
				cb_setFrequenceInput_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFrequenceInput_I);
			return cb_setFrequenceInput_I;
		}

		/// <summary>
		/// Passes Java's int straight into the virtual setter. Zero and negative values are
		/// forwarded unchanged.
		/// </summary>
		static void n_SetFrequenceInput_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FrequenceInput = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getFrequenceInput;
		static IntPtr id_setFrequenceInput_I;
		/// <summary>
		/// The int range is the same in C# and Java: 100000 written here reads back as 100000
		/// unless Java changes it. No bounds are enforced on this side.
		/// </summary>
		public virtual unsafe int FrequenceInput {
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='getFrequenceInput' and count(parameter)=0]"
			[Register ("getFrequenceInput", "()I", "GetGetFrequenceInputHandler")]
			get {
				if (id_getFrequenceInput == IntPtr.Zero)
					id_getFrequenceInput = JNIEnv.GetMethodID (class_ref, "getFrequenceInput", "()I");
				try {

					// Virtual call for the exact type, nonvirtual through ThresholdClass for a
					// subclass, as in every member.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getFrequenceInput);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_getFrequenceInput);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='setFrequenceInput' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setFrequenceInput", "(I)V", "GetSetFrequenceInput_IHandler")]
			set {
				if (id_setFrequenceInput_I == IntPtr.Zero)
					id_setFrequenceInput_I = JNIEnv.GetMethodID (class_ref, "setFrequenceInput", "(I)V");
				try {
					// The value is boxed into a JValue on the stack for the "(I)V" call and
					// discarded on return.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setFrequenceInput_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setFrequenceInput_I, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to getFrequenceOutput, created once and then reused.
		/// </summary>
		static Delegate cb_getFrequenceOutput;
#pragma warning disable 0169
		static Delegate GetGetFrequenceOutputHandler ()
		{
			if (cb_getFrequenceOutput == null)
				cb_getFrequenceOutput = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFrequenceOutput);
			return cb_getFrequenceOutput;
		}

		/// <summary>
		/// Java-to-managed entry. It maps native__this to the wrapper and returns the virtual
		/// property's int.
		/// </summary>
		static int n_GetFrequenceOutput (IntPtr jnienv, IntPtr native__this)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FrequenceOutput;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java calls to setFrequenceOutput(int).
		/// </summary>
		static Delegate cb_setFrequenceOutput_I;
#pragma warning disable 0169
		static Delegate GetSetFrequenceOutput_IHandler ()
		{
			if (cb_setFrequenceOutput_I == null)
				cb_setFrequenceOutput_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFrequenceOutput_I);
			return cb_setFrequenceOutput_I;
		}

		/// <summary>
		/// Forwards Java's int into the virtual setter so a managed override can see or adjust it.
		/// </summary>
		static void n_SetFrequenceOutput_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FrequenceOutput = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getFrequenceOutput;
		static IntPtr id_setFrequenceOutput_I;
		/// <summary>
		/// Independent of FrequenceInput. The two are separate Java calls and this wrapper keeps no
		/// relation between them.
		/// </summary>
		public virtual unsafe int FrequenceOutput {
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='getFrequenceOutput' and count(parameter)=0]"
			[Register ("getFrequenceOutput", "()I", "GetGetFrequenceOutputHandler")]
			get {
				if (id_getFrequenceOutput == IntPtr.Zero)
					id_getFrequenceOutput = JNIEnv.GetMethodID (class_ref, "getFrequenceOutput", "()I");
				try {

					// Same exact-type dispatch rule. The int result passes through without
					// conversion.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getFrequenceOutput);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_getFrequenceOutput);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='setFrequenceOutput' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setFrequenceOutput", "(I)V", "GetSetFrequenceOutput_IHandler")]
			set {
				if (id_setFrequenceOutput_I == IntPtr.Zero)
					id_setFrequenceOutput_I = JNIEnv.GetMethodID (class_ref, "setFrequenceOutput", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setFrequenceOutput_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setFrequenceOutput_I, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to getMax, whose result is a 16-bit short.
		/// </summary>
		static Delegate cb_getMax;
#pragma warning disable 0169
		static Delegate GetGetMaxHandler ()
		{
			if (cb_getMax == null)
				cb_getMax = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetMax);
			return cb_getMax;
		}

		/// <summary>
		/// Java-to-managed entry. It reads Max through the wrapper so an override can answer.
		/// </summary>
		static short n_GetMax (IntPtr jnienv, IntPtr native__this)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Max;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java calls to setMax(short), cached after first creation.
		/// </summary>
		static Delegate cb_setMax_S;
#pragma warning disable 0169
		static Delegate GetSetMax_SHandler ()
		{
			if (cb_setMax_S == null)
				cb_setMax_S = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, short>) n_SetMax_S);
			return cb_setMax_S;
		}

		/// <summary>
		/// Forwards Java's short into the virtual Max setter.
		/// </summary>
		static void n_SetMax_S (IntPtr jnienv, IntPtr native__this, short p0)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Max = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getMax;
		static IntPtr id_setMax_S;
		/// <summary>
		/// Max and Min are separate Java calls. This wrapper does not check that Min stays at or
		/// below Max, so any order of writes is passed on as given.
		/// </summary>
		public virtual unsafe short Max {
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='getMax' and count(parameter)=0]"
			[Register ("getMax", "()S", "GetGetMaxHandler")]
			get {
				if (id_getMax == IntPtr.Zero)
					id_getMax = JNIEnv.GetMethodID (class_ref, "getMax", "()S");
				try {

					// Exact type reads virtually; a subclass reads the base Java getMax
					// nonvirtually.
					if (GetType () == ThresholdType)
						return JNIEnv.CallShortMethod  (Handle, id_getMax);
					else
						return JNIEnv.CallNonvirtualShortMethod  (Handle, ThresholdClass, id_getMax);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='setMax' and count(parameter)=1 and parameter[1][@type='short']]"
			[Register ("setMax", "(S)V", "GetSetMax_SHandler")]
			set {
				if (id_setMax_S == IntPtr.Zero)
					id_setMax_S = JNIEnv.GetMethodID (class_ref, "setMax", "(S)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setMax_S, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setMax_S, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to getMin, created once and kept reachable.
		/// </summary>
		static Delegate cb_getMin;
#pragma warning disable 0169
		static Delegate GetGetMinHandler ()
		{
			if (cb_getMin == null)
				cb_getMin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetMin);
			return cb_getMin;
		}

		/// <summary>
		/// Java-to-managed entry. It returns the virtual Min so an override decides the value.
		/// </summary>
		static short n_GetMin (IntPtr jnienv, IntPtr native__this)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Min;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java calls to setMin(short).
		/// </summary>
		static Delegate cb_setMin_S;
#pragma warning disable 0169
		static Delegate GetSetMin_SHandler ()
		{
			if (cb_setMin_S == null)
				cb_setMin_S = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, short>) n_SetMin_S);
			return cb_setMin_S;
		}

		/// <summary>
		/// Passes Java's short through to the virtual Min setter.
		/// </summary>
		static void n_SetMin_S (IntPtr jnienv, IntPtr native__this, short p0)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Min = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getMin;
		static IntPtr id_setMin_S;
		/// <summary>
		/// Same 16-bit range as Max, -32768 to 32767; values outside it cannot be expressed through
		/// this property.
		/// </summary>
		public virtual unsafe short Min {
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='getMin' and count(parameter)=0]"
			[Register ("getMin", "()S", "GetGetMinHandler")]
			get {
				if (id_getMin == IntPtr.Zero)
					id_getMin = JNIEnv.GetMethodID (class_ref, "getMin", "()S");
				try {

					// Dispatch follows the exact-type rule shared by all members.
					if (GetType () == ThresholdType)
						return JNIEnv.CallShortMethod  (Handle, id_getMin);
					else
						return JNIEnv.CallNonvirtualShortMethod  (Handle, ThresholdClass, id_getMin);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='setMin' and count(parameter)=1 and parameter[1][@type='short']]"
			[Register ("setMin", "(S)V", "GetSetMin_SHandler")]
			set {
				if (id_setMin_S == IntPtr.Zero)
					id_setMin_S = JNIEnv.GetMethodID (class_ref, "setMin", "(S)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setMin_S, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setMin_S, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to getModelNumber. The result is a Java String reference, so the
		/// delegate returns IntPtr rather than a managed string.
		/// </summary>
		static Delegate cb_getModelNumber;
#pragma warning disable 0169
		static Delegate GetGetModelNumberHandler ()
		{
			if (cb_getModelNumber == null)
				cb_getModelNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetModelNumber);
			return cb_getModelNumber;
		}

		/// <summary>
		/// Java-to-managed entry. It reads the managed string and converts it with NewString into a
		/// new Java string reference that Java receives as the return value.
		/// </summary>
		static IntPtr n_GetModelNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ModelNumber);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java calls to setModelNumber(String). The argument crosses as a raw
		/// reference.
		/// </summary>
		static Delegate cb_setModelNumber_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetModelNumber_Ljava_lang_String_Handler ()
		{
			if (cb_setModelNumber_Ljava_lang_String_ == null)
				cb_setModelNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetModelNumber_Ljava_lang_String_);
			return cb_setModelNumber_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for the setter. It turns the caller's Java string into a managed
		/// string before the virtual property sees it.
		/// </summary>
		static void n_SetModelNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because native_p0 belongs to the Java caller. GetString copies the
			// text and leaves the reference alone.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ModelNumber = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getModelNumber;
		static IntPtr id_setModelNumber_Ljava_lang_String_;
		/// <summary>
		/// Each read builds a new managed string from the Java one, and each write builds a
		/// temporary Java string. No managed copy is kept between calls.
		/// </summary>
		public virtual unsafe string ModelNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='getModelNumber' and count(parameter)=0]"
			[Register ("getModelNumber", "()Ljava/lang/String;", "GetGetModelNumberHandler")]
			get {
				// "()Ljava/lang/String;" means no arguments and a java.lang.String result; the
				// semicolon is part of the JNI type syntax.
				if (id_getModelNumber == IntPtr.Zero)
					id_getModelNumber = JNIEnv.GetMethodID (class_ref, "getModelNumber", "()Ljava/lang/String;");
				try {

					// GetString with TransferLocalRef converts the returned reference and then
					// releases it, so repeated reads do not pile up local references.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getModelNumber), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getModelNumber), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='setModelNumber' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setModelNumber", "(Ljava/lang/String;)V", "GetSetModelNumber_Ljava_lang_String_Handler")]
			set {
				if (id_setModelNumber_Ljava_lang_String_ == IntPtr.Zero)
					id_setModelNumber_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setModelNumber", "(Ljava/lang/String;)V");
				// Created before the try so the finally block can delete it. JNI local reference
				// tables have limited capacity, so releasing matters when the setter runs in a
				// loop.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					// The JValue holds the Java string reference, not the managed string, because
					// JNI arguments must be references.
					__args [0] = new JValue (native_value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setModelNumber_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setModelNumber_Ljava_lang_String_, __args);
				} finally {
				// Runs even if the Java call throws, so the temporary Java string is always
				// released.
				JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to getPowerupLastBeforeCMD, a short-returning method.
		/// </summary>
		static Delegate cb_getPowerupLastBeforeCMD;
#pragma warning disable 0169
		static Delegate GetGetPowerupLastBeforeCMDHandler ()
		{
			if (cb_getPowerupLastBeforeCMD == null)
				cb_getPowerupLastBeforeCMD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetPowerupLastBeforeCMD);
			return cb_getPowerupLastBeforeCMD;
		}

		/// <summary>
		/// Java-to-managed entry. It maps native__this to its wrapper and returns the virtual
		/// property's short.
		/// </summary>
		static short n_GetPowerupLastBeforeCMD (IntPtr jnienv, IntPtr native__this)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PowerupLastBeforeCMD;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java calls to setPowerupLastBeforeCMD(short).
		/// </summary>
		static Delegate cb_setPowerupLastBeforeCMD_S;
#pragma warning disable 0169
		static Delegate GetSetPowerupLastBeforeCMD_SHandler ()
		{
			if (cb_setPowerupLastBeforeCMD_S == null)
				cb_setPowerupLastBeforeCMD_S = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, short>) n_SetPowerupLastBeforeCMD_S);
			return cb_setPowerupLastBeforeCMD_S;
		}

		/// <summary>
		/// Forwards Java's short argument into the virtual setter.
		/// </summary>
		static void n_SetPowerupLastBeforeCMD_S (IntPtr jnienv, IntPtr native__this, short p0)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PowerupLastBeforeCMD = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getPowerupLastBeforeCMD;
		static IntPtr id_setPowerupLastBeforeCMD_S;
		/// <summary>
		/// A plain short pass-through with no conversion or validation. The Java object holds the
		/// value and each read asks it again.
		/// </summary>
		public virtual unsafe short PowerupLastBeforeCMD {
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='getPowerupLastBeforeCMD' and count(parameter)=0]"
			[Register ("getPowerupLastBeforeCMD", "()S", "GetGetPowerupLastBeforeCMDHandler")]
			get {
				if (id_getPowerupLastBeforeCMD == IntPtr.Zero)
					id_getPowerupLastBeforeCMD = JNIEnv.GetMethodID (class_ref, "getPowerupLastBeforeCMD", "()S");
				try {

					// Exact type uses virtual dispatch; a managed subclass reaches the base Java
					// method nonvirtually.
					if (GetType () == ThresholdType)
						return JNIEnv.CallShortMethod  (Handle, id_getPowerupLastBeforeCMD);
					else
						return JNIEnv.CallNonvirtualShortMethod  (Handle, ThresholdClass, id_getPowerupLastBeforeCMD);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='setPowerupLastBeforeCMD' and count(parameter)=1 and parameter[1][@type='short']]"
			[Register ("setPowerupLastBeforeCMD", "(S)V", "GetSetPowerupLastBeforeCMD_SHandler")]
			set {
				if (id_setPowerupLastBeforeCMD_S == IntPtr.Zero)
					id_setPowerupLastBeforeCMD_S = JNIEnv.GetMethodID (class_ref, "setPowerupLastBeforeCMD", "(S)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setPowerupLastBeforeCMD_S, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setPowerupLastBeforeCMD_S, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to getPowerupWhenSwipe.
		/// </summary>
		static Delegate cb_getPowerupWhenSwipe;
#pragma warning disable 0169
		static Delegate GetGetPowerupWhenSwipeHandler ()
		{
			if (cb_getPowerupWhenSwipe == null)
				cb_getPowerupWhenSwipe = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetPowerupWhenSwipe);
			return cb_getPowerupWhenSwipe;
		}

		/// <summary>
		/// Java-to-managed entry. It returns the virtual PowerupWhenSwipe so overrides take effect.
		/// </summary>
		static short n_GetPowerupWhenSwipe (IntPtr jnienv, IntPtr native__this)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PowerupWhenSwipe;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java calls to setPowerupWhenSwipe(short), built once.
		/// </summary>
		static Delegate cb_setPowerupWhenSwipe_S;
#pragma warning disable 0169
		static Delegate GetSetPowerupWhenSwipe_SHandler ()
		{
			if (cb_setPowerupWhenSwipe_S == null)
				cb_setPowerupWhenSwipe_S = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, short>) n_SetPowerupWhenSwipe_S);
			return cb_setPowerupWhenSwipe_S;
		}

		/// <summary>
		/// Passes Java's short into the virtual setter unchanged.
		/// </summary>
		static void n_SetPowerupWhenSwipe_S (IntPtr jnienv, IntPtr native__this, short p0)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PowerupWhenSwipe = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getPowerupWhenSwipe;
		static IntPtr id_setPowerupWhenSwipe_S;
		/// <summary>
		/// Separate from PowerupLastBeforeCMD. Each has its own Java getter and setter and the
		/// wrapper links neither to the other.
		/// </summary>
		public virtual unsafe short PowerupWhenSwipe {
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='getPowerupWhenSwipe' and count(parameter)=0]"
			[Register ("getPowerupWhenSwipe", "()S", "GetGetPowerupWhenSwipeHandler")]
			get {
				if (id_getPowerupWhenSwipe == IntPtr.Zero)
					id_getPowerupWhenSwipe = JNIEnv.GetMethodID (class_ref, "getPowerupWhenSwipe", "()S");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallShortMethod  (Handle, id_getPowerupWhenSwipe);
					else
						return JNIEnv.CallNonvirtualShortMethod  (Handle, ThresholdClass, id_getPowerupWhenSwipe);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='setPowerupWhenSwipe' and count(parameter)=1 and parameter[1][@type='short']]"
			[Register ("setPowerupWhenSwipe", "(S)V", "GetSetPowerupWhenSwipe_SHandler")]
			set {
				if (id_setPowerupWhenSwipe_S == IntPtr.Zero)
					id_setPowerupWhenSwipe_S = JNIEnv.GetMethodID (class_ref, "setPowerupWhenSwipe", "(S)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setPowerupWhenSwipe_S, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setPowerupWhenSwipe_S, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to getPreAmbleFactor.
		/// </summary>
		static Delegate cb_getPreAmbleFactor;
#pragma warning disable 0169
		static Delegate GetGetPreAmbleFactorHandler ()
		{
			if (cb_getPreAmbleFactor == null)
				cb_getPreAmbleFactor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetPreAmbleFactor);
			return cb_getPreAmbleFactor;
		}

		/// <summary>
		/// Java-to-managed entry. It returns the short from the virtual property.
		/// </summary>
		static short n_GetPreAmbleFactor (IntPtr jnienv, IntPtr native__this)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PreAmbleFactor;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java calls to setPreAmbleFactor(short).
		/// </summary>
		static Delegate cb_setPreAmbleFactor_S;
#pragma warning disable 0169
		static Delegate GetSetPreAmbleFactor_SHandler ()
		{
			if (cb_setPreAmbleFactor_S == null)
				cb_setPreAmbleFactor_S = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, short>) n_SetPreAmbleFactor_S);
			return cb_setPreAmbleFactor_S;
		}

		/// <summary>
		/// Forwards Java's short into the virtual PreAmbleFactor setter.
		/// </summary>
		static void n_SetPreAmbleFactor_S (IntPtr jnienv, IntPtr native__this, short p0)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PreAmbleFactor = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getPreAmbleFactor;
		static IntPtr id_setPreAmbleFactor_S;
		/// <summary>
		/// A short pass-through. Zero and negative values reach Java as written, because no check
		/// is made here.
		/// </summary>
		public virtual unsafe short PreAmbleFactor {
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='getPreAmbleFactor' and count(parameter)=0]"
			[Register ("getPreAmbleFactor", "()S", "GetGetPreAmbleFactorHandler")]
			get {
				if (id_getPreAmbleFactor == IntPtr.Zero)
					id_getPreAmbleFactor = JNIEnv.GetMethodID (class_ref, "getPreAmbleFactor", "()S");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallShortMethod  (Handle, id_getPreAmbleFactor);
					else
						return JNIEnv.CallNonvirtualShortMethod  (Handle, ThresholdClass, id_getPreAmbleFactor);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='setPreAmbleFactor' and count(parameter)=1 and parameter[1][@type='short']]"
			[Register ("setPreAmbleFactor", "(S)V", "GetSetPreAmbleFactor_SHandler")]
			set {
				if (id_setPreAmbleFactor_S == IntPtr.Zero)
					id_setPreAmbleFactor_S = JNIEnv.GetMethodID (class_ref, "setPreAmbleFactor", "(S)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setPreAmbleFactor_S, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setPreAmbleFactor_S, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to getRecordBufferSize, which returns an int.
		/// </summary>
		static Delegate cb_getRecordBufferSize;
#pragma warning disable 0169
		static Delegate GetGetRecordBufferSizeHandler ()
		{
			if (cb_getRecordBufferSize == null)
				cb_getRecordBufferSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRecordBufferSize);
			return cb_getRecordBufferSize;
		}

		/// <summary>
		/// Java-to-managed entry. It returns the virtual property's int to Java.
		/// </summary>
		static int n_GetRecordBufferSize (IntPtr jnienv, IntPtr native__this)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RecordBufferSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java calls to setRecordBufferSize(int).
		/// </summary>
		static Delegate cb_setRecordBufferSize_I;
#pragma warning disable 0169
		static Delegate GetSetRecordBufferSize_IHandler ()
		{
			if (cb_setRecordBufferSize_I == null)
				cb_setRecordBufferSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRecordBufferSize_I);
			return cb_setRecordBufferSize_I;
		}

		/// <summary>
		/// Forwards Java's int into the virtual setter with no size check.
		/// </summary>
		static void n_SetRecordBufferSize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RecordBufferSize = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getRecordBufferSize;
		static IntPtr id_setRecordBufferSize_I;
		/// <summary>
		/// The wrapper does not require a positive size: 0 or -1 is sent to Java exactly as given,
		/// and anything larger than 2147483647 cannot be expressed.
		/// </summary>
		public virtual unsafe int RecordBufferSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='getRecordBufferSize' and count(parameter)=0]"
			[Register ("getRecordBufferSize", "()I", "GetGetRecordBufferSizeHandler")]
			get {
				if (id_getRecordBufferSize == IntPtr.Zero)
					id_getRecordBufferSize = JNIEnv.GetMethodID (class_ref, "getRecordBufferSize", "()I");
				try {

					// Exact-type rule picks virtual or nonvirtual dispatch for the int read.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getRecordBufferSize);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_getRecordBufferSize);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='setRecordBufferSize' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setRecordBufferSize", "(I)V", "GetSetRecordBufferSize_IHandler")]
			set {
				if (id_setRecordBufferSize_I == IntPtr.Zero)
					id_setRecordBufferSize_I = JNIEnv.GetMethodID (class_ref, "setRecordBufferSize", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setRecordBufferSize_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setRecordBufferSize_I, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to getRecordReadBufferSize.
		/// </summary>
		static Delegate cb_getRecordReadBufferSize;
#pragma warning disable 0169
		static Delegate GetGetRecordReadBufferSizeHandler ()
		{
			if (cb_getRecordReadBufferSize == null)
				cb_getRecordReadBufferSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRecordReadBufferSize);
			return cb_getRecordReadBufferSize;
		}

		/// <summary>
		/// Java-to-managed entry. It returns the int from the virtual property.
		/// </summary>
		static int n_GetRecordReadBufferSize (IntPtr jnienv, IntPtr native__this)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RecordReadBufferSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java calls to setRecordReadBufferSize(int).
		/// </summary>
		static Delegate cb_setRecordReadBufferSize_I;
#pragma warning disable 0169
		static Delegate GetSetRecordReadBufferSize_IHandler ()
		{
			if (cb_setRecordReadBufferSize_I == null)
				cb_setRecordReadBufferSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRecordReadBufferSize_I);
			return cb_setRecordReadBufferSize_I;
		}

		/// <summary>
		/// Passes Java's int into the virtual setter unchanged.
		/// </summary>
		static void n_SetRecordReadBufferSize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RecordReadBufferSize = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getRecordReadBufferSize;
		static IntPtr id_setRecordReadBufferSize_I;
		/// <summary>
		/// Independent of RecordBufferSize. This wrapper enforces no ordering or ratio between the
		/// two.
		/// </summary>
		public virtual unsafe int RecordReadBufferSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='getRecordReadBufferSize' and count(parameter)=0]"
			[Register ("getRecordReadBufferSize", "()I", "GetGetRecordReadBufferSizeHandler")]
			get {
				if (id_getRecordReadBufferSize == IntPtr.Zero)
					id_getRecordReadBufferSize = JNIEnv.GetMethodID (class_ref, "getRecordReadBufferSize", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getRecordReadBufferSize);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_getRecordReadBufferSize);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='setRecordReadBufferSize' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setRecordReadBufferSize", "(I)V", "GetSetRecordReadBufferSize_IHandler")]
			set {
				if (id_setRecordReadBufferSize_I == IntPtr.Zero)
					id_setRecordReadBufferSize_I = JNIEnv.GetMethodID (class_ref, "setRecordReadBufferSize", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setRecordReadBufferSize_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setRecordReadBufferSize_I, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to getShuttleChannel, whose Java byte result maps to C# sbyte.
		/// </summary>
		static Delegate cb_getShuttleChannel;
#pragma warning disable 0169
		static Delegate GetGetShuttleChannelHandler ()
		{
			if (cb_getShuttleChannel == null)
				cb_getShuttleChannel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetShuttleChannel);
			return cb_getShuttleChannel;
		}

		/// <summary>
		/// Java-to-managed entry. It returns the sbyte from the virtual property to Java as a
		/// jbyte.
		/// </summary>
		static sbyte n_GetShuttleChannel (IntPtr jnienv, IntPtr native__this)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java byte is signed like sbyte, so both cover -128 to 127 and a Java -1 stays -1
			// rather than becoming 255.
			return __this.ShuttleChannel;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java calls to setShuttleChannel(byte).
		/// </summary>
		static Delegate cb_setShuttleChannel_B;
#pragma warning disable 0169
		static Delegate GetSetShuttleChannel_BHandler ()
		{
			if (cb_setShuttleChannel_B == null)
				cb_setShuttleChannel_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetShuttleChannel_B);
			return cb_setShuttleChannel_B;
		}

		/// <summary>
		/// Forwards Java's signed byte into the virtual setter.
		/// </summary>
		static void n_SetShuttleChannel_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShuttleChannel = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getShuttleChannel;
		static IntPtr id_setShuttleChannel_B;
		/// <summary>
		/// Typed sbyte rather than byte to keep Java's signed byte range. Callers that want 200
		/// must pass -56, which has the same bit pattern.
		/// </summary>
		public virtual unsafe sbyte ShuttleChannel {
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='getShuttleChannel' and count(parameter)=0]"
			[Register ("getShuttleChannel", "()B", "GetGetShuttleChannelHandler")]
			get {
				if (id_getShuttleChannel == IntPtr.Zero)
					id_getShuttleChannel = JNIEnv.GetMethodID (class_ref, "getShuttleChannel", "()B");
				try {

					// CallByteMethod returns the jbyte as sbyte, so no sign change happens on the
					// way out.
					if (GetType () == ThresholdType)
						return JNIEnv.CallByteMethod  (Handle, id_getShuttleChannel);
					else
						return JNIEnv.CallNonvirtualByteMethod  (Handle, ThresholdClass, id_getShuttleChannel);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='setShuttleChannel' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setShuttleChannel", "(B)V", "GetSetShuttleChannel_BHandler")]
			set {
				if (id_setShuttleChannel_B == IntPtr.Zero)
					id_setShuttleChannel_B = JNIEnv.GetMethodID (class_ref, "setShuttleChannel", "(B)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// JValue(sbyte) stores the 8-bit value for the "(B)V" signature.
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setShuttleChannel_B, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setShuttleChannel_B, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to getUseVoiceRecognition.
		/// </summary>
		static Delegate cb_getUseVoiceRecognition;
#pragma warning disable 0169
		static Delegate GetGetUseVoiceRecognitionHandler ()
		{
			if (cb_getUseVoiceRecognition == null)
				cb_getUseVoiceRecognition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetUseVoiceRecognition);
			return cb_getUseVoiceRecognition;
		}

		/// <summary>
		/// Java-to-managed entry. It returns the virtual property's short.
		/// </summary>
		static short n_GetUseVoiceRecognition (IntPtr jnienv, IntPtr native__this)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UseVoiceRecognition;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java calls to setUseVoiceRecognition(short).
		/// </summary>
		static Delegate cb_setUseVoiceRecognition_S;
#pragma warning disable 0169
		static Delegate GetSetUseVoiceRecognition_SHandler ()
		{
			if (cb_setUseVoiceRecognition_S == null)
				cb_setUseVoiceRecognition_S = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, short>) n_SetUseVoiceRecognition_S);
			return cb_setUseVoiceRecognition_S;
		}

		/// <summary>
		/// Forwards Java's short into the virtual setter.
		/// </summary>
		static void n_SetUseVoiceRecognition_S (IntPtr jnienv, IntPtr native__this, short p0)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UseVoiceRecognition = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getUseVoiceRecognition;
		static IntPtr id_setUseVoiceRecognition_S;
		/// <summary>
		/// Typed short, not bool, so every 16-bit value passes through; the wrapper does not map it
		/// to true or false.
		/// </summary>
		public virtual unsafe short UseVoiceRecognition {
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='getUseVoiceRecognition' and count(parameter)=0]"
			[Register ("getUseVoiceRecognition", "()S", "GetGetUseVoiceRecognitionHandler")]
			get {
				if (id_getUseVoiceRecognition == IntPtr.Zero)
					id_getUseVoiceRecognition = JNIEnv.GetMethodID (class_ref, "getUseVoiceRecognition", "()S");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallShortMethod  (Handle, id_getUseVoiceRecognition);
					else
						return JNIEnv.CallNonvirtualShortMethod  (Handle, ThresholdClass, id_getUseVoiceRecognition);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='setUseVoiceRecognition' and count(parameter)=1 and parameter[1][@type='short']]"
			[Register ("setUseVoiceRecognition", "(S)V", "GetSetUseVoiceRecognition_SHandler")]
			set {
				if (id_setUseVoiceRecognition_S == IntPtr.Zero)
					id_setUseVoiceRecognition_S = JNIEnv.GetMethodID (class_ref, "setUseVoiceRecognition", "(S)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setUseVoiceRecognition_S, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setUseVoiceRecognition_S, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to getVolumeLevelAdjust.
		/// </summary>
		static Delegate cb_getVolumeLevelAdjust;
#pragma warning disable 0169
		static Delegate GetGetVolumeLevelAdjustHandler ()
		{
			if (cb_getVolumeLevelAdjust == null)
				cb_getVolumeLevelAdjust = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetVolumeLevelAdjust);
			return cb_getVolumeLevelAdjust;
		}

		/// <summary>
		/// Java-to-managed entry. It reads VolumeLevelAdjust through the wrapper so overrides
		/// apply.
		/// </summary>
		static short n_GetVolumeLevelAdjust (IntPtr jnienv, IntPtr native__this)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VolumeLevelAdjust;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java calls to setVolumeLevelAdjust(short).
		/// </summary>
		static Delegate cb_setVolumeLevelAdjust_S;
#pragma warning disable 0169
		static Delegate GetSetVolumeLevelAdjust_SHandler ()
		{
			if (cb_setVolumeLevelAdjust_S == null)
				cb_setVolumeLevelAdjust_S = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, short>) n_SetVolumeLevelAdjust_S);
			return cb_setVolumeLevelAdjust_S;
		}

		/// <summary>
		/// Forwards Java's short into the virtual setter.
		/// </summary>
		static void n_SetVolumeLevelAdjust_S (IntPtr jnienv, IntPtr native__this, short p0)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.VolumeLevelAdjust = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getVolumeLevelAdjust;
		static IntPtr id_setVolumeLevelAdjust_S;
		/// <summary>
		/// Negative values are representable and pass unchanged, since short is signed on both
		/// sides.
		/// </summary>
		public virtual unsafe short VolumeLevelAdjust {
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='getVolumeLevelAdjust' and count(parameter)=0]"
			[Register ("getVolumeLevelAdjust", "()S", "GetGetVolumeLevelAdjustHandler")]
			get {
				if (id_getVolumeLevelAdjust == IntPtr.Zero)
					id_getVolumeLevelAdjust = JNIEnv.GetMethodID (class_ref, "getVolumeLevelAdjust", "()S");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallShortMethod  (Handle, id_getVolumeLevelAdjust);
					else
						return JNIEnv.CallNonvirtualShortMethod  (Handle, ThresholdClass, id_getVolumeLevelAdjust);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='setVolumeLevelAdjust' and count(parameter)=1 and parameter[1][@type='short']]"
			[Register ("setVolumeLevelAdjust", "(S)V", "GetSetVolumeLevelAdjust_SHandler")]
			set {
				if (id_setVolumeLevelAdjust_S == IntPtr.Zero)
					id_setVolumeLevelAdjust_S = JNIEnv.GetMethodID (class_ref, "setVolumeLevelAdjust", "(S)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setVolumeLevelAdjust_S, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setVolumeLevelAdjust_S, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to getWaveDirection, an int-returning method.
		/// </summary>
		static Delegate cb_getWaveDirection;
#pragma warning disable 0169
		static Delegate GetGetWaveDirectionHandler ()
		{
			if (cb_getWaveDirection == null)
				cb_getWaveDirection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWaveDirection);
			return cb_getWaveDirection;
		}

		/// <summary>
		/// Java-to-managed entry. It returns the virtual property's int.
		/// </summary>
		static int n_GetWaveDirection (IntPtr jnienv, IntPtr native__this)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WaveDirection;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java calls to setWaveDirection(int).
		/// </summary>
		static Delegate cb_setWaveDirection_I;
#pragma warning disable 0169
		static Delegate GetSetWaveDirection_IHandler ()
		{
			if (cb_setWaveDirection_I == null)
				cb_setWaveDirection_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetWaveDirection_I);
			return cb_setWaveDirection_I;
		}

		/// <summary>
		/// Forwards Java's int into the virtual WaveDirection setter.
		/// </summary>
		static void n_SetWaveDirection_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WaveDirection = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getWaveDirection;
		static IntPtr id_setWaveDirection_I;
		/// <summary>
		/// An int here while DirectionOutputWave is a short. They are distinct Java methods, and
		/// nothing in this wrapper ties one to the other.
		/// </summary>
		public virtual unsafe int WaveDirection {
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='getWaveDirection' and count(parameter)=0]"
			[Register ("getWaveDirection", "()I", "GetGetWaveDirectionHandler")]
			get {
				if (id_getWaveDirection == IntPtr.Zero)
					id_getWaveDirection = JNIEnv.GetMethodID (class_ref, "getWaveDirection", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getWaveDirection);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_getWaveDirection);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='setWaveDirection' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setWaveDirection", "(I)V", "GetSetWaveDirection_IHandler")]
			set {
				if (id_setWaveDirection_I == IntPtr.Zero)
					id_setWaveDirection_I = JNIEnv.GetMethodID (class_ref, "setWaveDirection", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setWaveDirection_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setWaveDirection_I, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to clone, whose object result crosses as IntPtr.
		/// </summary>
		static Delegate cb_clone;
#pragma warning disable 0169
		static Delegate GetCloneHandler ()
		{
			if (cb_clone == null)
				cb_clone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Clone);
			return cb_clone;
		}

		/// <summary>
		/// Java-to-managed entry for clone. It calls the virtual Clone and hands Java a fresh local
		/// reference to the result's Java object.
		/// </summary>
		static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a reference of its own. The managed wrapper keeps its
			// reference to the copy separately.
			return JNIEnv.ToLocalJniHandle (__this.Clone ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for clone. The Register signature above must match the Java declaration or the
		/// lookup fails when the ID is first needed.
		/// </summary>
		static IntPtr id_clone;
		// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='clone' and count(parameter)=0]"
		[Register ("clone", "()LIDTech/MSR/XMLManager/StructConfigParameters;", "GetCloneHandler")]
		public virtual unsafe global::MilaRex.MSR.XMLManager.StructConfigParameters Clone ()
		{
			if (id_clone == IntPtr.Zero)
				id_clone = JNIEnv.GetMethodID (class_ref, "clone", "()LIDTech/MSR/XMLManager/StructConfigParameters;");
			try {
				// GetObject with TransferLocalRef lets the wrapper take over the reference
				// returned by the call, so nothing leaks per clone.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (JNIEnv.CallObjectMethod  (Handle, id_clone), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_clone), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to getSupportStatuses, which returns a Java array reference.
		/// </summary>
		static Delegate cb_getSupportStatuses;
#pragma warning disable 0169
		static Delegate GetGetSupportStatusesHandler ()
		{
			if (cb_getSupportStatuses == null)
				cb_getSupportStatuses = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSupportStatuses);
			return cb_getSupportStatuses;
		}

		/// <summary>
		/// Java-to-managed entry. It turns the managed array from the virtual method into a new
		/// Java array with NewArray for the Java caller.
		/// </summary>
		static IntPtr n_GetSupportStatuses (IntPtr jnienv, IntPtr native__this)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetSupportStatuses ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getSupportStatuses, whose result is an array of the reader's SupportStatus
		/// type.
		/// </summary>
		static IntPtr id_getSupportStatuses;
		// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='getSupportStatuses' and count(parameter)=0]"
		[Register ("getSupportStatuses", "()[LIDTech/MSR/uniMag/uniMagReader$SupportStatus;", "GetGetSupportStatusesHandler")]
		public virtual unsafe global::MilaRex.MSR.UniMag.UniMagReader.SupportStatus[] GetSupportStatuses ()
		{
			if (id_getSupportStatuses == IntPtr.Zero)
				id_getSupportStatuses = JNIEnv.GetMethodID (class_ref, "getSupportStatuses", "()[LIDTech/MSR/uniMag/uniMagReader$SupportStatus;");
			try {
				// GetArray converts each element into a SupportStatus wrapper and, with
				// TransferLocalRef, releases the array reference afterwards.
				if (GetType () == ThresholdType)
					return (global::MilaRex.MSR.UniMag.UniMagReader.SupportStatus[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getSupportStatuses), JniHandleOwnership.TransferLocalRef, typeof (global::MilaRex.MSR.UniMag.UniMagReader.SupportStatus));
				else
					return (global::MilaRex.MSR.UniMag.UniMagReader.SupportStatus[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getSupportStatuses), JniHandleOwnership.TransferLocalRef, typeof (global::MilaRex.MSR.UniMag.UniMagReader.SupportStatus));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to get_High, a short-returning method with no arguments.
		/// </summary>
		static Delegate cb_get_High;
#pragma warning disable 0169
		static Delegate GetGet_HighHandler ()
		{
			if (cb_get_High == null)
				cb_get_High = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_Get_High);
			return cb_get_High;
		}

		/// <summary>
		/// Java-to-managed entry. It returns the virtual Get_High result so overrides take effect.
		/// </summary>
		static short n_Get_High (IntPtr jnienv, IntPtr native__this)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Get_High ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for get_High. This Java method is distinct from get__High even though the
		/// names differ only by one underscore.
		/// </summary>
		static IntPtr id_get_High;
		// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='get_High' and count(parameter)=0]"
		[Register ("get_High", "()S", "GetGet_HighHandler")]
		public virtual unsafe short Get_High ()
		{
			if (id_get_High == IntPtr.Zero)
				id_get_High = JNIEnv.GetMethodID (class_ref, "get_High", "()S");
			try {
				// Exact type calls virtually; a subclass calls the base Java get_High nonvirtually
				// through ThresholdClass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallShortMethod  (Handle, id_get_High);
				else
					return JNIEnv.CallNonvirtualShortMethod  (Handle, ThresholdClass, id_get_High);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to get_Low.
		/// </summary>
		static Delegate cb_get_Low;
#pragma warning disable 0169
		static Delegate GetGet_LowHandler ()
		{
			if (cb_get_Low == null)
				cb_get_Low = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_Get_Low);
			return cb_get_Low;
		}

		/// <summary>
		/// Java-to-managed entry. It returns the short from the virtual Get_Low.
		/// </summary>
		static short n_Get_Low (IntPtr jnienv, IntPtr native__this)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Get_Low ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for get_Low, which is separate from get__Low.
		/// </summary>
		static IntPtr id_get_Low;
		// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='get_Low' and count(parameter)=0]"
		[Register ("get_Low", "()S", "GetGet_LowHandler")]
		public virtual unsafe short Get_Low ()
		{
			if (id_get_Low == IntPtr.Zero)
				id_get_Low = JNIEnv.GetMethodID (class_ref, "get_Low", "()S");
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.CallShortMethod  (Handle, id_get_Low);
				else
					return JNIEnv.CallNonvirtualShortMethod  (Handle, ThresholdClass, id_get_Low);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to get__High.
		/// </summary>
		static Delegate cb_get__High;
#pragma warning disable 0169
		static Delegate GetGet__HighHandler ()
		{
			if (cb_get__High == null)
				cb_get__High = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_Get__High);
			return cb_get__High;
		}

		/// <summary>
		/// Java-to-managed entry. It returns the virtual Get__High result.
		/// </summary>
		static short n_Get__High (IntPtr jnienv, IntPtr native__this)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Get__High ();
		}
#pragma warning restore 0169

		static IntPtr id_get__High;
		// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='get__High' and count(parameter)=0]"
		[Register ("get__High", "()S", "GetGet__HighHandler")]
		public virtual unsafe short Get__High ()
		{
			if (id_get__High == IntPtr.Zero)
				id_get__High = JNIEnv.GetMethodID (class_ref, "get__High", "()S");
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.CallShortMethod  (Handle, id_get__High);
				else
					return JNIEnv.CallNonvirtualShortMethod  (Handle, ThresholdClass, id_get__High);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to get__Low.
		/// </summary>
		static Delegate cb_get__Low;
#pragma warning disable 0169
		static Delegate GetGet__LowHandler ()
		{
			if (cb_get__Low == null)
				cb_get__Low = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_Get__Low);
			return cb_get__Low;
		}

		/// <summary>
		/// Java-to-managed entry. It returns the virtual Get__Low result.
		/// </summary>
		static short n_Get__Low (IntPtr jnienv, IntPtr native__this)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Get__Low ();
		}
#pragma warning restore 0169

		static IntPtr id_get__Low;
		// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='get__Low' and count(parameter)=0]"
		[Register ("get__Low", "()S", "GetGet__LowHandler")]
		public virtual unsafe short Get__Low ()
		{
			if (id_get__Low == IntPtr.Zero)
				id_get__Low = JNIEnv.GetMethodID (class_ref, "get__Low", "()S");
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.CallShortMethod  (Handle, id_get__Low);
				else
					return JNIEnv.CallNonvirtualShortMethod  (Handle, ThresholdClass, id_get__Low);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to getdevice_Apm_Base, whose result is a 64-bit double matching
		/// "()D".
		/// </summary>
		static Delegate cb_getdevice_Apm_Base;
#pragma warning disable 0169
		static Delegate GetGetdevice_Apm_BaseHandler ()
		{
			if (cb_getdevice_Apm_Base == null)
				cb_getdevice_Apm_Base = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_Getdevice_Apm_Base);
			return cb_getdevice_Apm_Base;
		}

		/// <summary>
		/// Java-to-managed entry. It returns the double from the virtual Getdevice_Apm_Base.
		/// </summary>
		static double n_Getdevice_Apm_Base (IntPtr jnienv, IntPtr native__this)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Getdevice_Apm_Base ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getdevice_Apm_Base, resolved on first call.
		/// </summary>
		static IntPtr id_getdevice_Apm_Base;
		// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='getdevice_Apm_Base' and count(parameter)=0]"
		[Register ("getdevice_Apm_Base", "()D", "GetGetdevice_Apm_BaseHandler")]
		public virtual unsafe double Getdevice_Apm_Base ()
		{
			if (id_getdevice_Apm_Base == IntPtr.Zero)
				id_getdevice_Apm_Base = JNIEnv.GetMethodID (class_ref, "getdevice_Apm_Base", "()D");
			try {
				// CallDoubleMethod returns the jdouble directly under the usual exact-type
				// dispatch.
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod  (Handle, id_getdevice_Apm_Base);
				else
					return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, id_getdevice_Apm_Base);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to gethighThreshold.
		/// </summary>
		static Delegate cb_gethighThreshold;
#pragma warning disable 0169
		static Delegate GetGethighThresholdHandler ()
		{
			if (cb_gethighThreshold == null)
				cb_gethighThreshold = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GethighThreshold);
			return cb_gethighThreshold;
		}

		/// <summary>
		/// Java-to-managed entry. It returns the virtual GethighThreshold short.
		/// </summary>
		static short n_GethighThreshold (IntPtr jnienv, IntPtr native__this)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GethighThreshold ();
		}
#pragma warning restore 0169

		static IntPtr id_gethighThreshold;
		// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='gethighThreshold' and count(parameter)=0]"
		[Register ("gethighThreshold", "()S", "GetGethighThresholdHandler")]
		public virtual unsafe short GethighThreshold ()
		{
			if (id_gethighThreshold == IntPtr.Zero)
				id_gethighThreshold = JNIEnv.GetMethodID (class_ref, "gethighThreshold", "()S");
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.CallShortMethod  (Handle, id_gethighThreshold);
				else
					return JNIEnv.CallNonvirtualShortMethod  (Handle, ThresholdClass, id_gethighThreshold);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to getlowThreshold.
		/// </summary>
		static Delegate cb_getlowThreshold;
#pragma warning disable 0169
		static Delegate GetGetlowThresholdHandler ()
		{
			if (cb_getlowThreshold == null)
				cb_getlowThreshold = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetlowThreshold);
			return cb_getlowThreshold;
		}

		/// <summary>
		/// Java-to-managed entry. It returns the virtual GetlowThreshold short.
		/// </summary>
		static short n_GetlowThreshold (IntPtr jnienv, IntPtr native__this)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetlowThreshold ();
		}
#pragma warning restore 0169

		static IntPtr id_getlowThreshold;
		// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='getlowThreshold' and count(parameter)=0]"
		[Register ("getlowThreshold", "()S", "GetGetlowThresholdHandler")]
		public virtual unsafe short GetlowThreshold ()
		{
			if (id_getlowThreshold == IntPtr.Zero)
				id_getlowThreshold = JNIEnv.GetMethodID (class_ref, "getlowThreshold", "()S");
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.CallShortMethod  (Handle, id_getlowThreshold);
				else
					return JNIEnv.CallNonvirtualShortMethod  (Handle, ThresholdClass, id_getlowThreshold);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to querySupportStatus, taking a reader-type reference and
		/// returning a status reference.
		/// </summary>
		static Delegate cb_querySupportStatus_LIDTech_MSR_uniMag_uniMagReader_ReaderType_;
#pragma warning disable 0169
		static Delegate GetQuerySupportStatus_LIDTech_MSR_uniMag_uniMagReader_ReaderType_Handler ()
		{
			if (cb_querySupportStatus_LIDTech_MSR_uniMag_uniMagReader_ReaderType_ == null)
				cb_querySupportStatus_LIDTech_MSR_uniMag_uniMagReader_ReaderType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_QuerySupportStatus_LIDTech_MSR_uniMag_uniMagReader_ReaderType_);
			return cb_querySupportStatus_LIDTech_MSR_uniMag_uniMagReader_ReaderType_;
		}

		/// <summary>
		/// Java-to-managed entry. It maps both native__this and the argument to managed wrappers,
		/// calls the virtual QuerySupportStatus, and returns a local reference to the result.
		/// </summary>
		static IntPtr n_QuerySupportStatus_LIDTech_MSR_uniMag_uniMagReader_ReaderType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because native_p0 belongs to the Java caller; the wrapper only borrows
			// it.
			global::MilaRex.MSR.UniMag.UniMagReader.ReaderType p0 = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader.ReaderType> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::MilaRex.MSR.UniMag.UniMagReader.SupportStatus __ret = __this.QuerySupportStatus (p0);
			// Converts the managed result back into a JNI reference that Java receives as the
			// method's return value.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for querySupportStatus. Its signature nests the reader's ReaderType and
		/// SupportStatus types with '$'.
		/// </summary>
		static IntPtr id_querySupportStatus_LIDTech_MSR_uniMag_uniMagReader_ReaderType_;
		// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='querySupportStatus' and count(parameter)=1 and parameter[1][@type='MilaRex.MSR.uniMag.uniMagReader.ReaderType']]"
		[Register ("querySupportStatus", "(LIDTech/MSR/uniMag/uniMagReader$ReaderType;)LIDTech/MSR/uniMag/uniMagReader$SupportStatus;", "GetQuerySupportStatus_LIDTech_MSR_uniMag_uniMagReader_ReaderType_Handler")]
		public virtual unsafe global::MilaRex.MSR.UniMag.UniMagReader.SupportStatus QuerySupportStatus (global::MilaRex.MSR.UniMag.UniMagReader.ReaderType p0)
		{
			if (id_querySupportStatus_LIDTech_MSR_uniMag_uniMagReader_ReaderType_ == IntPtr.Zero)
				id_querySupportStatus_LIDTech_MSR_uniMag_uniMagReader_ReaderType_ = JNIEnv.GetMethodID (class_ref, "querySupportStatus", "(LIDTech/MSR/uniMag/uniMagReader$ReaderType;)LIDTech/MSR/uniMag/uniMagReader$SupportStatus;");
			try {
				JValue* __args = stackalloc JValue [1];
				// JValue(p0) passes the Java reference behind the ReaderType wrapper, so Java
				// receives that same Java object and not a copy.
				__args [0] = new JValue (p0);
				global::MilaRex.MSR.UniMag.UniMagReader.SupportStatus __ret;
				// Either branch wraps the returned reference with TransferLocalRef, so the
				// result's wrapper owns it.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader.SupportStatus> (JNIEnv.CallObjectMethod  (Handle, id_querySupportStatus_LIDTech_MSR_uniMag_uniMagReader_ReaderType_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.UniMag.UniMagReader.SupportStatus> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_querySupportStatus_LIDTech_MSR_uniMag_uniMagReader_ReaderType_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to setSupportStatuses, whose array argument crosses as IntPtr.
		/// </summary>
		static Delegate cb_setSupportStatuses_arrayLIDTech_MSR_uniMag_uniMagReader_SupportStatus_;
#pragma warning disable 0169
		static Delegate GetSetSupportStatuses_arrayLIDTech_MSR_uniMag_uniMagReader_SupportStatus_Handler ()
		{
			if (cb_setSupportStatuses_arrayLIDTech_MSR_uniMag_uniMagReader_SupportStatus_ == null)
				cb_setSupportStatuses_arrayLIDTech_MSR_uniMag_uniMagReader_SupportStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSupportStatuses_arrayLIDTech_MSR_uniMag_uniMagReader_SupportStatus_);
			return cb_setSupportStatuses_arrayLIDTech_MSR_uniMag_uniMagReader_SupportStatus_;
		}

		/// <summary>
		/// Java-to-managed entry. It converts the Java array to a managed array and passes it to
		/// the virtual SetSupportStatuses.
		/// </summary>
		static void n_SetSupportStatuses_arrayLIDTech_MSR_uniMag_uniMagReader_SupportStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the elements into a new managed array. DoNotTransfer leaves the Java
			// array reference with the caller.
			global::MilaRex.MSR.UniMag.UniMagReader.SupportStatus[] p0 = (global::MilaRex.MSR.UniMag.UniMagReader.SupportStatus[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::MilaRex.MSR.UniMag.UniMagReader.SupportStatus));
			__this.SetSupportStatuses (p0);
			// Changes the override made to the managed array are copied back, so the Java caller
			// sees them in its own array; with no array there is nothing to copy.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setSupportStatuses, which takes an array of the reader's SupportStatus
		/// type and returns nothing.
		/// </summary>
		static IntPtr id_setSupportStatuses_arrayLIDTech_MSR_uniMag_uniMagReader_SupportStatus_;
		// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='setSupportStatuses' and count(parameter)=1 and parameter[1][@type='MilaRex.MSR.uniMag.uniMagReader.SupportStatus[]']]"
		[Register ("setSupportStatuses", "([LIDTech/MSR/uniMag/uniMagReader$SupportStatus;)V", "GetSetSupportStatuses_arrayLIDTech_MSR_uniMag_uniMagReader_SupportStatus_Handler")]
		public virtual unsafe void SetSupportStatuses (global::MilaRex.MSR.UniMag.UniMagReader.SupportStatus[] p0)
		{
			if (id_setSupportStatuses_arrayLIDTech_MSR_uniMag_uniMagReader_SupportStatus_ == IntPtr.Zero)
				id_setSupportStatuses_arrayLIDTech_MSR_uniMag_uniMagReader_SupportStatus_ = JNIEnv.GetMethodID (class_ref, "setSupportStatuses", "([LIDTech/MSR/uniMag/uniMagReader$SupportStatus;)V");
			// NewArray builds a Java array from p0's elements. This reference is what Java
			// actually receives.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSupportStatuses_arrayLIDTech_MSR_uniMag_uniMagReader_SupportStatus_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setSupportStatuses_arrayLIDTech_MSR_uniMag_uniMagReader_SupportStatus_, __args);
				// The copy back runs only for a non-null p0, because there is no managed array to
				// update otherwise. It runs after the call, so it captures Java's changes.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					// Releases the temporary Java array once its contents have been copied back.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to set_High(short).
		/// </summary>
		static Delegate cb_set_High_S;
#pragma warning disable 0169
		static Delegate GetSet_High_SHandler ()
		{
			if (cb_set_High_S == null)
				cb_set_High_S = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, short>) n_Set_High_S);
			return cb_set_High_S;
		}

		/// <summary>
		/// Java-to-managed entry. It forwards Java's short to the virtual Set_High.
		/// </summary>
		static void n_Set_High_S (IntPtr jnienv, IntPtr native__this, short p0)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Set_High (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for set_High. It is separate from set__High.
		/// </summary>
		static IntPtr id_set_High_S;
		// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='set_High' and count(parameter)=1 and parameter[1][@type='short']]"
		[Register ("set_High", "(S)V", "GetSet_High_SHandler")]
		public virtual unsafe void Set_High (short p0)
		{
			if (id_set_High_S == IntPtr.Zero)
				id_set_High_S = JNIEnv.GetMethodID (class_ref, "set_High", "(S)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Exact type uses CallVoidMethod; a subclass uses the nonvirtual form through
				// ThresholdClass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_set_High_S, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_set_High_S, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to set_Low(short).
		/// </summary>
		static Delegate cb_set_Low_S;
#pragma warning disable 0169
		static Delegate GetSet_Low_SHandler ()
		{
			if (cb_set_Low_S == null)
				cb_set_Low_S = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, short>) n_Set_Low_S);
			return cb_set_Low_S;
		}

		/// <summary>
		/// Java-to-managed entry. It forwards Java's short to the virtual Set_Low.
		/// </summary>
		static void n_Set_Low_S (IntPtr jnienv, IntPtr native__this, short p0)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Set_Low (p0);
		}
#pragma warning restore 0169

		static IntPtr id_set_Low_S;
		// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='set_Low' and count(parameter)=1 and parameter[1][@type='short']]"
		[Register ("set_Low", "(S)V", "GetSet_Low_SHandler")]
		public virtual unsafe void Set_Low (short p0)
		{
			if (id_set_Low_S == IntPtr.Zero)
				id_set_Low_S = JNIEnv.GetMethodID (class_ref, "set_Low", "(S)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_set_Low_S, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_set_Low_S, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to set__High(short).
		/// </summary>
		static Delegate cb_set__High_S;
#pragma warning disable 0169
		static Delegate GetSet__High_SHandler ()
		{
			if (cb_set__High_S == null)
				cb_set__High_S = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, short>) n_Set__High_S);
			return cb_set__High_S;
		}

		/// <summary>
		/// Java-to-managed entry. It forwards Java's short to the virtual Set__High.
		/// </summary>
		static void n_Set__High_S (IntPtr jnienv, IntPtr native__this, short p0)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Set__High (p0);
		}
#pragma warning restore 0169

		static IntPtr id_set__High_S;
		// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='set__High' and count(parameter)=1 and parameter[1][@type='short']]"
		[Register ("set__High", "(S)V", "GetSet__High_SHandler")]
		public virtual unsafe void Set__High (short p0)
		{
			if (id_set__High_S == IntPtr.Zero)
				id_set__High_S = JNIEnv.GetMethodID (class_ref, "set__High", "(S)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_set__High_S, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_set__High_S, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to set__Low(short).
		/// </summary>
		static Delegate cb_set__Low_S;
#pragma warning disable 0169
		static Delegate GetSet__Low_SHandler ()
		{
			if (cb_set__Low_S == null)
				cb_set__Low_S = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, short>) n_Set__Low_S);
			return cb_set__Low_S;
		}

		/// <summary>
		/// Java-to-managed entry. It forwards Java's short to the virtual Set__Low.
		/// </summary>
		static void n_Set__Low_S (IntPtr jnienv, IntPtr native__this, short p0)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Set__Low (p0);
		}
#pragma warning restore 0169

		static IntPtr id_set__Low_S;
		// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='set__Low' and count(parameter)=1 and parameter[1][@type='short']]"
		[Register ("set__Low", "(S)V", "GetSet__Low_SHandler")]
		public virtual unsafe void Set__Low (short p0)
		{
			if (id_set__Low_S == IntPtr.Zero)
				id_set__Low_S = JNIEnv.GetMethodID (class_ref, "set__Low", "(S)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_set__Low_S, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_set__Low_S, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to setdevice_Apm_Base(double).
		/// </summary>
		static Delegate cb_setdevice_Apm_Base_D;
#pragma warning disable 0169
		static Delegate GetSetdevice_Apm_Base_DHandler ()
		{
			if (cb_setdevice_Apm_Base_D == null)
				cb_setdevice_Apm_Base_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_Setdevice_Apm_Base_D);
			return cb_setdevice_Apm_Base_D;
		}

		/// <summary>
		/// Java-to-managed entry. It forwards Java's double to the virtual Setdevice_Apm_Base.
		/// </summary>
		static void n_Setdevice_Apm_Base_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Setdevice_Apm_Base (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setdevice_Apm_Base_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='setdevice_Apm_Base' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setdevice_Apm_Base", "(D)V", "GetSetdevice_Apm_Base_DHandler")]
		public virtual unsafe void Setdevice_Apm_Base (double p0)
		{
			if (id_setdevice_Apm_Base_D == IntPtr.Zero)
				id_setdevice_Apm_Base_D = JNIEnv.GetMethodID (class_ref, "setdevice_Apm_Base", "(D)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// JValue(double) stores the value for the "(D)V" signature.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setdevice_Apm_Base_D, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setdevice_Apm_Base_D, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to sethighThreshold(short).
		/// </summary>
		static Delegate cb_sethighThreshold_S;
#pragma warning disable 0169
		static Delegate GetSethighThreshold_SHandler ()
		{
			if (cb_sethighThreshold_S == null)
				cb_sethighThreshold_S = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, short>) n_SethighThreshold_S);
			return cb_sethighThreshold_S;
		}

		/// <summary>
		/// Java-to-managed entry. It forwards Java's short to the virtual SethighThreshold.
		/// </summary>
		static void n_SethighThreshold_S (IntPtr jnienv, IntPtr native__this, short p0)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SethighThreshold (p0);
		}
#pragma warning restore 0169

		static IntPtr id_sethighThreshold_S;
		// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='sethighThreshold' and count(parameter)=1 and parameter[1][@type='short']]"
		[Register ("sethighThreshold", "(S)V", "GetSethighThreshold_SHandler")]
		public virtual unsafe void SethighThreshold (short p0)
		{
			if (id_sethighThreshold_S == IntPtr.Zero)
				id_sethighThreshold_S = JNIEnv.GetMethodID (class_ref, "sethighThreshold", "(S)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sethighThreshold_S, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_sethighThreshold_S, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to setlowThreshold(short).
		/// </summary>
		static Delegate cb_setlowThreshold_S;
#pragma warning disable 0169
		static Delegate GetSetlowThreshold_SHandler ()
		{
			if (cb_setlowThreshold_S == null)
				cb_setlowThreshold_S = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, short>) n_SetlowThreshold_S);
			return cb_setlowThreshold_S;
		}

		/// <summary>
		/// Java-to-managed entry. It forwards Java's short to the virtual SetlowThreshold.
		/// </summary>
		static void n_SetlowThreshold_S (IntPtr jnienv, IntPtr native__this, short p0)
		{
			global::MilaRex.MSR.XMLManager.StructConfigParameters __this = global::Java.Lang.Object.GetObject<global::MilaRex.MSR.XMLManager.StructConfigParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetlowThreshold (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setlowThreshold_S;
		// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.XMLManager']/class[@name='StructConfigParameters']/method[@name='setlowThreshold' and count(parameter)=1 and parameter[1][@type='short']]"
		[Register ("setlowThreshold", "(S)V", "GetSetlowThreshold_SHandler")]
		public virtual unsafe void SetlowThreshold (short p0)
		{
			if (id_setlowThreshold_S == IntPtr.Zero)
				id_setlowThreshold_S = JNIEnv.GetMethodID (class_ref, "setlowThreshold", "(S)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The last member follows the same rule as all the others: virtual dispatch for
				// the exact type, nonvirtual through ThresholdClass for a subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setlowThreshold_S, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setlowThreshold_S, __args);
			} finally {
			}
		}
	}
}
