/*
 * Binds methods of a Java class for managed code through JNI, and lets Java calls on a managed
 * subclass reach managed overrides. Instance methods use three pieces. A handler getter builds and
 * caches a delegate. A static n_ callback, invoked by Java, finds the managed peer and forwards to
 * the virtual method. The public method caches a JNI method ID and calls into Java. The static
 * bit-buffer helpers have an empty connector, so they only call the Java static method directly.
 * Method IDs, delegates, class_ref and the threshold values sit in static fields shared by every
 * instance of the class.
 */
using System;
using Com.Soltalin.Nurapi;
using Android.Runtime;

namespace Com.Soltalin.Nurapi
{
	public partial class NurApi : Java.Lang.Object
	{
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate for n_ULog on the first request and stores it in
		/// cb_ULog_Ljava_lang_String_, so later requests get the same delegate; the Register
		/// attribute on ULog names this getter as the connector.
		/// </summary>
		static Delegate GetULog_Ljava_lang_String_Handler ()
		{
			if (cb_ULog_Ljava_lang_String_ == null)
				cb_ULog_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ULog_Ljava_lang_String_);
			return cb_ULog_Ljava_lang_String_;
		}

		/// <summary>
		/// Java enters here when it calls ULog on an object whose managed type overrides it.
		/// DoNotTransfer leaves the incoming references untouched, because local references passed
		/// into a native method belong to JNI and are freed when the call returns.
		/// </summary>
		static void n_ULog_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_txt)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string before dispatch, so the override
			// receives an ordinary string and keeps no tie to the JNI reference.
			string txt = JNIEnv.GetString (native_txt, JniHandleOwnership.DoNotTransfer);
			// This call is virtual, so it reaches the managed override; routing Java calls to
			// overrides is the whole purpose of the callback.
			__this.ULog (txt);
		}
