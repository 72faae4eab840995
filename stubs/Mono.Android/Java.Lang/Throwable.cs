// Stand-in for Xamarin.Android's Mono.Android.dll: Java.Lang.Throwable and the exceptions and
// errors that the Java bridge throws.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject
	{
		IntPtr handle;

		public Throwable ()
		{
		}

		public Throwable (string message) : base (message)
		{
		}

		public Throwable (string message, System.Exception innerException) : base (message, innerException)
		{
		}

		public IntPtr Handle {
			get {
				if (handle == IntPtr.Zero)
					handle = JNIEnv.ToLocalJniHandle ((object) this);
				return handle;
			}
		}

		// Java's printStackTrace(): the exception and its stack on the error stream.
		public void PrintStackTrace ()
		{
			Console.Error.WriteLine (ToString ());
		}

		/// <summary>
		/// Dispose does nothing in this stub and the handle is kept, whereas Xamarin.Android's
		/// Throwable.Dispose releases its Java peer.
		/// </summary>
		public void Dispose ()
		{
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable
	{
		public Exception ()
		{
		}

		public Exception (string message) : base (message)
		{
		}

		public Exception (string message, System.Exception innerException) : base (message, innerException)
		{
		}
	}

	[Register ("java/lang/NullPointerException", DoNotGenerateAcw = true)]
	public class NullPointerException : Exception
	{
		public NullPointerException ()
		{
		}
	}

	[Register ("java/lang/Error", DoNotGenerateAcw = true)]
	public class Error : Throwable
	{
		public Error (string message) : base (message)
		{
		}
	}

	[Register ("java/lang/NoClassDefFoundError", DoNotGenerateAcw = true)]
	public class NoClassDefFoundError : Error
	{
		public NoClassDefFoundError (string message) : base (message)
		{
		}
	}

	[Register ("java/lang/NoSuchMethodError", DoNotGenerateAcw = true)]
	public class NoSuchMethodError : Error
	{
		public NoSuchMethodError (string message) : base (message)
		{
		}
	}

	[Register ("java/lang/NoSuchFieldError", DoNotGenerateAcw = true)]
	public class NoSuchFieldError : Error
	{
		public NoSuchFieldError (string message) : base (message)
		{
		}
	}
}
