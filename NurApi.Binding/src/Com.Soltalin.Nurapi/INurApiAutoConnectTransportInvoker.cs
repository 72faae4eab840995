/*
 * Lets C# code call a Java object that implements NurApiAutoConnectTransport, and lets Java call
 * back into a managed implementation. Outbound, the constructor checks the handle's type and pins
 * its runtime class as a global reference. Each member then looks up its Java method ID on that
 * class once, caches it on the instance and calls through JNIEnv on Handle. Inbound, each static
 * Get...Handler builds one delegate for its n_ method, which finds the managed object for the Java
 * this and forwards to the matching member. Dispose(bool) releases the pinned class before the
 * base teardown.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {
	// Written to complete the binding: Java.Lang.Object.GetObject<INurApiAutoConnectTransport> needs
	// this invoker (NurDeviceSpec.CreateAutoConnectTransport returns the interface); no file holds it.
	[global::Android.Runtime.RegisterAttribute ("com/soltalin/nurapi/NurApiAutoConnectTransport", DoNotGenerateAcw=true)]
	internal class INurApiAutoConnectTransportInvoker : global::Java.Lang.Object, global::Com.Soltalin.Nurapi.INurApiAutoConnectTransport
	{
		/// <summary>
		/// Resolved once when the type initializes and kept for the life of the process. Only
		/// Validate reads it, to test that a handle really implements the Java interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/soltalin/nurapi/NurApiAutoConnectTransport");

		/// <summary>
		/// The wrapped object's concrete class, not the interface, so GetMethodID finds the
		/// implementing methods. It is held as a global reference because a local one would lapse
		/// after the constructor's JNI frame.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Reports the concrete class to Java.Lang.Object as the class this wrapper binds to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (INurApiAutoConnectTransportInvoker); }
		}

		/// <summary>
		/// Returns the existing managed peer for the handle when there is one, otherwise a new
		/// wrapper. transfer says whether the caller's reference is taken over.
		/// </summary>
		public static INurApiAutoConnectTransport GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.INurApiAutoConnectTransport> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle of the wrong type throws
		/// InvalidCastException before the wrapper takes ownership of it. The message names the
		/// object's actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.soltalin.nurapi.NurApiAutoConnectTransport"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the global class reference at most once: zeroing it makes a second Dispose
			// skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public INurApiAutoConnectTransportInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass hands back a local reference. It is promoted to a global one and then
			// deleted, so the local reference table does not keep it.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getAddress;
		#pragma warning disable 0169
		/// <summary>
		/// The delegate is created on first request and cached in the static field, so every Java
		/// call to getAddress on a managed implementation reuses one wrapper from
		/// JNINativeWrapper.CreateDelegate.
		/// </summary>
		static Delegate GetGetAddressHandler ()
		{
			if (cb_getAddress == null)
				cb_getAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAddress);
			return cb_getAddress;
		}

		static IntPtr n_GetAddress (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: native__this belongs to the calling Java frame, so the lookup must
			// not release it.
			global::Com.Soltalin.Nurapi.INurApiAutoConnectTransport __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.INurApiAutoConnectTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The new Java string is handed back as the result of the Java call.
			return JNIEnv.NewString (__this.Address);
		}
		#pragma warning restore 0169

		static Delegate cb_setAddress_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetAddress_Ljava_lang_String_Handler ()
		{
			if (cb_setAddress_Ljava_lang_String_ == null)
				cb_setAddress_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAddress_Ljava_lang_String_);
			return cb_setAddress_Ljava_lang_String_;
		}

		static void n_SetAddress_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Soltalin.Nurapi.INurApiAutoConnectTransport __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.INurApiAutoConnectTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference also belongs to the caller, so it is read without being
			// freed.
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Address = value;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method IDs are kept per instance because they are looked up on this instance's
		/// class_ref. Zero means not yet looked up.
		/// </summary>
		IntPtr id_getAddress;
		IntPtr id_setAddress_Ljava_lang_String_;
		public unsafe string Address {
			get {
				if (id_getAddress == IntPtr.Zero)
					id_getAddress = JNIEnv.GetMethodID (class_ref, "getAddress", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString free the local reference to the returned Java
				// string once it is converted.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAddress), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setAddress_Ljava_lang_String_ == IntPtr.Zero)
					id_setAddress_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAddress", "(Ljava/lang/String;)V");
				// The Java copy of value lives only for the call. It is packed into a one-element
				// JValue array on the stack, and its local reference is deleted right after
				// CallVoidMethod.
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setAddress_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate cb_getDetails;
		#pragma warning disable 0169
		static Delegate GetGetDetailsHandler ()
		{
			if (cb_getDetails == null)
				cb_getDetails = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDetails);
			return cb_getDetails;
		}

		static IntPtr n_GetDetails (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.INurApiAutoConnectTransport __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.INurApiAutoConnectTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Details);
		}
		#pragma warning restore 0169

		IntPtr id_getDetails;
		public unsafe string Details {
			get {
				if (id_getDetails == IntPtr.Zero)
					id_getDetails = JNIEnv.GetMethodID (class_ref, "getDetails", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDetails), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getType;
		#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.INurApiAutoConnectTransport __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.INurApiAutoConnectTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Type);
		}
		#pragma warning restore 0169

		IntPtr id_getType;
		public unsafe string Type {
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getType), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_dispose;
		#pragma warning disable 0169
		static Delegate GetDisposeHandler ()
		{
			if (cb_dispose == null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
			return cb_dispose;
		}

		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.INurApiAutoConnectTransport __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.INurApiAutoConnectTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dispose ();
		}
		#pragma warning restore 0169

		IntPtr id_dispose;
		/// <summary>
		/// Declared new, so it hides Java.Lang.Object.Dispose(). Calling it through this type runs
		/// the Java object's dispose() and leaves class_ref and the managed handle in place, which
		/// only Dispose(bool) releases.
		/// </summary>
		public unsafe new void Dispose ()
		{
			if (id_dispose == IntPtr.Zero)
				id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_dispose);
		}

		static Delegate cb_onDestroy;
		#pragma warning disable 0169
		/// <summary>
		/// The handlers for onDestroy, onPause, onResume and onStop follow the same lazy pattern.
		/// They take no arguments besides the Java this, so each n_ method just forwards the call.
		/// </summary>
		static Delegate GetOnDestroyHandler ()
		{
			if (cb_onDestroy == null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDestroy);
			return cb_onDestroy;
		}

		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.INurApiAutoConnectTransport __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.INurApiAutoConnectTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDestroy ();
		}
		#pragma warning restore 0169

		IntPtr id_onDestroy;
		public unsafe void OnDestroy ()
		{
			if (id_onDestroy == IntPtr.Zero)
				id_onDestroy = JNIEnv.GetMethodID (class_ref, "onDestroy", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDestroy);
		}

		static Delegate cb_onPause;
		#pragma warning disable 0169
		static Delegate GetOnPauseHandler ()
		{
			if (cb_onPause == null)
				cb_onPause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPause);
			return cb_onPause;
		}

		static void n_OnPause (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.INurApiAutoConnectTransport __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.INurApiAutoConnectTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPause ();
		}
		#pragma warning restore 0169

		IntPtr id_onPause;
		public unsafe void OnPause ()
		{
			if (id_onPause == IntPtr.Zero)
				id_onPause = JNIEnv.GetMethodID (class_ref, "onPause", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPause);
		}

		static Delegate cb_onResume;
		#pragma warning disable 0169
		static Delegate GetOnResumeHandler ()
		{
			if (cb_onResume == null)
				cb_onResume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnResume);
			return cb_onResume;
		}

		static void n_OnResume (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.INurApiAutoConnectTransport __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.INurApiAutoConnectTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnResume ();
		}
		#pragma warning restore 0169

		IntPtr id_onResume;
		public unsafe void OnResume ()
		{
			if (id_onResume == IntPtr.Zero)
				id_onResume = JNIEnv.GetMethodID (class_ref, "onResume", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onResume);
		}

		static Delegate cb_onStop;
		#pragma warning disable 0169
		static Delegate GetOnStopHandler ()
		{
			if (cb_onStop == null)
				cb_onStop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStop);
			return cb_onStop;
		}

		static void n_OnStop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.INurApiAutoConnectTransport __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.INurApiAutoConnectTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnStop ();
		}
		#pragma warning restore 0169

		IntPtr id_onStop;
		/// <summary>
		/// OnStop, like OnDestroy, OnPause and OnResume above, looks up its no-argument void Java
		/// method once and invokes it on Handle. Nothing is returned or checked on the managed
		/// side.
		/// </summary>
		public unsafe void OnStop ()
		{
			if (id_onStop == IntPtr.Zero)
				id_onStop = JNIEnv.GetMethodID (class_ref, "onStop", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onStop);
		}

	}
}