#pragma warning restore 0169

		/// <summary>
		/// Pairs ULog with the Java name and signature (one String argument, void return) and names
		/// the handler getter, so overriding ULog in a managed subclass also overrides it for Java
		/// callers.
		/// </summary>
		[global::Android.Runtime.Register("ULog", "(Ljava/lang/String;)V", "GetULog_Ljava_lang_String_Handler")]
		public virtual unsafe void ULog (string txt)
		{
			// The method ID is looked up only once and cached in a static field; IntPtr.Zero means
			// it has not been resolved yet.
			if (id_ULog_Ljava_lang_String_ == IntPtr.Zero)
				id_ULog_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "ULog", "(Ljava/lang/String;)V");
			// Creates a Java string local reference from txt. It must be freed after the call, and
			// the finally block does that even when the Java method throws.
			IntPtr native_txt = JNIEnv.NewString (txt);
			try {
				// stackalloc places the one-element argument array on the stack for this call
				// only, which is why the method is marked unsafe.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_txt);
				// If the runtime type is exactly the bound type, a normal virtual call is made.
				// For a managed subclass, ThresholdClass's own implementation is called
				// nonvirtually. A virtual call there would hit the Java-side override, come back
				// through n_ULog into the managed override, and an override that calls base.ULog
				// would loop forever. The nonvirtual branch resolves its method ID again on every
				// call instead of caching it.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod ((IntPtr) ((Java.Lang.Object) this).Handle, id_ULog_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod ((IntPtr) ((Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ULog", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Freeing the local reference here keeps repeated calls from filling the JNI local
				// reference table.
				JNIEnv.DeleteLocalRef (native_txt);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the VLog delegate in cb_VLog_Ljava_lang_String_ the same way the ULog handler
		/// caches its own.
		/// </summary>
		static Delegate GetVLog_Ljava_lang_String_Handler ()
		{
			if (cb_VLog_Ljava_lang_String_ == null)
				cb_VLog_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_VLog_Ljava_lang_String_);
			return cb_VLog_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback Java uses for VLog overrides: it finds the managed peer without taking
		/// ownership of the reference, copies the text and dispatches virtually.
		/// </summary>
		static void n_VLog_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_txt)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string txt = JNIEnv.GetString (native_txt, JniHandleOwnership.DoNotTransfer);
			__this.VLog (txt);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register("VLog", "(Ljava/lang/String;)V", "GetVLog_Ljava_lang_String_Handler")]
		public virtual unsafe void VLog (string txt)
		{
			// Resolved once, on the first call to VLog, against class_ref.
			if (id_VLog_Ljava_lang_String_ == IntPtr.Zero)
				id_VLog_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "VLog", "(Ljava/lang/String;)V");
			// The string reference follows the same lifetime as in ULog: it is created here and
			// deleted in the finally block below.
			IntPtr native_txt = JNIEnv.NewString (txt);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_txt);
				// Same threshold test as ULog, so a managed override that calls base.VLog reaches
				// the Java implementation instead of recursing.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod ((IntPtr) ((Java.Lang.Object) this).Handle, id_VLog_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod ((IntPtr) ((Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "VLog", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_txt);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the listener-registration callback, created on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate GetAddUnknownEventListener_Lcom_soltalin_nurapi_NurApiUnknownEventListener_Handler ()
		{
			if (cb_addUnknownEventListener_Lcom_soltalin_nurapi_NurApiUnknownEventListener_ == null)
				cb_addUnknownEventListener_Lcom_soltalin_nurapi_NurApiUnknownEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddUnknownEventListener_Lcom_soltalin_nurapi_NurApiUnknownEventListener_);
			return cb_addUnknownEventListener_Lcom_soltalin_nurapi_NurApiUnknownEventListener_;
		}

		/// <summary>
		/// Entry point when Java calls addUnknownEventListener on a managed subclass instance.
		/// </summary>
		static void n_AddUnknownEventListener_Lcom_soltalin_nurapi_NurApiUnknownEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_l)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject yields the managed object paired with this Java listener as
			// INurApiUnknownEventListener; DoNotTransfer keeps the caller's reference untouched.
			global::Com.Soltalin.Nurapi.INurApiUnknownEventListener l = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.INurApiUnknownEventListener> (native_l, JniHandleOwnership.DoNotTransfer);
			__this.AddUnknownEventListener (l);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register("addUnknownEventListener", "(Lcom/soltalin/nurapi/NurApiUnknownEventListener;)V", "GetAddUnknownEventListener_Lcom_soltalin_nurapi_NurApiUnknownEventListener_Handler")]
		public unsafe virtual void AddUnknownEventListener (global::Com.Soltalin.Nurapi.INurApiUnknownEventListener l)
		{
			if (id_addUnknownEventListener_Lcom_soltalin_nurapi_NurApiUnknownEventListener_ == IntPtr.Zero)
				id_addUnknownEventListener_Lcom_soltalin_nurapi_NurApiUnknownEventListener_ = JNIEnv.GetMethodID (class_ref, "addUnknownEventListener", "(Lcom/soltalin/nurapi/NurApiUnknownEventListener;)V");
			JValue* __args = stackalloc JValue [1];
			// The listener is passed through its existing Java handle, so no new local reference
			// is created and, unlike the string methods, nothing needs freeing afterwards.
			__args [0] = new JValue (l);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod ((IntPtr) ((Java.Lang.Object) this).Handle, id_addUnknownEventListener_Lcom_soltalin_nurapi_NurApiUnknownEventListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod ((IntPtr) ((Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addUnknownEventListener", "(Lcom/soltalin/nurapi/NurApiUnknownEventListener;)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate type returns IntPtr because the Java method returns a String, which travels
		/// across JNI as a reference.
		/// </summary>
		static Delegate GetAntennaIdToPhysicalAntenna_IHandler ()
		{
			if (cb_antennaIdToPhysicalAntenna_I == null)
				cb_antennaIdToPhysicalAntenna_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_AntennaIdToPhysicalAntenna_I);
			return cb_antennaIdToPhysicalAntenna_I;
		}

		/// <summary>
		/// Java calls this for an overridden antennaIdToPhysicalAntenna; the managed string result
		/// must become a Java string before it can be returned.
		/// </summary>
		static IntPtr n_AntennaIdToPhysicalAntenna_I (IntPtr jnienv, IntPtr native__this, int antennaId)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a local reference that becomes the native method's return value, so
			// it is handed to Java and not deleted here.
			return JNIEnv.NewString (__this.AntennaIdToPhysicalAntenna (antennaId));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register("antennaIdToPhysicalAntenna", "(I)Ljava/lang/String;", "GetAntennaIdToPhysicalAntenna_IHandler")]
		public virtual unsafe string AntennaIdToPhysicalAntenna (int antennaId)
		{
			if (id_antennaIdToPhysicalAntenna_I == IntPtr.Zero)
				id_antennaIdToPhysicalAntenna_I = JNIEnv.GetMethodID (class_ref, "antennaIdToPhysicalAntenna", "(I)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (antennaId);
			// TransferLocalRef gives the returned local reference to GetString, which frees it
			// after copying the text; that is why this method needs no finally block.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod ((IntPtr) ((Java.Lang.Object) this).Handle, id_antennaIdToPhysicalAntenna_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod ((IntPtr) ((Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "antennaIdToPhysicalAntenna", "(I)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate GetAsyncNotification_Ljava_lang_Runnable_Handler ()
		{
			if (cb_asyncNotification_Ljava_lang_Runnable_ == null)
				cb_asyncNotification_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AsyncNotification_Ljava_lang_Runnable_);
			return cb_asyncNotification_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// Forwards a Java Runnable to the managed AsyncNotification override, seen on the managed
		/// side as IRunnable.
		/// </summary>
		static void n_AsyncNotification_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_runFunc)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IRunnable runFunc = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_runFunc, JniHandleOwnership.DoNotTransfer);
			__this.AsyncNotification (runFunc);
		}
#pragma warning restore 0169

		/// <summary>
		/// Public overload taking only the runnable; the three-argument overload below is a
		/// separate Java method with its own cached ID.
		/// </summary>
		[global::Android.Runtime.Register("asyncNotification", "(Ljava/lang/Runnable;)V", "GetAsyncNotification_Ljava_lang_Runnable_Handler")]
		public virtual unsafe void AsyncNotification (global::Java.Lang.IRunnable runFunc)
		{
			if (id_asyncNotification_Ljava_lang_Runnable_ == IntPtr.Zero)
				id_asyncNotification_Ljava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "asyncNotification", "(Ljava/lang/Runnable;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (runFunc);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod ((IntPtr) ((Java.Lang.Object) this).Handle, id_asyncNotification_Ljava_lang_Runnable_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod ((IntPtr) ((Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "asyncNotification", "(Ljava/lang/Runnable;)V"), __args);
		}

#pragma warning disable 0169
		static Delegate GetAsyncNotification_Ljava_lang_Runnable_Lcom_soltalin_nurapi_NurCmd_ZHandler ()
		{
			if (cb_asyncNotification_Ljava_lang_Runnable_Lcom_soltalin_nurapi_NurCmd_Z == null)
				cb_asyncNotification_Ljava_lang_Runnable_Lcom_soltalin_nurapi_NurCmd_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_AsyncNotification_Ljava_lang_Runnable_Lcom_soltalin_nurapi_NurCmd_Z);
			return cb_asyncNotification_Ljava_lang_Runnable_Lcom_soltalin_nurapi_NurCmd_Z;
		}

		/// <summary>
		/// The Java boolean comes in as a bool directly; only the two object arguments need
		/// GetObject lookups.
		/// </summary>
		static void n_AsyncNotification_Ljava_lang_Runnable_Lcom_soltalin_nurapi_NurCmd_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_runFunc, IntPtr native_cmd, bool replace)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IRunnable runFunc = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_runFunc, JniHandleOwnership.DoNotTransfer);
			global::Com.Soltalin.Nurapi.NurCmd cmd = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurCmd> (native_cmd, JniHandleOwnership.DoNotTransfer);
			__this.AsyncNotification (runFunc, cmd, replace);
		}
