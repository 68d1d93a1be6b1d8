// Stand-in for Android's window manager service (what Context.WindowService gives): knows the one display.
namespace Android.Views
{
	internal sealed class WindowManager : Java.Lang.Object, IWindowManager
	{
		public Display DefaultDisplay { get; } = new Display ();
	}
}
