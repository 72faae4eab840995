// Stand-in for the NurApi reader library's Java side and the reader device: how the Java side
// calls back into the app, through JNI as the real library does (Mono.Android's JNIEnv).
using System;
using Android.Runtime;

namespace com.soltalin.nurapi
{
	// A java.lang.Runnable of the Java side: run() calls one method on a Java object through JNI.
	sealed class JniCallRunnable
	{
		readonly object target;
		readonly string name;
		readonly string signature;
		readonly JValue[] args;

		public JniCallRunnable (object target, string name, string signature, params JValue[] args)
		{
			this.target = target;
			this.name = name;
			this.signature = signature;
			this.args = args;
		}

		public void run ()
		{
			JavaCalls.Call (target, name, signature, args);
		}
	}

	static class JavaCalls
	{
		public static void Call (object target, string name, string signature, params JValue[] args)
		{
			IntPtr h = JNIEnv.ToLocalJniHandle (target);
			IntPtr method = JNIEnv.GetMethodID (JNIEnv.GetObjectClass (h), name, signature);
			JNIEnv.CallVoidMethod (h, method, args);
		}

		public static JValue Object (object value)
		{
			return new JValue (JNIEnv.ToLocalJniHandle (value));
		}

		// runner.runOnUiThread(runnable): an Activity or the app's NurApiUiThreadRunner.
		public static void RunOnUiThread (object runner, JniCallRunnable runnable)
		{
			Call (runner, "runOnUiThread", "(Ljava/lang/Runnable;)V", Object (runnable));
		}
	}
}
