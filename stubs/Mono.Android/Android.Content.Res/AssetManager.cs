// Stand-in for Xamarin.Android's Android.Content.Res.AssetManager: the app's Assets folder, beside its Resources folder.
using System.IO;

namespace Android.Content.Res
{
	public sealed class AssetManager : Java.Lang.Object
	{
		public Stream Open (string fileName)
		{
			return File.OpenRead (Path.Combine (Resources.ResourceDirectory, "..", "Assets", fileName));
		}
	}
}
