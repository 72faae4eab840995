/*
 * Wraps a Java object implementing NurApiUnknownEventListener so .NET code can forward an unknown
 * event to it through JNI. It also supplies a static callback that lets Java deliver such an event
 * to a .NET implementation. The constructor validates the handle and keeps a global reference to
 * its runtime class. The handleUnknownEvent method ID is looked up once against that class and
 * cached, and Dispose frees the class reference.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {
	[global::Android.Runtime.RegisterAttribute ("com/soltalin/nurapi/NurApiUnknownEventListener", DoNotGenerateAcw=true)]
	internal class INurApiUnknownEventListenerInvoker : global::Java.Lang.Object, global::Com.Soltalin.Nurapi.INurApiUnknownEventListener
	{
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/soltalin/nurapi/NurApiUnknownEventListener");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (INurApiUnknownEventListenerInvoker); }
		}

		public static INurApiUnknownEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.INurApiUnknownEventListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.soltalin.nurapi.NurApiUnknownEventListener"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference once and zeroes it, so a second Dispose does not delete it
		/// again, before the base class releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public INurApiUnknownEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_handleUnknownEvent_Lcom_soltalin_nurapi_NurEventUnknown_;
		#pragma warning disable 0169
		static Delegate GetHandleUnknownEvent_Lcom_soltalin_nurapi_NurEventUnknown_Handler ()
		{
			if (cb_handleUnknownEvent_Lcom_soltalin_nurapi_NurEventUnknown_ == null)
				cb_handleUnknownEvent_Lcom_soltalin_nurapi_NurEventUnknown_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_HandleUnknownEvent_Lcom_soltalin_nurapi_NurEventUnknown_);
			return cb_handleUnknownEvent_Lcom_soltalin_nurapi_NurEventUnknown_;
		}

		/// <summary>
		/// Turns both handles into managed objects without taking ownership, so the Java caller
		/// keeps its references, then passes the event to the managed HandleUnknownEvent.
		/// </summary>
		static void n_HandleUnknownEvent_Lcom_soltalin_nurapi_NurEventUnknown_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Soltalin.Nurapi.INurApiUnknownEventListener __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.INurApiUnknownEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Soltalin.Nurapi.NurEventUnknown p0 = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurEventUnknown> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HandleUnknownEvent (p0);
		}
		#pragma warning restore 0169

		IntPtr id_handleUnknownEvent_Lcom_soltalin_nurapi_NurEventUnknown_;
		/// <summary>
		/// The signature names the exact Java parameter type, so GetMethodID resolves only a
		/// handleUnknownEvent that takes a NurEventUnknown and returns void. The event object is
		/// passed by reference in one stack argument slot.
		/// </summary>
		public unsafe void HandleUnknownEvent (global::Com.Soltalin.Nurapi.NurEventUnknown p0)
		{
			if (id_handleUnknownEvent_Lcom_soltalin_nurapi_NurEventUnknown_ == IntPtr.Zero)
				id_handleUnknownEvent_Lcom_soltalin_nurapi_NurEventUnknown_ = JNIEnv.GetMethodID (class_ref, "handleUnknownEvent", "(Lcom/soltalin/nurapi/NurEventUnknown;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_handleUnknownEvent_Lcom_soltalin_nurapi_NurEventUnknown_, __args);
		}

	}
}
