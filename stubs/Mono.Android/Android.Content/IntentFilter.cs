// Stand-in for Xamarin.Android's Android.Content.IntentFilter: the actions a receiver listens to.
using System.Collections.Generic;

namespace Android.Content
{
	public class IntentFilter : Java.Lang.Object
	{
		readonly List<string> actions = new List<string> ();

		public IntentFilter ()
		{
		}

		public IntentFilter (string action)
		{
			actions.Add (action);
		}

		public void AddAction (string action)
		{
			actions.Add (action);
		}

		public bool HasAction (string action) => actions.Contains (action);
	}
}
