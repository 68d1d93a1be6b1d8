// Stand-in for Xamarin.Android's Android.Runtime.JValue: the JNI jvalue union. The fields are public here so stand-in devices read arguments.
using System;
using System.Runtime.InteropServices;

namespace Android.Runtime
{
	[StructLayout (LayoutKind.Explicit)]
	public struct JValue
	{
		[FieldOffset (0)] public bool z;
		[FieldOffset (0)] public sbyte b;
		[FieldOffset (0)] public char c;
		[FieldOffset (0)] public short s;
		[FieldOffset (0)] public int i;
		[FieldOffset (0)] public long j;
		[FieldOffset (0)] public float f;
		[FieldOffset (0)] public double d;
		[FieldOffset (0)] public IntPtr l;

		public JValue (bool value) : this () { z = value; }
		public JValue (sbyte value) : this () { b = value; }
		public JValue (char value) : this () { c = value; }
		public JValue (short value) : this () { s = value; }
		public JValue (int value) : this () { i = value; }
		public JValue (long value) : this () { j = value; }
		public JValue (float value) : this () { f = value; }
		public JValue (double value) : this () { d = value; }
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (IJavaObject value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }

		/// <summary>The field for a JNI type code (Z B C S I J F D, L or [ for references), boxed.</summary>
		internal object Get (char code)
		{
			switch (code) {
			case 'Z': return z;
			case 'B': return b;
			case 'C': return c;
			case 'S': return s;
			case 'I': return i;
			case 'J': return j;
			case 'F': return f;
			case 'D': return d;
			default: return l;
			}
		}

		internal static JValue From (object v, char code)
		{
			switch (code) {
			case 'V': return default (JValue);
			case 'Z': return new JValue ((bool) v);
			case 'B': return new JValue ((sbyte) v);
			case 'C': return new JValue ((char) v);
			case 'S': return new JValue ((short) v);
			case 'I': return new JValue ((int) v);
			case 'J': return new JValue ((long) v);
			case 'F': return new JValue ((float) v);
			case 'D': return new JValue ((double) v);
			default: return new JValue ((IntPtr) v);
			}
		}
	}
}
