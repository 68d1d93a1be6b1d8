// Stand-in for Xamarin.Android's Android.Views.MotionEvent: one touch (action and position); the host makes them with Obtain.
namespace Android.Views
{
	public sealed class MotionEvent : Java.Lang.Object
	{
		float x, y;

		MotionEvent ()
		{
		}

		public MotionEventActions Action { get; private set; }

		public float GetX () => x;

		public float GetY () => y;

		public static MotionEvent Obtain (long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState)
		{
			return new MotionEvent { Action = action, x = x, y = y };
		}
	}
}
