// Stand-in for Xamarin.Android's Android.App.ServiceAttribute: marks a service for the manifest.
using System;

namespace Android.App
{
	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class ServiceAttribute : Attribute
	{
	}
}
