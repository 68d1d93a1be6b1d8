// Stand-in for Xamarin.Android's Android.App.ProgressDialog: a dialog with a message and a progress value.
using Android.Content;

namespace Android.App
{
	public class ProgressDialog : AlertDialog
	{
		public ProgressDialog (Context context) : base (context)
		{
		}

		public int Progress { get; set; }

		public void SetProgressStyle (ProgressDialogStyle style)
		{
		}

		public static ProgressDialog Show (Context context, string title, string message, bool indeterminate)
		{
			var dialog = new ProgressDialog (context);
			dialog.SetTitle (title);
			dialog.SetMessage (message);
			dialog.Show ();
			return dialog;
		}
	}
}
