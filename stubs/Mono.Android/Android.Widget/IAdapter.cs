// Stand-in for Xamarin.Android's Android.Widget.IAdapter: the rows an AdapterView shows.
using Android.Views;

namespace Android.Widget
{
	public interface IAdapter : Android.Runtime.IJavaObject
	{
		int Count { get; }
		Java.Lang.Object GetItem (int position);
		long GetItemId (int position);
		View GetView (int position, View convertView, ViewGroup parent);
	}
}
