// Stand-in for Xamarin.Android's Mono.Android.dll (Android support library v4):
// Android.Support.V4.App.ActivityCompat. Asking for permissions grants them (the person
// accepts) and then tells the activity through OnRequestPermissionsResult on the UI thread.
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.Runtime;
using Android.Support.V4.Content;

namespace Android.Support.V4.App
{
	[Register ("android/support/v4/app/ActivityCompat", DoNotGenerateAcw = true)]
	public class ActivityCompat : ContextCompat
	{
		public static bool ShouldShowRequestPermissionRationale (Activity activity, string permission)
		{
			return false;
		}

		public static void RequestPermissions (Activity activity, string[] permissions, int requestCode)
		{
			foreach (var p in permissions)
				Grant (p);
			var results = permissions.Select (p => Permission.Granted).ToArray ();
			UiThread.Post (() => activity.OnRequestPermissionsResult (requestCode, permissions, results));
		}
	}
}
