// Stand-in for Xamarin.Android's Android.Content.PM.PackageManager: the device's features (AndroidDevice.SystemFeatures) (called members only).
using Android.Runtime;

namespace Android.Content.PM
{
	public class PackageManager : Java.Lang.Object
	{
		public const string FeatureCamera = "android.hardware.camera";

		/// <summary>The installed app's own package info, from its manifest (Properties/AndroidManifest.xml beside its Resources folder); other packages are not installed.</summary>
		public PackageInfo GetPackageInfo (string packageName, PackageInfoFlags flags)
		{
			var manifest = System.Xml.Linq.XDocument.Load (System.IO.Path.Combine (Android.Content.Res.Resources.ResourceDirectory, "..", "Properties", "AndroidManifest.xml")).Root;
			if ((string) manifest.Attribute ("package") != packageName)
				throw new NameNotFoundException (packageName);
			System.Xml.Linq.XNamespace android = "http://schemas.android.com/apk/res/android";
			return new PackageInfo { PackageName = packageName, VersionName = (string) manifest.Attribute (android + "versionName") };
		}

		public class NameNotFoundException : System.Exception
		{
			public NameNotFoundException (string name) : base (name)
			{
			}
		}

		public bool HasSystemFeature (string name)
		{
			return AndroidDevice.SystemFeatures.Contains (name);
		}
	}
}
