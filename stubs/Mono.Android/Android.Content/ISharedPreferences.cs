// Stand-in for Xamarin.Android's Android.Content.ISharedPreferences.
namespace Android.Content
{
	public interface ISharedPreferences : Android.Runtime.IJavaObject
	{
		bool Contains (string key);
		bool GetBoolean (string key, bool defValue);
		float GetFloat (string key, float defValue);
		int GetInt (string key, int defValue);
		long GetLong (string key, long defValue);
		string GetString (string key, string defValue);
		ISharedPreferencesEditor Edit ();
	}
}
