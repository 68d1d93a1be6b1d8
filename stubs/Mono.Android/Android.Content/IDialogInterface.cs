// Stand-in for Xamarin.Android's Android.Content.IDialogInterface.
namespace Android.Content
{
	public interface IDialogInterface : Android.Runtime.IJavaObject
	{
		void Cancel ();
		void Dismiss ();
	}
}
