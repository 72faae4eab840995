// Stand-in for Xamarin.Android's Mono.Android.dll: Android.OS.Environment. The external storage
// is the folder "sdcard" under the user's local application data folder.
using System.IO;

namespace Android.OS
{
	public static class Environment
	{
		public static Java.IO.File ExternalStorageDirectory {
			get {
				var dir = Path.Combine (System.Environment.GetFolderPath (System.Environment.SpecialFolder.LocalApplicationData,
					System.Environment.SpecialFolderOption.Create), "sdcard");
				Directory.CreateDirectory (dir);
				return new Java.IO.File (dir);
			}
		}
	}
}
