// Stand-in for Xamarin.Android's Android.App.Application: the process's one application context.
using Android.Content;

namespace Android.App
{
	public class Application : ContextWrapper
	{
		static Application context;

		/// <summary>The application context of the process.</summary>
		public static Context Context => context ?? (context = new Application ());

		public override Context ApplicationContext => this;
	}
}
