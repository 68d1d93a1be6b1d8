// Stand-in for Xamarin.Android's Android.Views.WindowManagerLayoutParams: a window's flags and screen brightness.
namespace Android.Views
{
	public class WindowManagerLayoutParams : ViewGroup.LayoutParams
	{
		public WindowManagerLayoutParams () : base (MatchParent, MatchParent)
		{
		}

		public WindowManagerFlags Flags { get; set; }

		/// <summary>-1 (the default) uses the user's brightness; 0..1 overrides it.</summary>
		public float ScreenBrightness { get; set; } = -1f;
	}
}
