// Stand-in for Xamarin.Android's Android.Views.IWindowManager.
namespace Android.Views
{
	public interface IWindowManager : Android.Runtime.IJavaObject
	{
		Display DefaultDisplay { get; }
	}
}
