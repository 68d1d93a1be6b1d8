// Stand-in for Xamarin.Android's Android.Views.Window: an activity's window flags and attributes.
using Android.Content;

namespace Android.Views
{
	public class Window : Java.Lang.Object
	{
		WindowManagerLayoutParams attributes = new WindowManagerLayoutParams ();

		public Window (Context context)
		{
			Context = context;
		}

		public Context Context { get; }

		public WindowManagerLayoutParams Attributes {
			get => attributes;
			set => attributes = value;
		}

		public void AddFlags (WindowManagerFlags flags)
		{
			attributes.Flags |= flags;
		}

		public void ClearFlags (WindowManagerFlags flags)
		{
			attributes.Flags &= ~flags;
		}
	}
}
