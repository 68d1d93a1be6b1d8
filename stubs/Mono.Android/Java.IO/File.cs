// Stand-in for Xamarin.Android's Java.IO.File (java.io.File), over the host file system.
using System;
using System.IO;
using System.Linq;
using Android.Runtime;

namespace Java.IO
{
	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public class File : Java.Lang.Object
	{
		readonly string path;

		public File (string path)
		{
			this.path = path;
		}

		protected File (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public string Path => path;

		public string AbsolutePath => System.IO.Path.GetFullPath (path);

		public bool Mkdirs ()
		{
			if (Directory.Exists (path))
				return false;
			Directory.CreateDirectory (path);
			return true;
		}

		/// <summary>Names of the entries in this directory, or null when it is not a directory.</summary>
		public string[] List () => Directory.Exists (path) ? Directory.EnumerateFileSystemEntries (path).Select (System.IO.Path.GetFileName).ToArray () : null;

		public bool Delete ()
		{
			if (System.IO.File.Exists (path))
				System.IO.File.Delete (path);
			else if (Directory.Exists (path) && !Directory.EnumerateFileSystemEntries (path).Any ())
				Directory.Delete (path);
			else
				return false;
			return true;
		}
	}
}
