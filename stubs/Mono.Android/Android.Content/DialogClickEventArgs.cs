// Stand-in for Xamarin.Android's Android.Content.DialogClickEventArgs: which dialog button was clicked.
using System;

namespace Android.Content
{
	public class DialogClickEventArgs : EventArgs
	{
		public DialogClickEventArgs (int which)
		{
			Which = which;
		}

		public int Which { get; }
	}
}
