// Stand-in for Xamarin.Android's Android.Views.Window: an activity's window flags and attributes.
namespace Android.Views
{
	public class Window : Java.Lang.Object
	{
		public WindowManagerLayoutParams Attributes { get; set; } = new WindowManagerLayoutParams ();

		public void AddFlags (WindowManagerFlags flags)
		{
			Attributes.Flags |= flags;
		}

		public void ClearFlags (WindowManagerFlags flags)
		{
			Attributes.Flags &= ~flags;
		}
	}
}
