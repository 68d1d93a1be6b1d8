// Stand-in for Xamarin.Android's Android.Database.ICursor: rows returned by a content query (called members only).
using Android.Runtime;

namespace Android.Database
{
	public interface ICursor : IJavaObject
	{
		int Count { get; }
		bool MoveToNext ();
		int GetInt (int columnIndex);
		void Close ();
	}
}
