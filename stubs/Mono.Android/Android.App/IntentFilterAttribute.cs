// Stand-in for Xamarin.Android's Android.App.IntentFilterAttribute: the intents an activity, service or receiver is declared for.
using System;

namespace Android.App
{
	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
	public sealed class IntentFilterAttribute : Attribute
	{
		public IntentFilterAttribute (string[] actions)
		{
		}

		public string[] Categories { get; set; }
		public string DataHost { get; set; }
		public string DataScheme { get; set; }
	}
}
