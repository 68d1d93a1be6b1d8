// Stand-in for Xamarin.Android's Android.Graphics.Region (only its clip operations).
namespace Android.Graphics
{
	public class Region : Java.Lang.Object
	{
		public enum Op
		{
			Difference = 0,
			Intersect = 1,
			Union = 2,
			Replace = 5,
		}
	}
}
