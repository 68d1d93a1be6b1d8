// Stand-in for Xamarin.Android's Android.Text.InputFilterLengthFilter: limits the text to Max characters.
namespace Android.Text
{
	public class InputFilterLengthFilter : Java.Lang.Object, IInputFilter
	{
		public InputFilterLengthFilter (int max)
		{
			Max = max;
		}

		public int Max { get; }
	}
}
