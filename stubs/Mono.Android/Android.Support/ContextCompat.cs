// Stand-in for Xamarin.Android's Mono.Android.dll (Android support library v4):
// Android.Support.V4.Content.ContextCompat. A permission is denied until
// ActivityCompat.RequestPermissions asked for it (the person then accepts it).
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;

namespace Android.Support.V4.Content
{
	[Register ("android/support/v4/content/ContextCompat", DoNotGenerateAcw = true)]
	public class ContextCompat : Java.Lang.Object
	{
		static readonly HashSet<string> granted = new HashSet<string> ();

		public static Permission CheckSelfPermission (Context context, string permission)
		{
			// A null permission gives Denied here; Android throws.
			lock (granted)
				return granted.Contains (permission) ? Permission.Granted : Permission.Denied;
		}

		internal static void Grant (string permission)
		{
			lock (granted)
				granted.Add (permission);
		}
	}
}
