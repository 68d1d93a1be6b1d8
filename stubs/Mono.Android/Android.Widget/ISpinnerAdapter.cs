// Stand-in for Xamarin.Android's Android.Widget.ISpinnerAdapter.
namespace Android.Widget
{
	public interface ISpinnerAdapter : IAdapter
	{
	}
}
