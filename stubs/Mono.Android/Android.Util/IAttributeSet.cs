// Stand-in for Xamarin.Android's Android.Util.IAttributeSet: the XML attributes a view is inflated with.
namespace Android.Util
{
	public interface IAttributeSet : Android.Runtime.IJavaObject
	{
	}
}
