// Stand-in for Xamarin.Android's Mono.Android.dll: Android.Manifest.Permission (permission names).
namespace Android
{
	public sealed class Manifest
	{
		/// <summary>
		/// Android defines many more permission names; only these four exist here, with Android's
		/// string values.
		/// </summary>
		public static class Permission
		{
			public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
			public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
			public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
			public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
		}
	}
}
