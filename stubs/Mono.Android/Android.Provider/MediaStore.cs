// Stand-in for Xamarin.Android's Android.Provider.MediaStore: the camera intent's names and the image tables' URIs.
namespace Android.Provider
{
	public sealed class MediaStore
	{
		public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE";
		public const string ExtraOutput = "output";

		public sealed class Images
		{
			public sealed class Media
			{
				public static readonly Android.Net.Uri ExternalContentUri = Android.Net.Uri.Parse ("content://media/external/images/media");
				public static readonly Android.Net.Uri InternalContentUri = Android.Net.Uri.Parse ("content://media/internal/images/media");
			}
		}
	}
}
