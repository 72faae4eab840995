// Stand-in for Xamarin.Android's Mono.Android.dll: Android.Content.ISharedPreferences and its editor.
using Android.Runtime;

namespace Android.Content
{
	/// <summary>
	/// Android's SharedPreferences also has getInt, getBoolean, contains and listener methods; this
	/// stub declares only these two.
	/// </summary>
	[Register ("android/content/SharedPreferences", "", "")]
	public interface ISharedPreferences : IJavaObject
	{
		string GetString (string key, string defValue);
		ISharedPreferencesEditor Edit ();
	}

	[Register ("android/content/SharedPreferences$Editor", "", "")]
	public interface ISharedPreferencesEditor : IJavaObject
	{
		ISharedPreferencesEditor PutString (string key, string value);
		void Apply ();
	}
}
