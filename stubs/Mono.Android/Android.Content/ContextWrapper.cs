// Stand-in for Xamarin.Android's Android.Content.ContextWrapper: the stand-in Context does the work itself.
namespace Android.Content
{
	public class ContextWrapper : Context
	{
		public Context BaseContext => this;
	}
}