#pragma warning restore 0169

		/// <summary>
		/// This overload is protected, so managed callers must be NurApi or a subclass; Java can
		/// still reach a managed override through the connector.
		/// </summary>
		[global::Android.Runtime.Register("asyncNotification", "(Ljava/lang/Runnable;Lcom/soltalin/nurapi/NurCmd;Z)V", "GetAsyncNotification_Ljava_lang_Runnable_Lcom_soltalin_nurapi_NurCmd_ZHandler")]
		protected unsafe virtual void AsyncNotification (global::Java.Lang.IRunnable runFunc, global::Com.Soltalin.Nurapi.NurCmd cmd, bool replace)
		{
			if (id_asyncNotification_Ljava_lang_Runnable_Lcom_soltalin_nurapi_NurCmd_Z == IntPtr.Zero)
				id_asyncNotification_Ljava_lang_Runnable_Lcom_soltalin_nurapi_NurCmd_Z = JNIEnv.GetMethodID (class_ref, "asyncNotification", "(Ljava/lang/Runnable;Lcom/soltalin/nurapi/NurCmd;Z)V");
			// Argument order must match the signature: the Runnable, then the NurCmd, then the
			// boolean.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (runFunc);
			__args [1] = new JValue (cmd);
			__args [2] = new JValue (replace);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod ((IntPtr) ((Java.Lang.Object) this).Handle, id_asyncNotification_Ljava_lang_Runnable_Lcom_soltalin_nurapi_NurCmd_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod ((IntPtr) ((Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "asyncNotification", "(Ljava/lang/Runnable;Lcom/soltalin/nurapi/NurCmd;Z)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate takes only the environment and instance pointers, matching a Java method
		/// with no arguments and no result.
		/// </summary>
		static Delegate GetBeepHandler ()
		{
			if (cb_beep == null)
				cb_beep = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Beep);
			return cb_beep;
		}

		/// <summary>
		/// Java calls this for an overridden no-argument beep; nothing needs converting besides the
		/// instance itself.
		/// </summary>
		static void n_Beep (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Beep ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register("beep", "()V", "GetBeepHandler")]
		public virtual unsafe void Beep ()
		{
			// Cached apart from id_beep_III because overloads with different signatures have
			// distinct JNI method IDs.
			if (id_beep == IntPtr.Zero)
				id_beep = JNIEnv.GetMethodID (class_ref, "beep", "()V");
			// With no arguments there is no JValue array; the call overloads without one are used.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod ((IntPtr) ((Java.Lang.Object) this).Handle, id_beep);
			else
				JNIEnv.CallNonvirtualVoidMethod ((IntPtr) ((Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "beep", "()V"));
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the three-int beep overload; a separate cached field from the no-argument
		/// one.
		/// </summary>
		static Delegate GetBeep_IIIHandler ()
		{
			if (cb_beep_III == null)
				cb_beep_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_Beep_III);
			return cb_beep_III;
		}

		/// <summary>
		/// The three int arguments come in as plain values and go to the managed override
		/// unchanged.
		/// </summary>
		static void n_Beep_III (IntPtr jnienv, IntPtr native__this, int frequency, int time, int duty)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Beep (frequency, time, duty);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register("beep", "(III)V", "GetBeep_IIIHandler")]
		public virtual unsafe void Beep (int frequency, int time, int duty)
		{
			if (id_beep_III == IntPtr.Zero)
				id_beep_III = JNIEnv.GetMethodID (class_ref, "beep", "(III)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (frequency);
			__args [1] = new JValue (time);
			__args [2] = new JValue (duty);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod ((IntPtr) ((Java.Lang.Object) this).Handle, id_beep_III, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod ((IntPtr) ((Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "beep", "(III)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Func with an int result, because the Java method returns an int that must flow back to
		/// Java.
		/// </summary>
		static Delegate GetBeepBroadcastHandler ()
		{
			if (cb_beepBroadcast == null)
				cb_beepBroadcast = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_BeepBroadcast);
			return cb_beepBroadcast;
		}

		/// <summary>
		/// Returns the managed override's int directly as the native method's result.
		/// </summary>
		static int n_BeepBroadcast (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BeepBroadcast ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register("beepBroadcast", "()I", "GetBeepBroadcastHandler")]
		public virtual unsafe int BeepBroadcast ()
		{
			if (id_beepBroadcast == IntPtr.Zero)
				id_beepBroadcast = JNIEnv.GetMethodID (class_ref, "beepBroadcast", "()I");
			// The Java int result is returned as is, on both the virtual and the nonvirtual path.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallIntMethod ((IntPtr) ((Java.Lang.Object) this).Handle, id_beepBroadcast);
			else
				return JNIEnv.CallNonvirtualIntMethod ((IntPtr) ((Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "beepBroadcast", "()I"));
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the overload that also takes a NurBroadcastFilter.
		/// </summary>
		static Delegate GetBeepBroadcast_Lcom_soltalin_nurapi_NurBroadcastFilter_Handler ()
		{
			if (cb_beepBroadcast_Lcom_soltalin_nurapi_NurBroadcastFilter_ == null)
				cb_beepBroadcast_Lcom_soltalin_nurapi_NurBroadcastFilter_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_BeepBroadcast_Lcom_soltalin_nurapi_NurBroadcastFilter_);
			return cb_beepBroadcast_Lcom_soltalin_nurapi_NurBroadcastFilter_;
		}

		/// <summary>
		/// Java enters here for an overridden beepBroadcast with a filter; the filter is turned
		/// into its managed peer before dispatch.
		/// </summary>
		static int n_BeepBroadcast_Lcom_soltalin_nurapi_NurBroadcastFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filter)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Soltalin.Nurapi.NurBroadcastFilter filter = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurBroadcastFilter> (native_filter, JniHandleOwnership.DoNotTransfer);
			// The int from the managed override is returned to Java unchanged.
			int __ret = __this.BeepBroadcast (filter);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register("beepBroadcast", "(Lcom/soltalin/nurapi/NurBroadcastFilter;)I", "GetBeepBroadcast_Lcom_soltalin_nurapi_NurBroadcastFilter_Handler")]
		public unsafe virtual int BeepBroadcast (global::Com.Soltalin.Nurapi.NurBroadcastFilter filter)
		{
			if (id_beepBroadcast_Lcom_soltalin_nurapi_NurBroadcastFilter_ == IntPtr.Zero)
				id_beepBroadcast_Lcom_soltalin_nurapi_NurBroadcastFilter_ = JNIEnv.GetMethodID (class_ref, "beepBroadcast", "(Lcom/soltalin/nurapi/NurBroadcastFilter;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (filter);
			// Holds the result from whichever branch runs, so there is a single return point.
			int __ret;
			if (((object) this).GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod ((IntPtr) ((Java.Lang.Object) this).Handle, id_beepBroadcast_Lcom_soltalin_nurapi_NurBroadcastFilter_, __args);
			else
				__ret = JNIEnv.CallNonvirtualIntMethod ((IntPtr) ((Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "beepBroadcast", "(Lcom/soltalin/nurapi/NurBroadcastFilter;)I"), __args);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the overload with a filter and two ints; the parameter types must line up
		/// with n_BeepBroadcast_Lcom_soltalin_nurapi_NurBroadcastFilter_II.
		/// </summary>
		static Delegate GetBeepBroadcast_Lcom_soltalin_nurapi_NurBroadcastFilter_IIHandler ()
		{
			if (cb_beepBroadcast_Lcom_soltalin_nurapi_NurBroadcastFilter_II == null)
				cb_beepBroadcast_Lcom_soltalin_nurapi_NurBroadcastFilter_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, int>) n_BeepBroadcast_Lcom_soltalin_nurapi_NurBroadcastFilter_II);
			return cb_beepBroadcast_Lcom_soltalin_nurapi_NurBroadcastFilter_II;
		}

		/// <summary>
		/// Forwards the filter peer together with time and duty to the managed three-argument
		/// overload.
		/// </summary>
		static int n_BeepBroadcast_Lcom_soltalin_nurapi_NurBroadcastFilter_II (IntPtr jnienv, IntPtr native__this, IntPtr native_filter, int time, int duty)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Soltalin.Nurapi.NurBroadcastFilter filter = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurBroadcastFilter> (native_filter, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.BeepBroadcast (filter, time, duty);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register("beepBroadcast", "(Lcom/soltalin/nurapi/NurBroadcastFilter;II)I", "GetBeepBroadcast_Lcom_soltalin_nurapi_NurBroadcastFilter_IIHandler")]
		public unsafe virtual int BeepBroadcast (global::Com.Soltalin.Nurapi.NurBroadcastFilter filter, int time, int duty)
		{
			if (id_beepBroadcast_Lcom_soltalin_nurapi_NurBroadcastFilter_II == IntPtr.Zero)
				id_beepBroadcast_Lcom_soltalin_nurapi_NurBroadcastFilter_II = JNIEnv.GetMethodID (class_ref, "beepBroadcast", "(Lcom/soltalin/nurapi/NurBroadcastFilter;II)I");
			// The order filter, time, duty matches the signature (filter object, int, int).
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (filter);
			__args [1] = new JValue (time);
			__args [2] = new JValue (duty);
			int __ret;
			if (((object) this).GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod ((IntPtr) ((Java.Lang.Object) this).Handle, id_beepBroadcast_Lcom_soltalin_nurapi_NurBroadcastFilter_II, __args);
			else
				__ret = JNIEnv.CallNonvirtualIntMethod ((IntPtr) ((Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "beepBroadcast", "(Lcom/soltalin/nurapi/NurBroadcastFilter;II)I"), __args);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the two-int overload that has no filter.
		/// </summary>
		static Delegate GetBeepBroadcast_IIHandler ()
		{
			if (cb_beepBroadcast_II == null)
				cb_beepBroadcast_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_BeepBroadcast_II);
			return cb_beepBroadcast_II;
		}

		/// <summary>
		/// Passes time and duty straight through to the managed override and returns its int.
		/// </summary>
		static int n_BeepBroadcast_II (IntPtr jnienv, IntPtr native__this, int time, int duty)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BeepBroadcast (time, duty);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register("beepBroadcast", "(II)I", "GetBeepBroadcast_IIHandler")]
		public unsafe virtual int BeepBroadcast (int time, int duty)
		{
			if (id_beepBroadcast_II == IntPtr.Zero)
				id_beepBroadcast_II = JNIEnv.GetMethodID (class_ref, "beepBroadcast", "(II)I");
			// Two arguments in signature order, time then duty.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (time);
			__args [1] = new JValue (duty);
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallIntMethod ((IntPtr) ((Java.Lang.Object) this).Handle, id_beepBroadcast_II, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod ((IntPtr) ((Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "beepBroadcast", "(II)I"), __args);
		}

		/// <summary>
		/// Static Java methods get an empty connector, so no managed override can be called from
		/// Java; the call always goes to the Java class.
		/// </summary>
		[global::Android.Runtime.Register("bitBufferAddEBV32", "([BII)I", "")]
		public static unsafe int BitBufferAddEBV32 (byte[] bitBuffer, int ebvValue, int curPointer)
		{
			if (id_bitBufferAddEBV32_arrayBII == IntPtr.Zero)
				id_bitBufferAddEBV32_arrayBII = JNIEnv.GetStaticMethodID (class_ref, "bitBufferAddEBV32", "([BII)I");
			// NewArray copies bitBuffer into a new Java byte array. Java works on that copy, not
			// on the managed array.
			IntPtr native_bitBuffer = JNIEnv.NewArray (bitBuffer);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_bitBuffer);
				__args [1] = new JValue (ebvValue);
				__args [2] = new JValue (curPointer);
				// A static call goes through class_ref instead of an instance handle, since no
				// object is involved.
				int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_bitBufferAddEBV32_arrayBII, __args);
				return __ret;
			} finally {
				// Runs even if the call throws. It copies the Java array's contents back into
				// bitBuffer, so any bytes Java changed become visible to the caller, and then
				// frees the local reference. With a null buffer both steps are skipped.
				if (bitBuffer != null) {
					JNIEnv.CopyArray (native_bitBuffer, bitBuffer);
					JNIEnv.DeleteLocalRef (native_bitBuffer);
				}
			}
		}

		/// <summary>
		/// Same array round trip as BitBufferAddEBV32, with a long value and a bit count added; the
		/// J in the signature is the Java long.
		/// </summary>
		[global::Android.Runtime.Register("bitBufferAddValue", "([BJII)I", "")]
		public static unsafe int BitBufferAddValue (byte[] buffer, long longValue, int nrBits, int curPointer)
		{
			if (id_bitBufferAddValue_arrayBJII == IntPtr.Zero)
				id_bitBufferAddValue_arrayBJII = JNIEnv.GetStaticMethodID (class_ref, "bitBufferAddValue", "([BJII)I");
			// The managed buffer is copied into a fresh Java array before the call.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_buffer);
				__args [1] = new JValue (longValue);
				__args [2] = new JValue (nrBits);
				__args [3] = new JValue (curPointer);
				int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_bitBufferAddValue_arrayBJII, __args);
				return __ret;
			} finally {
				// Copying back after the call carries any bits Java wrote into the caller's
				// buffer.
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
			}
		}

		/// <summary>
		/// The array still makes the full round trip: copied to Java, passed with bitNumber, and
		/// copied back afterwards.
		/// </summary>
		[global::Android.Runtime.Register("bitBufferGetBit", "([BI)I", "")]
		public static unsafe int BitBufferGetBit (byte[] bitBuffer, int bitNumber)
		{
			if (id_bitBufferGetBit_arrayBI == IntPtr.Zero)
				id_bitBufferGetBit_arrayBI = JNIEnv.GetStaticMethodID (class_ref, "bitBufferGetBit", "([BI)I");
			IntPtr native_bitBuffer = JNIEnv.NewArray (bitBuffer);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_bitBuffer);
				__args [1] = new JValue (bitNumber);
				int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_bitBufferGetBit_arrayBI, __args);
				return __ret;
			} finally {
				if (bitBuffer != null) {
					JNIEnv.CopyArray (native_bitBuffer, bitBuffer);
					JNIEnv.DeleteLocalRef (native_bitBuffer);
				}
			}
		}

		/// <summary>
		/// The @ prefix lets the parameter use the name set; it is passed to Java as a boolean, the
		/// Z in the signature.
		/// </summary>
		[global::Android.Runtime.Register("bitBufferSetBit", "([BIZ)I", "")]
		public static unsafe int BitBufferSetBit (byte[] bitBuffer, int bitNumber, bool @set)
		{
			if (id_bitBufferSetBit_arrayBIZ == IntPtr.Zero)
				id_bitBufferSetBit_arrayBIZ = JNIEnv.GetStaticMethodID (class_ref, "bitBufferSetBit", "([BIZ)I");
			IntPtr native_bitBuffer = JNIEnv.NewArray (bitBuffer);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_bitBuffer);
				__args [1] = new JValue (bitNumber);
				__args [2] = new JValue (@set);
				int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_bitBufferSetBit_arrayBIZ, __args);
				return __ret;
			} finally {
				// Same copy-back and release as the other bit-buffer helpers, so changes Java made
				// to the copy reach the managed array.
				if (bitBuffer != null) {
					JNIEnv.CopyArray (native_bitBuffer, bitBuffer);
					JNIEnv.DeleteLocalRef (native_bitBuffer);
				}
			}
		}

		/// <summary>
		/// An int-to-int static call: no array or string is created, so there is nothing to copy
		/// back or free.
		/// </summary>
		[global::Android.Runtime.Register("bitLenToByteLen", "(I)I", "")]
		public static unsafe int BitLenToByteLen (int nrBits)
		{
			if (id_bitLenToByteLen_I == IntPtr.Zero)
				id_bitLenToByteLen_I = JNIEnv.GetStaticMethodID (class_ref, "bitLenToByteLen", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (nrBits);
			return JNIEnv.CallStaticIntMethod (class_ref, id_bitLenToByteLen_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate Java uses to reach a managed BlockEraseTag override.
		/// </summary>
		static Delegate GetBlockEraseTag_IIIHandler ()
		{
			if (cb_blockEraseTag_III == null)
				cb_blockEraseTag_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_BlockEraseTag_III);
			return cb_blockEraseTag_III;
		}

		/// <summary>
		/// Finds the managed peer without taking ownership and forwards erBank, erAddress and
		/// erWords to BlockEraseTag unchanged.
		/// </summary>
		static void n_BlockEraseTag_III (IntPtr jnienv, IntPtr native__this, int erBank, int erAddress, int erWords)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BlockEraseTag (erBank, erAddress, erWords);
		}
#pragma warning restore 0169
	}
}
