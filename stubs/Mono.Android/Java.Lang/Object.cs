// Stand-in for Xamarin.Android's Mono.Android.dll: Java.Lang.Object, the managed peer of a Java object.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IDisposable
	{
		IntPtr handle;

		// An object made on the managed side (an app class, or a framework object such as an
		// Activity or an Intent): its handle maps to the object itself.
		public Object ()
		{
			BindSelf (JNIEnv.RegisterSelf (this));
		}

		// A peer of a Java object; IntPtr.Zero leaves the handle for SetHandle.
		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle {
			get { return handle; }
		}

		protected virtual IntPtr ThresholdClass {
			get { return JNIEnv.FindClass ("java/lang/Object"); }
		}

		protected virtual Type ThresholdType {
			get { return typeof (Java.Lang.Object); }
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			if (value != IntPtr.Zero)
				JNIEnv.BindPeer (this, value);
		}

		internal void BindSelf (IntPtr value)
		{
			handle = value;
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) GetObject (handle, transfer, typeof (T));
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) GetObject (handle, transfer, typeof (T));
		}

		public static object GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			return JNIEnv.GetObject (handle, type ?? typeof (Java.Lang.Object));
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (handle == IntPtr.Zero)
				return;
			JNIEnv.UnbindPeer (this, handle);
			handle = IntPtr.Zero;
		}
	}
}
