// Stand-in for Xamarin.Android's Mono.Android.dll: Java.Lang.IRunnable, its invoker, and Java.Lang.Runnable.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public interface IRunnable : IJavaObject
	{
		[Register ("run", "()V", "GetRunHandler:Java.Lang.IRunnableInvoker, Mono.Android")]
		void Run ();
	}

	// A Java-side Runnable seen from managed code: Run() calls its run() through JNI.
	[Register ("java/lang/Runnable", DoNotGenerateAcw = true)]
	internal class IRunnableInvoker : Java.Lang.Object, IRunnable
	{
		IntPtr class_ref;
		IntPtr id_run;

		public IRunnableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
			class_ref = JNIEnv.GetObjectClass (Handle);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IRunnableInvoker); }
		}

		public void Run ()
		{
			if (id_run == IntPtr.Zero)
				id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
			JNIEnv.CallVoidMethod (Handle, id_run);
		}
	}

	// A Runnable made on the managed side from an Action.
	public sealed class Runnable : Java.Lang.Object, IRunnable
	{
		readonly Action handler;

		public Runnable (Action handler)
		{
			this.handler = handler;
		}

		[Register ("run", "()V", "")]
		public void Run ()
		{
			handler?.Invoke ();
		}
	}
}
