// Stand-in for Xamarin.Android's Android.OS.AsyncTask: OnPreExecute on the caller, DoInBackground on a worker, OnPostExecute on the UI thread.
using System.Threading.Tasks;
using Android.Runtime;

namespace Android.OS
{
	public abstract class AsyncTask : Java.Lang.Object
	{
		protected abstract Java.Lang.Object DoInBackground (params Java.Lang.Object[] @params);

		protected virtual void OnPreExecute ()
		{
		}

		protected virtual void OnPostExecute (Java.Lang.Object result)
		{
		}

		/// <summary>Progress goes to OnProgressUpdate, which no task of the app overrides.</summary>
		protected void PublishProgress (params Java.Lang.Object[] values)
		{
		}

		public AsyncTask Execute (params Java.Lang.Object[] @params)
		{
			OnPreExecute ();
			Task.Run (() => {
				var result = DoInBackground (@params);
				AndroidDevice.Post (() => OnPostExecute (result));
			});
			return this;
		}
	}
}
