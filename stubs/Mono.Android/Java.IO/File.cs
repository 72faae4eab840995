// Stand-in for Xamarin.Android's Mono.Android.dll: Java.IO.File.
using System;
using Android.Runtime;

namespace Java.IO
{
	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public class File : Java.Lang.Object
	{
		readonly string path;

		public File (string pathname)
		{
			path = pathname;
		}

		public string AbsolutePath {
			// Path.GetFullPath resolves "." and ".." segments, which Java's getAbsolutePath keeps
			// as written.
			get { return System.IO.Path.GetFullPath (path); }
		}
	}
}
