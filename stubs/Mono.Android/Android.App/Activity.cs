// Stand-in for Xamarin.Android's Android.App.Activity: keeps its content view tree, runs its lifecycle when the host calls the Perform* steps.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
	public class Activity : ContextWrapper
	{
		Window window;
		readonly System.Collections.Generic.Dictionary<int, Dialog> dialogs = new System.Collections.Generic.Dictionary<int, Dialog> ();

		/// <summary>The root of the view tree that SetContentView gave.</summary>
		public View ContentView { get; private set; }

		public Intent Intent { get; set; }

		public bool IsFinishing { get; private set; }

		/// <summary>The class name relative to the package (the full name when it lies outside it).</summary>
		public string LocalClassName => new ComponentName (this, GetType ()).ShortClassName.TrimStart ('.');

		public Window Window => window ?? (window = new Window ());

		public IWindowManager WindowManager => (IWindowManager) GetSystemService (WindowService);

		public virtual void SetContentView (int layoutResID)
		{
			SetContentView (LayoutInflater.From (this).Inflate (layoutResID, null));
		}

		public virtual void SetContentView (View view)
		{
			ContentView = view;
		}

		public T FindViewById<T> (int id) where T : View
		{
			return ContentView?.FindViewById<T> (id);
		}

		public View FindViewById (int id)
		{
			return ContentView?.FindViewById (id);
		}

		public void RunOnUiThread (Action action)
		{
			AndroidDevice.Post (action);
		}

		public virtual void Finish ()
		{
			IsFinishing = true;
		}

		/// <summary>The request code of the last StartActivityForResult (-1: none), for the host to answer through DispatchActivityResult.</summary>
		public int LastRequestCode { get; private set; } = -1;

		/// <summary>The intent of the last StartActivityForResult (what the answering app is asked to do).</summary>
		public Intent LastRequest { get; private set; }

		public virtual void StartActivityForResult (Intent intent, int requestCode)
		{
			LastRequestCode = requestCode;
			LastRequest = intent;
			AndroidDevice.StartedActivities.Add (intent);
		}

		public void ShowDialog (int id)
		{
			if (!dialogs.TryGetValue (id, out var dialog))
				dialogs [id] = dialog = OnCreateDialog (id);
			dialog?.Show ();
		}

		public void DismissDialog (int id)
		{
			if (dialogs.TryGetValue (id, out var dialog))
				dialog?.Dismiss ();
		}

		protected virtual Dialog OnCreateDialog (int id)
		{
			return null;
		}

		public virtual void OnBackPressed ()
		{
			Finish ();
		}

		protected virtual void OnCreate (Bundle savedInstanceState) { }
		protected virtual void OnStart () { }
		protected virtual void OnRestart () { }
		protected virtual void OnResume () { }
		protected virtual void OnPause () { }
		protected virtual void OnStop () { }
		protected virtual void OnDestroy () { }
		protected virtual void OnActivityResult (int requestCode, Result resultCode, Intent data) { }

		// The steps the host (Android's Instrumentation) drives.
		public void PerformCreate (Bundle savedInstanceState) => OnCreate (savedInstanceState);
		public void PerformStart () => OnStart ();
		public void PerformRestart () => OnRestart ();
		public void PerformResume ()
		{
			ActivityManager.TopActivity = new ComponentName (this, GetType ());
			OnResume ();
		}

		public void PerformPause () => OnPause ();
		public void PerformStop ()
		{
			if (ActivityManager.TopActivity?.Type == GetType ())
				ActivityManager.TopActivity = null;
			OnStop ();
		}

		public void PerformDestroy () => OnDestroy ();
		public void DispatchActivityResult (int requestCode, Result resultCode, Intent data) => OnActivityResult (requestCode, resultCode, data);
	}
}
