// Stand-in for Xamarin.Android's Android.Views.InputMethods.InputMethodManager: whether the soft keyboard is shown.
using Android.OS;
using Android.Views;

namespace Android.Views.InputMethods
{
	public class InputMethodManager : Java.Lang.Object
	{
		/// <summary>True while the soft keyboard is up.</summary>
		public bool IsSoftInputShown { get; private set; }

		public bool ShowSoftInput (View view, ShowFlags flags)
		{
			IsSoftInputShown = true;
			return true;
		}

		public bool HideSoftInputFromWindow (IBinder windowToken, HideSoftInputFlags flags)
		{
			bool wasShown = IsSoftInputShown;
			IsSoftInputShown = false;
			return wasShown;
		}

		public void ToggleSoftInput (ShowFlags showFlags, HideSoftInputFlags hideFlags)
		{
			IsSoftInputShown = !IsSoftInputShown;
		}
	}
}
