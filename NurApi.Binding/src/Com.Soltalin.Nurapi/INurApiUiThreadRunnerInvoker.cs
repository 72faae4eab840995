/*
 * Wraps a Java object implementing NurApiUiThreadRunner so .NET code can call its runOnUiThread
 * method through JNI. It also provides a static callback through which Java can call RunOnUiThread
 * on a .NET implementation. The constructor validates the handle against the interface class and
 * keeps a global reference to the object's runtime class. The method ID is resolved once against
 * that class and cached, and Dispose releases the reference.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {
	[global::Android.Runtime.RegisterAttribute ("com/soltalin/nurapi/NurApiUiThreadRunner", DoNotGenerateAcw=true)]
	internal class INurApiUiThreadRunnerInvoker : global::Java.Lang.Object, global::Com.Soltalin.Nurapi.INurApiUiThreadRunner
	{
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/soltalin/nurapi/NurApiUiThreadRunner");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (INurApiUiThreadRunnerInvoker); }
		}

		public static INurApiUiThreadRunner GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.INurApiUiThreadRunner> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.soltalin.nurapi.NurApiUiThreadRunner"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Keeps a global reference to the object's runtime class, because the local reference from
		/// GetObjectClass expires with the current JNI frame.
		/// </summary>
		public INurApiUiThreadRunnerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_runOnUiThread_Ljava_lang_Runnable_;
		#pragma warning disable 0169
		static Delegate GetRunOnUiThread_Ljava_lang_Runnable_Handler ()
		{
			if (cb_runOnUiThread_Ljava_lang_Runnable_ == null)
				cb_runOnUiThread_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RunOnUiThread_Ljava_lang_Runnable_);
			return cb_runOnUiThread_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// Resolves both the receiver and the Runnable argument from their Java handles without
		/// taking ownership of either, then calls the managed RunOnUiThread.
		/// </summary>
		static void n_RunOnUiThread_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Soltalin.Nurapi.INurApiUiThreadRunner __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.INurApiUiThreadRunner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IRunnable p0 = global::Java.Lang.Object.GetObject<Java.Lang.IRunnable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RunOnUiThread (p0);
		}
		#pragma warning restore 0169

		IntPtr id_runOnUiThread_Ljava_lang_Runnable_;
		/// <summary>
		/// Looks up runOnUiThread by its exact signature, which takes a java.lang.Runnable and
		/// returns void, and caches the ID on first use. The Runnable goes in as a single object
		/// reference in one stack slot, so nothing is copied back afterwards.
		/// </summary>
		public unsafe void RunOnUiThread (global::Java.Lang.IRunnable p0)
		{
			if (id_runOnUiThread_Ljava_lang_Runnable_ == IntPtr.Zero)
				id_runOnUiThread_Ljava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "runOnUiThread", "(Ljava/lang/Runnable;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_runOnUiThread_Ljava_lang_Runnable_, __args);
		}

	}
}
