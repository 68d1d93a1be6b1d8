// Stand-in for Xamarin.Android's Android.App.Dialog: a window with its own view tree; while shown it is listed in AndroidDevice.Dialogs for the host to answer.
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
	/// <summary>
	/// Showing only lists the dialog in AndroidDevice.Dialogs for the host to answer.
	/// </summary>
	public class Dialog : Java.Lang.Object
	{
		public Dialog (Context context) : this (context, 0)
		{
		}

		public Dialog (Context context, int theme)
		{
			Context = context;
		}

		public Context Context { get; }

		public View ContentView { get; private set; }

		public string Title { get; private set; }

		public bool Cancelable { get; private set; } = true;

		public bool IsShowing { get; private set; }

		public virtual void SetContentView (int layoutResID)
		{
			SetContentView (LayoutInflater.From (Context).Inflate (layoutResID, null));
		}

		public virtual void SetContentView (View view)
		{
			ContentView = view;
		}

		public virtual void SetTitle (string title)
		{
			Title = title;
		}

		public void SetCancelable (bool flag)
		{
			Cancelable = flag;
		}

		public virtual void Show ()
		{
			if (IsShowing)
				return;
			IsShowing = true;
			AndroidDevice.Dialogs.Add (this);
		}

		public virtual void Dismiss ()
		{
			if (!IsShowing)
				return;
			IsShowing = false;
			AndroidDevice.Dialogs.Remove (this);
		}

		/// <summary>
		/// Android hides without dismissing; here Hide dismisses.
		/// </summary>
		public void Hide ()
		{
			Dismiss ();
		}
	}
}
