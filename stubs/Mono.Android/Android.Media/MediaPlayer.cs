// Stand-in for Xamarin.Android's Android.Media.MediaPlayer: the stand-in device has no speaker; a player knows its sound and whether it plays.
using Android.Content;

namespace Android.Media
{
	public class MediaPlayer : Java.Lang.Object
	{
		MediaPlayer (int resId)
		{
			ResourceId = resId;
		}

		public int ResourceId { get; }

		public bool IsPlaying { get; private set; }

		public static MediaPlayer Create (Context context, int resid)
		{
			return new MediaPlayer (resid);
		}

		public void Start ()
		{
			IsPlaying = true;
		}
	}
}
