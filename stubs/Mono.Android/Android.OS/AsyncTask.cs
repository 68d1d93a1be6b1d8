// Stand-in for Xamarin.Android's Android.OS.AsyncTask: OnPreExecute on the caller, DoInBackground on a worker, progress and OnPostExecute on the UI thread.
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

		protected virtual void OnProgressUpdate (params Java.Lang.Object[] values)
		{
		}

		protected virtual void OnPostExecute (Java.Lang.Object result)
		{
		}

		protected void PublishProgress (params Java.Lang.Object[] values)
		{
			AndroidDevice.Post (() => OnProgressUpdate (values));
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
