// Stand-in only (no Xamarin counterpart): the small in-memory "Java VM" behind the JNIEnv stand-in.
// It holds Java objects, the reference table, classes keyed by exact JNI name and methods keyed by exact name+signature.
// Stand-in devices define their "Java" classes here (DefineClass, Method, Ctor, Static) and call back into Java objects (Call).
// Managed objects get a Java peer whose methods run the binding's own [Register] connectors (n_* callbacks).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Android.Runtime
{
	/// <summary>A Java object on the stand-in heap.</summary>
	public class JObject
	{
		public JClass Class;

		public JObject (JClass cls = null)
		{
			Class = cls ?? (this is JClass ? null : Jvm.Class ("java/lang/Object"));
		}
	}

	public sealed class JString : JObject
	{
		public readonly string Value;

		public JString (string value) : base (Jvm.Class ("java/lang/String"))
		{
			Value = value;
		}
	}

	public sealed class JArray : JObject
	{
		/// <summary>Element storage: a primitive array (byte[] for Java byte[]) or JObject[].</summary>
		public readonly Array Data;

		public JArray (string className, Array data) : base (Jvm.DefineClass (className))
		{
			Data = data;
		}
	}

	/// <summary>Java method body: self is null for static methods.</summary>
	public delegate JValue JImpl (JObject self, JValue[] args);

	public sealed class JMethod
	{
		public readonly JClass Owner;
		public readonly string Name, Signature;
		public readonly bool IsStatic;
		internal JImpl Impl;
		internal Func<JValue[], JObject> New;

		internal JMethod (JClass owner, string name, string signature, bool isStatic)
		{
			Owner = owner;
			Name = name;
			Signature = signature;
			IsStatic = isStatic;
		}
	}

	public sealed class JClass : JObject
	{
		public readonly string Name;
		public JClass Super;
		public readonly List<JClass> Interfaces = new List<JClass> ();
		public readonly bool IsInterface;
		internal readonly Dictionary<string, JMethod> Methods = new Dictionary<string, JMethod> ();
		public readonly Dictionary<string, JObject> StaticFields = new Dictionary<string, JObject> ();
		internal Type ManagedType;

		internal JClass (string name, JClass super, bool isInterface) : base (null)
		{
			Name = name;
			Super = super;
			IsInterface = isInterface;
			Class = this;
		}

		/// <summary>Defines an instance method; impl null makes it abstract (interfaces).</summary>
		public JClass Method (string name, string signature, JImpl impl)
		{
			lock (Methods)
				Methods [name + signature] = new JMethod (this, name, signature, false) { Impl = impl };
			return this;
		}

		/// <summary>Defines a void instance method.</summary>
		public JClass Method (string name, string signature, Action<JObject, JValue[]> impl)
		{
			return Method (name, signature, (self, a) => { impl (self, a); return default (JValue); });
		}

		/// <summary>Defines a constructor ("&lt;init&gt;" + signature); create builds the new object from the arguments.</summary>
		public JClass Ctor (string signature, Func<JValue[], JObject> create)
		{
			lock (Methods)
				Methods ["<init>" + signature] = new JMethod (this, "<init>", signature, false) { New = create };
			return this;
		}

		/// <summary>Sets a static field (e.g. an enum constant).</summary>
		public JClass Field (string name, JObject value)
		{
			lock (StaticFields)
				StaticFields [name] = value;
			return this;
		}

		/// <summary>Finds name+signature here, in the superclasses, then in the interfaces; null on a miss.</summary>
		public JMethod Resolve (string name, string signature)
		{
			JMethod m;
			lock (Methods)
				Methods.TryGetValue (name + signature, out m);
			if (m != null && (m.Impl != null || m.New != null))
				return m;
			var r = Super?.Resolve (name, signature);
			foreach (var i in Interfaces)
				r = r ?? i.Resolve (name, signature);
			return r ?? m;
		}

		public bool IsAssignableTo (JClass other)
		{
			return this == other || (Super != null && Super.IsAssignableTo (other)) || Interfaces.Any (i => i.IsAssignableTo (other));
		}
	}

	public static class Jvm
	{
		static readonly object sync = new object ();
		static readonly Dictionary<string, JClass> classes = new Dictionary<string, JClass> ();
		static readonly Dictionary<IntPtr, (JObject obj, bool global)> refs = new Dictionary<IntPtr, (JObject, bool)> ();
		static long nextRef;
		static readonly List<JMethod> methodIds = new List<JMethod> ();
		static readonly Dictionary<JMethod, int> methodIndex = new Dictionary<JMethod, int> ();
		static readonly List<(JClass cls, string name)> fieldIds = new List<(JClass, string)> ();
		static readonly Dictionary<JObject, IJavaObject> peers = new Dictionary<JObject, IJavaObject> ();
		static readonly Dictionary<Type, JClass> managedClasses = new Dictionary<Type, JClass> ();
		static readonly Dictionary<string, Delegate> connectors = new Dictionary<string, Delegate> ();

		static Jvm ()
		{
			var obj = new JClass ("java/lang/Object", null, false);
			classes [obj.Name] = obj;
			DefineClass ("java/lang/String");
		}

		// ---- classes ----

		/// <summary>Defines (or returns the already defined) class; super defaults to java/lang/Object.</summary>
		public static JClass DefineClass (string name, string super = "java/lang/Object", params string[] interfaces)
		{
			return Define (name, super, false, interfaces);
		}

		public static JClass DefineInterface (string name, params string[] interfaces)
		{
			return Define (name, null, true, interfaces);
		}

		static JClass Define (string name, string super, bool isInterface, string[] interfaces)
		{
			var sup = super == null || name == super ? null : Class (super);
			var ifaces = interfaces.Select (Class).ToList ();
			lock (sync) {
				if (!classes.TryGetValue (name, out var cls))
					classes [name] = cls = new JClass (name, isInterface ? null : sup ?? classes ["java/lang/Object"], isInterface);
				foreach (var i in ifaces)
					if (!cls.Interfaces.Contains (i))
						cls.Interfaces.Add (i);
				return cls;
			}
		}

		/// <summary>The class of that exact JNI name; throws NoClassDefFoundError when nobody defined it.</summary>
		public static JClass Class (string name)
		{
			lock (sync) {
				if (classes.TryGetValue (name, out var cls))
					return cls;
			}
			if (name.StartsWith ("[", StringComparison.Ordinal))
				return DefineClass (name);
			throw new InvalidOperationException ("java.lang.NoClassDefFoundError: " + name);
		}

		// ---- references ----

		public static IntPtr NewLocalRef (JObject obj) => NewRef (obj, false);

		public static IntPtr NewGlobalRef (JObject obj) => NewRef (obj, true);

		static IntPtr NewRef (JObject obj, bool global)
		{
			if (obj == null)
				return IntPtr.Zero;
			lock (sync) {
				var h = (IntPtr) (++nextRef * 8);
				refs [h] = (obj, global);
				return h;
			}
		}

		/// <summary>The object a reference points to; 0 gives null, a deleted or unknown reference throws.</summary>
		public static JObject Deref (IntPtr h)
		{
			if (h == IntPtr.Zero)
				return null;
			lock (sync) {
				if (refs.TryGetValue (h, out var e))
					return e.obj;
			}
			throw new InvalidOperationException ("JNI ERROR: invalid reference 0x" + h.ToString ("x"));
		}

		public static void DeleteRef (IntPtr h, bool global)
		{
			if (h == IntPtr.Zero)
				return;
			lock (sync) {
				if (!refs.TryGetValue (h, out var e) || e.global != global)
					throw new InvalidOperationException ("JNI ERROR: Delete" + (global ? "Global" : "Local") + "Ref of invalid reference 0x" + h.ToString ("x"));
				refs.Remove (h);
			}
		}

		// ---- strings and arrays ----

		public static IntPtr NewString (string s) => s == null ? IntPtr.Zero : NewLocalRef (new JString (s));

		public static string GetString (JObject o) => ((JString) o)?.Value;

		/// <summary>A new Java array holding a copy of data: byte[] stays byte[], other element types become JObject[].</summary>
		public static IntPtr NewArray (Array data) => NewLocalRef (ToJava (data));

		/// <summary>The Java object for a managed value: string, array (copied), IJavaObject (its peer) or JObject.</summary>
		public static JObject ToJava (object v)
		{
			if (v is string s)
				return new JString (s);
			if (v is IJavaObject jo)
				return Deref (jo.Handle);
			if (!(v is Array data))
				return (JObject) v;
			var et = data.GetType ().GetElementType ();
			if (et.IsPrimitive)
				return new JArray ("[" + Code (et), (Array) data.Clone ());
			var items = new JObject [data.Length];
			for (int i = 0; i < items.Length; i++)
				items [i] = ToJava (data.GetValue (i));
			return new JArray (et == typeof (string) ? "[Ljava/lang/String;" : "[Ljava/lang/Object;", items);
		}

		/// <summary>The managed value of a Java object seen as type t: string, array copy, or managed peer/wrapper.</summary>
		public static object FromJava (JObject o, Type t)
		{
			if (o == null)
				return null;
			if (t == typeof (string))
				return GetString (o);
			if (t.IsArray) {
				var ja = (JArray) o;
				var et = t.GetElementType ();
				var r = Array.CreateInstance (et, ja.Data.Length);
				if (et.IsPrimitive)
					Buffer.BlockCopy (ja.Data, 0, r, 0, Buffer.ByteLength (r));
				else
					for (int i = 0; i < r.Length; i++)
						r.SetValue (FromJava ((JObject) ja.Data.GetValue (i), et), i);
				return r;
			}
			return Java.Lang.Object.GetObject (NewLocalRef (o), JniHandleOwnership.TransferLocalRef, t);
		}

		static char Code (Type t)
		{
			return t == typeof (bool) ? 'Z' : t == typeof (byte) || t == typeof (sbyte) ? 'B' : t == typeof (char) ? 'C' : t == typeof (short) ? 'S'
				: t == typeof (int) ? 'I' : t == typeof (long) ? 'J' : t == typeof (float) ? 'F' : 'D';
		}

		// ---- method and field IDs ----

		internal static IntPtr MethodId (IntPtr kls, string name, string signature, bool isStatic)
		{
			var cls = (JClass) Deref (kls);
			var m = cls.Resolve (name, signature);
			if (m == null || m.IsStatic != isStatic)
				throw new InvalidOperationException ("java.lang.NoSuchMethodError: " + cls.Name + "." + name + signature);
			lock (sync) {
				if (!methodIndex.TryGetValue (m, out int i)) {
					methodIds.Add (m);
					methodIndex [m] = i = methodIds.Count;
				}
				return (IntPtr) i;
			}
		}

		internal static JMethod Method (IntPtr id)
		{
			lock (sync)
				return methodIds [(int) id - 1];
		}

		internal static IntPtr FieldId (IntPtr kls, string name)
		{
			var cls = (JClass) Deref (kls);
			lock (sync) {
				fieldIds.Add ((cls, name));
				return (IntPtr) fieldIds.Count;
			}
		}

		internal static (JClass cls, string name) Field (IntPtr id)
		{
			lock (sync)
				return fieldIds [(int) id - 1];
		}

		// ---- calls ----

		/// <summary>Calls a method by name+signature on target's runtime class (virtual dispatch); reaches managed peers through their connectors.</summary>
		public static JValue Call (JObject target, string name, string signature, params JValue[] args)
		{
			var m = target.Class.Resolve (name, signature);
			if (m?.Impl == null)
				throw new InvalidOperationException ((m == null ? "java.lang.NoSuchMethodError: " : "java.lang.AbstractMethodError: ") + target.Class.Name + "." + name + signature);
			return m.Impl (target, args ?? Array.Empty<JValue> ());
		}

		/// <summary>Like Call, with managed arguments: string (passed as a new local String), Array (a new local array), JObject,
		/// IJavaObject, or a primitive (bool, sbyte, char, short, int, long, float, double). The local references are deleted afterwards.</summary>
		public static JValue Send (JObject target, string name, string signature, params object[] args)
		{
			var locals = new List<IntPtr> ();
			var a = args.Select (v => {
				switch (v) {
				case bool z: return new JValue (z);
				case sbyte b: return new JValue (b);
				case char c: return new JValue (c);
				case short s: return new JValue (s);
				case int i: return new JValue (i);
				case long j: return new JValue (j);
				case float f: return new JValue (f);
				case double d: return new JValue (d);
				}
				var h = NewLocalRef (v == null ? null : ToJava (v));
				locals.Add (h);
				return new JValue (h);
			}).ToArray ();
			try {
				return Call (target, name, signature, a);
			} finally {
				foreach (var h in locals)
					DeleteRef (h, false);
			}
		}

		internal static JValue Invoke (JMethod m, JObject self, JValue[] args, bool virtualCall)
		{
			if (virtualCall && self != null)
				return Call (self, m.Name, m.Signature, args);
			if (m.Impl == null)
				throw new InvalidOperationException ("java.lang.AbstractMethodError: " + m.Owner.Name + "." + m.Name + m.Signature);
			return m.Impl (self, args ?? Array.Empty<JValue> ());
		}

		internal static JObject New (JMethod ctor, JValue[] args)
		{
			if (ctor.New == null)
				throw new InvalidOperationException ("java.lang.InstantiationError: " + ctor.Owner.Name);
			var o = ctor.New (args ?? Array.Empty<JValue> ());
			return o;
		}

		// ---- managed peers ----

		internal static void AddPeer (IntPtr h, IJavaObject peer)
		{
			var o = Deref (h);
			lock (sync)
				peers [o] = peer;
		}

		internal static void RemovePeer (IntPtr h, IJavaObject peer)
		{
			var o = Deref (h);
			lock (sync) {
				if (peers.TryGetValue (o, out var p) && p == peer)
					peers.Remove (o);
			}
		}

		/// <summary>The managed object that is the peer of o, or null.</summary>
		public static IJavaObject PeerOf (JObject o)
		{
			lock (sync)
				return o != null && peers.TryGetValue (o, out var p) ? p : null;
		}

		/// <summary>The synthetic Java class of a managed type: it implements the [Register] interfaces of the type and its
		/// methods run the binding's connectors (n_* callbacks).</summary>
		internal static JClass ClassForManaged (Type t)
		{
			lock (sync) {
				if (managedClasses.TryGetValue (t, out var known))
					return known;
			}
			var baseType = t.BaseType;
			var super = t == typeof (Java.Lang.Object) || baseType == null ? null : ClassForManaged (baseType);
			var ifaces = t.GetInterfaces ().Select (i => i.GetCustomAttribute<RegisterAttribute> (false)?.Name).Where (n => n != null)
				.Select (n => Known (n) ?? DefineInterface (n)).ToList ();
			JClass cls;
			lock (sync) {
				if (t == typeof (Java.Lang.Object))
					cls = classes ["java/lang/Object"];
				else {
					cls = new JClass ("mono/" + t.FullName.Replace ('.', '/'), super, false);
					cls.Interfaces.AddRange (ifaces);
				}
				cls.ManagedType = t;
				managedClasses [t] = cls;
			}
			var members = t.GetInterfaces ().SelectMany (i => i.GetMethods ())
				.Concat (t.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.Where (m => m.IsVirtual).SelectMany (m => new [] { m.GetBaseDefinition (), m }));
			foreach (var m in members) {
				var reg = m.GetCustomAttribute<RegisterAttribute> (false);
				if (reg?.Signature != null && !string.IsNullOrEmpty (reg.Connector))
					cls.Method (reg.Name, reg.Signature, Native (reg.Signature, reg.Connector, m.DeclaringType));
			}
			return cls;
		}

		static JClass Known (string name)
		{
			lock (sync)
				return classes.TryGetValue (name, out var c) ? c : null;
		}

		static JImpl Native (string signature, string connector, Type declaring)
		{
			var (pars, ret) = ParseSignature (signature);
			return (self, args) => {
				var d = Connector (connector, declaring);
				var a = new object [pars.Count + 2];
				a [0] = IntPtr.Zero;
				a [1] = NewLocalRef (self);
				for (int i = 0; i < pars.Count; i++)
					a [i + 2] = args [i].Get (pars [i]);
				try {
					return JValue.From (d.DynamicInvoke (a), ret);
				} catch (TargetInvocationException e) {
					ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
					throw;
				} finally {
					DeleteRef ((IntPtr) a [1], false);
				}
			};
		}

		/// <summary>Resolves "GetXxxHandler[:Type, Assembly]" to the delegate the handler returns (cached per connector).</summary>
		static Delegate Connector (string connector, Type declaring)
		{
			lock (sync) {
				if (connectors.TryGetValue (declaring.FullName + "|" + connector, out var d))
					return d;
			}
			var parts = connector.Split (new [] { ':' }, 2);
			var type = parts.Length == 1 ? declaring : FindType (parts [1].Replace ('/', '+'));
			var handler = type.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
			var del = (Delegate) handler.Invoke (null, null);
			lock (sync)
				connectors [declaring.FullName + "|" + connector] = del;
			return del;
		}

		internal static Type FindType (string assemblyQualifiedName)
		{
			var t = Type.GetType (assemblyQualifiedName, false);
			if (t != null)
				return t;
			var name = assemblyQualifiedName.Split (',') [0].Trim ();
			return AppDomain.CurrentDomain.GetAssemblies ().Select (a => a.GetType (name, false)).FirstOrDefault (x => x != null)
				?? throw new TypeLoadException ("Type not found: " + assemblyQualifiedName);
		}

		/// <summary>Parameter and return type codes of a JNI signature: Z B C S I J F D, 'L' for objects, '[' for arrays, 'V' for void.</summary>
		internal static (List<char> pars, char ret) ParseSignature (string signature)
		{
			var pars = new List<char> ();
			int i = 1;
			char Next ()
			{
				char c = signature [i];
				while (signature [i] == '[')
					i++;
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
				i++;
				return c;
			}
			while (signature [i] != ')')
				pars.Add (Next ());
			i++;
			return (pars, Next ());
		}

		/// <summary>The managed wrapper type for a Java object seen as T: the invoker named by an interface's [Register],
		/// else the non-abstract type registered for the object's class (or a superclass) that is a T, else T (or its Invoker).</summary>
		internal static Type WrapperType (JObject o, Type t)
		{
			if (t.IsInterface) {
				var reg = t.GetCustomAttribute<RegisterAttribute> (false);
				if (!string.IsNullOrEmpty (reg?.Connector))
					return FindType ((reg.Connector.Contains (",") ? reg.Connector : reg.Connector + ", " + t.Assembly.FullName).Replace ('/', '+'));
				return FindType (t.FullName + "Invoker, " + t.Assembly.FullName);
			}
			var types = AppDomain.CurrentDomain.GetAssemblies ().SelectMany (a => { try { return a.GetTypes (); } catch (ReflectionTypeLoadException e) { return e.Types.Where (x => x != null).ToArray (); } })
				.Where (x => !x.IsAbstract && !x.IsInterface && t.IsAssignableFrom (x)).ToList ();
			for (var c = o.Class; c != null; c = c.Super) {
				var hit = types.FirstOrDefault (x => x.GetCustomAttribute<RegisterAttribute> (false)?.Name == c.Name);
				if (hit != null)
					return hit;
			}
			return t.IsAbstract ? FindType (t.FullName + "Invoker, " + t.Assembly.FullName) : t;
		}
	}
}
