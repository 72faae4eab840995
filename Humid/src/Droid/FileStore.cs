/*
 * Turns a file name into a path under Android's external storage root and is registered as the
 * IFileStore dependency.
 */
using System;
using System.IO;

using Android.OS;

[assembly: Xamarin.Forms.Dependency(typeof(com.humid.Droid.FileStore))]
namespace com.humid.Droid
{
	public class FileStore : IFileStore
	{
		#region IFileStore implementation
		public string GetFilePath (string filename)
		{
			return Path.Combine (Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, filename);
		}
		#endregion
	}
}
