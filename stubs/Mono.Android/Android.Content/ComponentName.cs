// Stand-in for Xamarin.Android's Android.Content.ComponentName: a package and class name.
using System;

namespace Android.Content
{
	public class ComponentName : Java.Lang.Object
	{
		public ComponentName (string pkg, string cls)
		{
			PackageName = pkg;
			ClassName = cls;
		}

		public ComponentName (Context pkg, Type cls) : this (pkg.PackageName, cls.FullName)
		{
			Type = cls;
		}

		public string PackageName { get; }

		public string ClassName { get; }

		/// <summary>The managed type of the component, where it was named by type.</summary>
		public Type Type { get; }

		public string ShortClassName => ClassName.StartsWith (PackageName + ".") ? ClassName.Substring (PackageName.Length) : ClassName;

		public string FlattenToString () => PackageName + "/" + ShortClassName;
	}
}
