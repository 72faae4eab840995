// Stand-in for Xamarin.Android's Mono.Android.dll: Android.Preferences.PreferenceManager. The
// default shared preferences are kept in memory for the run.
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace Android.Preferences
{
	[Register ("android/preference/PreferenceManager", DoNotGenerateAcw = true)]
	public sealed class PreferenceManager : Java.Lang.Object
	{
		static readonly Preferences defaults = new Preferences ();

		public static ISharedPreferences GetDefaultSharedPreferences (Context context)
		{
			return defaults;
		}

		sealed class Preferences : Java.Lang.Object, ISharedPreferences
		{
			internal readonly Dictionary<string, string> values = new Dictionary<string, string> ();

			public string GetString (string key, string defValue)
			{
				lock (values)
					return values.TryGetValue (key, out var v) ? v : defValue;
			}

			public ISharedPreferencesEditor Edit ()
			{
				return new Editor (this);
			}
		}

		// Changes wait in the editor until Apply().
		sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
		{
			readonly Preferences preferences;
			readonly Dictionary<string, string> changes = new Dictionary<string, string> ();

			public Editor (Preferences preferences)
			{
				this.preferences = preferences;
			}

			public ISharedPreferencesEditor PutString (string key, string value)
			{
				changes [key] = value;
				return this;
			}

			/// <summary>
			/// On Android, Apply also writes the preferences file in the background; here the
			/// changes only enter the shared in-memory table, under its lock.
			/// </summary>
			public void Apply ()
			{
				lock (preferences.values)
					foreach (var c in changes)
						preferences.values [c.Key] = c.Value;
			}
		}
	}
}
