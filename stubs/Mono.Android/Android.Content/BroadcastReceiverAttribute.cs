// Stand-in for Xamarin.Android's Android.Content.BroadcastReceiverAttribute: marks a receiver for the manifest.
using System;

namespace Android.Content
{
	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class BroadcastReceiverAttribute : Attribute
	{
		public bool Enabled { get; set; }
		public string Label { get; set; }
		public string Permission { get; set; }
	}
}
