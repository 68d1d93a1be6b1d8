// Stand-in for BugSense for Xamarin (BugSense.Xamarin, BugSense.Core): the crash-reporting service is not rebuilt; what it is given is recorded.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading.Tasks;
using BugSense.Core.Model;

namespace BugSense.Core
{
	public class BugSenseHandlerBase
	{
		/// <summary>What the app sent to BugSense, oldest first.</summary>
		public readonly ConcurrentQueue<string> Recorded = new ConcurrentQueue<string> ();

		/// <summary>Key/value pairs sent along with each exception.</summary>
		public List<CrashExtraData> CrashExtraData { get; } = new List<CrashExtraData> ();

		public string UserIdentifier { get; set; }

		public void AddCrashExtraData (CrashExtraData data)
		{
			CrashExtraData.Add (data);
		}

		public void SendException (Exception exception)
		{
			var extra = new List<string> ();
			foreach (var data in CrashExtraData)
				extra.Add (data.Key + "=" + data.Value);
			Recorded.Enqueue ("SendException " + exception.GetType ().Name + ": " + exception.Message + " user=" + UserIdentifier + " [" + string.Join (", ", extra) + "]");
		}

		public void LeaveBreadCrumb (string breadcrumb) => Recorded.Enqueue ("LeaveBreadCrumb " + breadcrumb);

		public Task SendEventAsync (string tag)
		{
			Recorded.Enqueue ("SendEvent " + tag);
			return Task.CompletedTask;
		}
	}
}

namespace BugSense.Core.Model
{
	public class CrashExtraData
	{
		public CrashExtraData (string key, string value)
		{
			Key = key;
			Value = value;
		}

		public string Key { get; }
		public string Value { get; }
	}
}

namespace BugSense.Xamarin
{
	public class BugSenseHandler : BugSense.Core.BugSenseHandlerBase
	{
		public static BugSenseHandler Instance { get; } = new BugSenseHandler ();

		public void InitAndStartSession (global::Android.Content.Context context, string apiKey) => Recorded.Enqueue ("InitAndStartSession " + apiKey);
	}

	// The library's resource ids, which the app's Resource.UpdateIdValues sets to the app's own.
	public class Resource
	{
		public class Drawable
		{
			public static int monoandroidsplash;
		}

		public class String
		{
			public static int ApplicationName, Hello;
		}

		public class Style
		{
			public static int Mono_Android_Theme_Splash;
		}
	}
}
