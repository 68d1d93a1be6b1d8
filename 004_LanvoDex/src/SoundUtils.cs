/*
 * Vibrates the device for the given milliseconds through the context's vibrator service.
 */
using Android.Content;
using Android.OS;

namespace LanvoDex
{
	public static class SoundUtils
	{
		public static void Vibrate (Context pContext, int pMilliseconds)
		{
			var vibrator = (Vibrator)pContext.GetSystemService (Context.VibratorService);
			vibrator.Vibrate (pMilliseconds);
		}
	}
}
