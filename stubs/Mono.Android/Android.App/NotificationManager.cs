// Stand-in for Xamarin.Android's Android.App.NotificationManager: the notifications in the status bar, by id.
using System.Collections.Generic;

namespace Android.App
{
	public class NotificationManager : Java.Lang.Object
	{
		/// <summary>The notifications shown now, by id.</summary>
		public readonly Dictionary<int, Notification> Shown = new Dictionary<int, Notification> ();

		public void Notify (int id, Notification notification)
		{
			lock (Shown)
				Shown [id] = notification;
		}

		public void Cancel (int id)
		{
			lock (Shown)
				Shown.Remove (id);
		}
	}
}
