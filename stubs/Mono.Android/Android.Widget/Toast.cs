// Stand-in for Xamarin.Android's Android.Widget.Toast: showing one adds its text to AndroidDevice.Toasts.
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
	public class Toast : Java.Lang.Object
	{
		Toast (string text)
		{
			Text = text;
		}

		public string Text { get; }

		public static Toast MakeText (Context context, string text, ToastLength duration)
		{
			return new Toast (text);
		}

		public void SetGravity (GravityFlags gravity, int xOffset, int yOffset)
		{
		}

		/// <summary>
		/// Only records the text in AndroidDevice.Toasts in this stub; unlike Android, nothing is
		/// displayed.
		/// </summary>
		public void Show ()
		{
			lock (AndroidDevice.Toasts)
				AndroidDevice.Toasts.Add (Text);
		}
	}
}
