// Stand-in for Xamarin.Android's Android.Content.ISharedPreferencesEditor.
namespace Android.Content
{
	public interface ISharedPreferencesEditor : Android.Runtime.IJavaObject
	{
		ISharedPreferencesEditor PutBoolean (string key, bool value);
		ISharedPreferencesEditor PutFloat (string key, float value);
		ISharedPreferencesEditor PutInt (string key, int value);
		ISharedPreferencesEditor PutLong (string key, long value);
		ISharedPreferencesEditor PutString (string key, string value);
		ISharedPreferencesEditor Remove (string key);
		ISharedPreferencesEditor Clear ();
		/// <summary>
		/// No Apply here, unlike Android's editor: only Commit.
		/// </summary>
		bool Commit ();
	}
}
