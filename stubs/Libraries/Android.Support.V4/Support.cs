// Stand-in for the Android support library v4 (Xamarin.Android.Support.v4): FragmentActivity and an in-memory FragmentManager, called members only.
using System.Collections.Generic;

namespace Android.Support.V4.App
{
	public class FragmentActivity : Android.App.Activity
	{
		FragmentManager supportFragmentManager;

		public FragmentManager SupportFragmentManager => supportFragmentManager ?? (supportFragmentManager = new FragmentManager ());
	}

	public class Fragment : Java.Lang.Object
	{
	}

	/// <summary>Keeps the fragments added to its activity, by tag.</summary>
	public class FragmentManager : Java.Lang.Object
	{
		internal readonly Dictionary<string, Fragment> Added = new Dictionary<string, Fragment> ();

		public Fragment FindFragmentByTag (string tag)
		{
			return tag != null && Added.TryGetValue (tag, out var fragment) ? fragment : null;
		}

		public FragmentTransaction BeginTransaction ()
		{
			return new FragmentTransaction (this);
		}
	}

	public class FragmentTransaction : Java.Lang.Object
	{
		readonly FragmentManager manager;
		readonly List<KeyValuePair<string, Fragment>> adds = new List<KeyValuePair<string, Fragment>> ();

		internal FragmentTransaction (FragmentManager manager)
		{
			this.manager = manager;
		}

		public FragmentTransaction Add (Fragment fragment, string tag)
		{
			adds.Add (new KeyValuePair<string, Fragment> (tag, fragment));
			return this;
		}

		/// <summary>Applies the transaction; returns -1, the back-stack id of a transaction not added to the back stack.</summary>
		public int Commit ()
		{
			foreach (var add in adds)
				manager.Added [add.Key] = add.Value;
			return -1;
		}
	}
}

namespace Android.Support.V4.Content
{
	// The app imports this namespace (PowerConnectionReceiver.cs) but calls nothing in it; this type only makes it exist.
	static class ContextCompat
	{
	}
}
