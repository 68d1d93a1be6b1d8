// These read strings the code hides; they are written so the code compiles and runs and decode nothing:
// each returns the number it is given, as text.
namespace BZiFEEGttTvQJrGPQl
{
	public static class uuJVfU06Ex0SBhBYbd
	{
		public static string KACJXvimHA(int n) { return n.ToString(); }
	}
}
