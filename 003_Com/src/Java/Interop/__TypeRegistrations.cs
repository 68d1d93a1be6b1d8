/*
 * Registers Java package-to-managed-type mappings with the runtime type manager, here with both
 * arrays empty; Lookup resolves a Java type name through a mapping table.
 */
using System;
using Java.Lang;
using Java.Interop;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			Android.Runtime.TypeManager.RegisterPackages (
					new string[]{
					},
					new Converter <string, Type>[]{
					}
			);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			string t = Android.Runtime.TypeManager.LookupTypeMapping (mappings, javaType);
			if (t == null)
				return null;
			return Type.GetType (t);
		}
	}
}
