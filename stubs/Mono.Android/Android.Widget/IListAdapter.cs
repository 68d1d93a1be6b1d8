// Stand-in for Xamarin.Android's Android.Widget.IListAdapter.
namespace Android.Widget
{
	public interface IListAdapter : IAdapter
	{
	}
}
