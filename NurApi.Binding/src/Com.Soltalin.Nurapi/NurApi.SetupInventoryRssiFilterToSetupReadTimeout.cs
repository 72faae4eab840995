using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {

#if NURAPI_REPEAT
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurApi", DoNotGenerateAcw=true)]
#endif
	public partial class NurApi : global::Java.Lang.Object {

		static IntPtr id_getSetupInventoryRssiFilter;
		static IntPtr id_setSetupInventoryRssiFilter_Lcom_soltalin_nurapi_RssiFilter_;
		public virtual unsafe global::Com.Soltalin.Nurapi.RssiFilter SetupInventoryRssiFilter {
			[global::Android.Runtime.Register ("getSetupInventoryRssiFilter", "()Lcom/soltalin/nurapi/RssiFilter;", "GetGetSetupInventoryRssiFilterHandler")]
			get {
				if (id_getSetupInventoryRssiFilter == IntPtr.Zero)
					id_getSetupInventoryRssiFilter = JNIEnv.GetMethodID (class_ref, "getSetupInventoryRssiFilter", "()Lcom/soltalin/nurapi/RssiFilter;");

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.RssiFilter> (JNIEnv.CallObjectMethod  (Handle, id_getSetupInventoryRssiFilter), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.RssiFilter> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSetupInventoryRssiFilter", "()Lcom/soltalin/nurapi/RssiFilter;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setSetupInventoryRssiFilter", "(Lcom/soltalin/nurapi/RssiFilter;)V", "GetSetSetupInventoryRssiFilter_Lcom_soltalin_nurapi_RssiFilter_Handler")]
			set {
				if (id_setSetupInventoryRssiFilter_Lcom_soltalin_nurapi_RssiFilter_ == IntPtr.Zero)
					id_setSetupInventoryRssiFilter_Lcom_soltalin_nurapi_RssiFilter_ = JNIEnv.GetMethodID (class_ref, "setSetupInventoryRssiFilter", "(Lcom/soltalin/nurapi/RssiFilter;)V");

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setSetupInventoryRssiFilter_Lcom_soltalin_nurapi_RssiFilter_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSetupInventoryRssiFilter", "(Lcom/soltalin/nurapi/RssiFilter;)V"), __args);
			}
		}

#pragma warning disable 0169
		static IntPtr n_GetSetupInventoryRssiFilter (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetupInventoryRssiFilter);
		}
#pragma warning restore 0169

		static Delegate cb_setSetupInventoryRssiFilter_Lcom_soltalin_nurapi_RssiFilter_;
#pragma warning disable 0169
		static Delegate GetSetSetupInventoryRssiFilter_Lcom_soltalin_nurapi_RssiFilter_Handler ()
		{
			if (cb_setSetupInventoryRssiFilter_Lcom_soltalin_nurapi_RssiFilter_ == null)
				cb_setSetupInventoryRssiFilter_Lcom_soltalin_nurapi_RssiFilter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSetupInventoryRssiFilter_Lcom_soltalin_nurapi_RssiFilter_);
			return cb_setSetupInventoryRssiFilter_Lcom_soltalin_nurapi_RssiFilter_;
		}

		static void n_SetSetupInventoryRssiFilter_Lcom_soltalin_nurapi_RssiFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inventoryRssiFilter)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Soltalin.Nurapi.RssiFilter inventoryRssiFilter = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.RssiFilter> (native_inventoryRssiFilter, JniHandleOwnership.DoNotTransfer);
			__this.SetupInventoryRssiFilter = inventoryRssiFilter;
		}
#pragma warning restore 0169

		static IntPtr id_getSetupInventorySession;
		static IntPtr id_setSetupInventorySession_I;
		public virtual unsafe int SetupInventorySession {
			[global::Android.Runtime.Register ("getSetupInventorySession", "()I", "GetGetSetupInventorySessionHandler")]
			get {
				if (id_getSetupInventorySession == IntPtr.Zero)
					id_getSetupInventorySession = JNIEnv.GetMethodID (class_ref, "getSetupInventorySession", "()I");

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getSetupInventorySession);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSetupInventorySession", "()I"));
			}
			[global::Android.Runtime.Register ("setSetupInventorySession", "(I)V", "GetSetSetupInventorySession_IHandler")]
			set {
				if (id_setSetupInventorySession_I == IntPtr.Zero)
					id_setSetupInventorySession_I = JNIEnv.GetMethodID (class_ref, "setSetupInventorySession", "(I)V");

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setSetupInventorySession_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSetupInventorySession", "(I)V"), __args);
			}
		}

		static Delegate cb_getSetupInventorySession;
#pragma warning disable 0169
		static Delegate GetGetSetupInventorySessionHandler ()
		{
			if (cb_getSetupInventorySession == null)
				cb_getSetupInventorySession = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSetupInventorySession);
			return cb_getSetupInventorySession;
		}

		static int n_GetSetupInventorySession (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetupInventorySession;
		}
#pragma warning restore 0169

		static Delegate cb_setSetupInventorySession_I;
#pragma warning disable 0169
		static Delegate GetSetSetupInventorySession_IHandler ()
		{
			if (cb_setSetupInventorySession_I == null)
				cb_setSetupInventorySession_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSetupInventorySession_I);
			return cb_setSetupInventorySession_I;
		}

		static void n_SetSetupInventorySession_I (IntPtr jnienv, IntPtr native__this, int inventorySession)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetupInventorySession = inventorySession;
		}
#pragma warning restore 0169

		static IntPtr id_getSetupInventoryTarget;
		static IntPtr id_setSetupInventoryTarget_I;
		public virtual unsafe int SetupInventoryTarget {
			[global::Android.Runtime.Register ("getSetupInventoryTarget", "()I", "GetGetSetupInventoryTargetHandler")]
			get {
				if (id_getSetupInventoryTarget == IntPtr.Zero)
					id_getSetupInventoryTarget = JNIEnv.GetMethodID (class_ref, "getSetupInventoryTarget", "()I");

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getSetupInventoryTarget);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSetupInventoryTarget", "()I"));
			}
			[global::Android.Runtime.Register ("setSetupInventoryTarget", "(I)V", "GetSetSetupInventoryTarget_IHandler")]
			set {
				if (id_setSetupInventoryTarget_I == IntPtr.Zero)
					id_setSetupInventoryTarget_I = JNIEnv.GetMethodID (class_ref, "setSetupInventoryTarget", "(I)V");

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setSetupInventoryTarget_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSetupInventoryTarget", "(I)V"), __args);
			}
		}

		static Delegate cb_getSetupInventoryTarget;
#pragma warning disable 0169
		static Delegate GetGetSetupInventoryTargetHandler ()
		{
			if (cb_getSetupInventoryTarget == null)
				cb_getSetupInventoryTarget = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSetupInventoryTarget);
			return cb_getSetupInventoryTarget;
		}

		static int n_GetSetupInventoryTarget (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetupInventoryTarget;
		}
#pragma warning restore 0169

		static Delegate cb_setSetupInventoryTarget_I;
#pragma warning disable 0169
		static Delegate GetSetSetupInventoryTarget_IHandler ()
		{
			if (cb_setSetupInventoryTarget_I == null)
				cb_setSetupInventoryTarget_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSetupInventoryTarget_I);
			return cb_setSetupInventoryTarget_I;
		}

		static void n_SetSetupInventoryTarget_I (IntPtr jnienv, IntPtr native__this, int inventoryTarget)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetupInventoryTarget = inventoryTarget;
		}
#pragma warning restore 0169

		static IntPtr id_getSetupInventoryTriggerTimeout;
		static IntPtr id_setSetupInventoryTriggerTimeout_I;
		public virtual unsafe int SetupInventoryTriggerTimeout {
			[global::Android.Runtime.Register ("getSetupInventoryTriggerTimeout", "()I", "GetGetSetupInventoryTriggerTimeoutHandler")]
			get {
				if (id_getSetupInventoryTriggerTimeout == IntPtr.Zero)
					id_getSetupInventoryTriggerTimeout = JNIEnv.GetMethodID (class_ref, "getSetupInventoryTriggerTimeout", "()I");

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getSetupInventoryTriggerTimeout);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSetupInventoryTriggerTimeout", "()I"));
			}
			[global::Android.Runtime.Register ("setSetupInventoryTriggerTimeout", "(I)V", "GetSetSetupInventoryTriggerTimeout_IHandler")]
			set {
				if (id_setSetupInventoryTriggerTimeout_I == IntPtr.Zero)
					id_setSetupInventoryTriggerTimeout_I = JNIEnv.GetMethodID (class_ref, "setSetupInventoryTriggerTimeout", "(I)V");

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setSetupInventoryTriggerTimeout_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSetupInventoryTriggerTimeout", "(I)V"), __args);
			}
		}

		static Delegate cb_getSetupInventoryTriggerTimeout;
#pragma warning disable 0169
		static Delegate GetGetSetupInventoryTriggerTimeoutHandler ()
		{
			if (cb_getSetupInventoryTriggerTimeout == null)
				cb_getSetupInventoryTriggerTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSetupInventoryTriggerTimeout);
			return cb_getSetupInventoryTriggerTimeout;
		}

		static int n_GetSetupInventoryTriggerTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetupInventoryTriggerTimeout;
		}
#pragma warning restore 0169

		static Delegate cb_setSetupInventoryTriggerTimeout_I;
#pragma warning disable 0169
		static Delegate GetSetSetupInventoryTriggerTimeout_IHandler ()
		{
			if (cb_setSetupInventoryTriggerTimeout_I == null)
				cb_setSetupInventoryTriggerTimeout_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSetupInventoryTriggerTimeout_I);
			return cb_setSetupInventoryTriggerTimeout_I;
		}

		static void n_SetSetupInventoryTriggerTimeout_I (IntPtr jnienv, IntPtr native__this, int inventoryTriggerTimeout)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetupInventoryTriggerTimeout = inventoryTriggerTimeout;
		}
#pragma warning restore 0169

		static IntPtr id_getSetupKillTimeout;
		static IntPtr id_setSetupKillTimeout_I;
		public virtual unsafe int SetupKillTimeout {
			[global::Android.Runtime.Register ("getSetupKillTimeout", "()I", "GetGetSetupKillTimeoutHandler")]
			get {
				if (id_getSetupKillTimeout == IntPtr.Zero)
					id_getSetupKillTimeout = JNIEnv.GetMethodID (class_ref, "getSetupKillTimeout", "()I");

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getSetupKillTimeout);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSetupKillTimeout", "()I"));
			}
			[global::Android.Runtime.Register ("setSetupKillTimeout", "(I)V", "GetSetSetupKillTimeout_IHandler")]
			set {
				if (id_setSetupKillTimeout_I == IntPtr.Zero)
					id_setSetupKillTimeout_I = JNIEnv.GetMethodID (class_ref, "setSetupKillTimeout", "(I)V");

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setSetupKillTimeout_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSetupKillTimeout", "(I)V"), __args);
			}
		}

		static Delegate cb_getSetupKillTimeout;
#pragma warning disable 0169
		static Delegate GetGetSetupKillTimeoutHandler ()
		{
			if (cb_getSetupKillTimeout == null)
				cb_getSetupKillTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSetupKillTimeout);
			return cb_getSetupKillTimeout;
		}

		static int n_GetSetupKillTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetupKillTimeout;
		}
#pragma warning restore 0169

		static Delegate cb_setSetupKillTimeout_I;
#pragma warning disable 0169
		static Delegate GetSetSetupKillTimeout_IHandler ()
		{
			if (cb_setSetupKillTimeout_I == null)
				cb_setSetupKillTimeout_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSetupKillTimeout_I);
			return cb_setSetupKillTimeout_I;
		}

		static void n_SetSetupKillTimeout_I (IntPtr jnienv, IntPtr native__this, int timeout)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetupKillTimeout = timeout;
		}
#pragma warning restore 0169

		static IntPtr id_getSetupLinkFreq;
		static IntPtr id_setSetupLinkFreq_I;
		public virtual unsafe int SetupLinkFreq {
			[global::Android.Runtime.Register ("getSetupLinkFreq", "()I", "GetGetSetupLinkFreqHandler")]
			get {
				if (id_getSetupLinkFreq == IntPtr.Zero)
					id_getSetupLinkFreq = JNIEnv.GetMethodID (class_ref, "getSetupLinkFreq", "()I");

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getSetupLinkFreq);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSetupLinkFreq", "()I"));
			}
			[global::Android.Runtime.Register ("setSetupLinkFreq", "(I)V", "GetSetSetupLinkFreq_IHandler")]
			set {
				if (id_setSetupLinkFreq_I == IntPtr.Zero)
					id_setSetupLinkFreq_I = JNIEnv.GetMethodID (class_ref, "setSetupLinkFreq", "(I)V");

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setSetupLinkFreq_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSetupLinkFreq", "(I)V"), __args);
			}
		}

		static Delegate cb_getSetupLinkFreq;
#pragma warning disable 0169
		static Delegate GetGetSetupLinkFreqHandler ()
		{
			if (cb_getSetupLinkFreq == null)
				cb_getSetupLinkFreq = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSetupLinkFreq);
			return cb_getSetupLinkFreq;
		}

		static int n_GetSetupLinkFreq (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetupLinkFreq;
		}
#pragma warning restore 0169

		static Delegate cb_setSetupLinkFreq_I;
#pragma warning disable 0169
		static Delegate GetSetSetupLinkFreq_IHandler ()
		{
			if (cb_setSetupLinkFreq_I == null)
				cb_setSetupLinkFreq_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSetupLinkFreq_I);
			return cb_setSetupLinkFreq_I;
		}

		static void n_SetSetupLinkFreq_I (IntPtr jnienv, IntPtr native__this, int linkFreq)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetupLinkFreq = linkFreq;
		}
#pragma warning restore 0169

		static IntPtr id_getSetupLockTimeout;
		static IntPtr id_setSetupLockTimeout_I;
		public virtual unsafe int SetupLockTimeout {
			[global::Android.Runtime.Register ("getSetupLockTimeout", "()I", "GetGetSetupLockTimeoutHandler")]
			get {
				if (id_getSetupLockTimeout == IntPtr.Zero)
					id_getSetupLockTimeout = JNIEnv.GetMethodID (class_ref, "getSetupLockTimeout", "()I");

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getSetupLockTimeout);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSetupLockTimeout", "()I"));
			}
			[global::Android.Runtime.Register ("setSetupLockTimeout", "(I)V", "GetSetSetupLockTimeout_IHandler")]
			set {
				if (id_setSetupLockTimeout_I == IntPtr.Zero)
					id_setSetupLockTimeout_I = JNIEnv.GetMethodID (class_ref, "setSetupLockTimeout", "(I)V");

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setSetupLockTimeout_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSetupLockTimeout", "(I)V"), __args);
			}
		}

		static Delegate cb_getSetupLockTimeout;
#pragma warning disable 0169
		static Delegate GetGetSetupLockTimeoutHandler ()
		{
			if (cb_getSetupLockTimeout == null)
				cb_getSetupLockTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSetupLockTimeout);
			return cb_getSetupLockTimeout;
		}

		static int n_GetSetupLockTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetupLockTimeout;
		}
#pragma warning restore 0169

		static Delegate cb_setSetupLockTimeout_I;
#pragma warning disable 0169
		static Delegate GetSetSetupLockTimeout_IHandler ()
		{
			if (cb_setSetupLockTimeout_I == null)
				cb_setSetupLockTimeout_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSetupLockTimeout_I);
			return cb_setSetupLockTimeout_I;
		}

		static void n_SetSetupLockTimeout_I (IntPtr jnienv, IntPtr native__this, int timeout)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetupLockTimeout = timeout;
		}
#pragma warning restore 0169

		static IntPtr id_getSetupOpFlags;
		static IntPtr id_setSetupOpFlags_I;
		public virtual unsafe int SetupOpFlags {
			[global::Android.Runtime.Register ("getSetupOpFlags", "()I", "GetGetSetupOpFlagsHandler")]
			get {
				if (id_getSetupOpFlags == IntPtr.Zero)
					id_getSetupOpFlags = JNIEnv.GetMethodID (class_ref, "getSetupOpFlags", "()I");

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getSetupOpFlags);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSetupOpFlags", "()I"));
			}
			[global::Android.Runtime.Register ("setSetupOpFlags", "(I)V", "GetSetSetupOpFlags_IHandler")]
			set {
				if (id_setSetupOpFlags_I == IntPtr.Zero)
					id_setSetupOpFlags_I = JNIEnv.GetMethodID (class_ref, "setSetupOpFlags", "(I)V");

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setSetupOpFlags_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSetupOpFlags", "(I)V"), __args);
			}
		}

		static Delegate cb_getSetupOpFlags;
#pragma warning disable 0169
		static Delegate GetGetSetupOpFlagsHandler ()
		{
			if (cb_getSetupOpFlags == null)
				cb_getSetupOpFlags = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSetupOpFlags);
			return cb_getSetupOpFlags;
		}

		static int n_GetSetupOpFlags (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetupOpFlags;
		}
#pragma warning restore 0169

		static Delegate cb_setSetupOpFlags_I;
#pragma warning disable 0169
		static Delegate GetSetSetupOpFlags_IHandler ()
		{
			if (cb_setSetupOpFlags_I == null)
				cb_setSetupOpFlags_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSetupOpFlags_I);
			return cb_setSetupOpFlags_I;
		}

		static void n_SetSetupOpFlags_I (IntPtr jnienv, IntPtr native__this, int opFlags)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetupOpFlags = opFlags;
		}
#pragma warning restore 0169

		static IntPtr id_getSetupReadRssiFilter;
		static IntPtr id_setSetupReadRssiFilter_Lcom_soltalin_nurapi_RssiFilter_;
		public virtual unsafe global::Com.Soltalin.Nurapi.RssiFilter SetupReadRssiFilter {
			[global::Android.Runtime.Register ("getSetupReadRssiFilter", "()Lcom/soltalin/nurapi/RssiFilter;", "GetGetSetupReadRssiFilterHandler")]
			get {
				if (id_getSetupReadRssiFilter == IntPtr.Zero)
					id_getSetupReadRssiFilter = JNIEnv.GetMethodID (class_ref, "getSetupReadRssiFilter", "()Lcom/soltalin/nurapi/RssiFilter;");

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.RssiFilter> (JNIEnv.CallObjectMethod  (Handle, id_getSetupReadRssiFilter), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.RssiFilter> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSetupReadRssiFilter", "()Lcom/soltalin/nurapi/RssiFilter;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setSetupReadRssiFilter", "(Lcom/soltalin/nurapi/RssiFilter;)V", "GetSetSetupReadRssiFilter_Lcom_soltalin_nurapi_RssiFilter_Handler")]
			set {
				if (id_setSetupReadRssiFilter_Lcom_soltalin_nurapi_RssiFilter_ == IntPtr.Zero)
					id_setSetupReadRssiFilter_Lcom_soltalin_nurapi_RssiFilter_ = JNIEnv.GetMethodID (class_ref, "setSetupReadRssiFilter", "(Lcom/soltalin/nurapi/RssiFilter;)V");

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setSetupReadRssiFilter_Lcom_soltalin_nurapi_RssiFilter_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSetupReadRssiFilter", "(Lcom/soltalin/nurapi/RssiFilter;)V"), __args);
			}
		}

		static Delegate cb_getSetupReadRssiFilter;
#pragma warning disable 0169
		static Delegate GetGetSetupReadRssiFilterHandler ()
		{
			if (cb_getSetupReadRssiFilter == null)
				cb_getSetupReadRssiFilter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSetupReadRssiFilter);
			return cb_getSetupReadRssiFilter;
		}

		static IntPtr n_GetSetupReadRssiFilter (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetupReadRssiFilter);
		}
#pragma warning restore 0169

		static Delegate cb_setSetupReadRssiFilter_Lcom_soltalin_nurapi_RssiFilter_;
#pragma warning disable 0169
		static Delegate GetSetSetupReadRssiFilter_Lcom_soltalin_nurapi_RssiFilter_Handler ()
		{
			if (cb_setSetupReadRssiFilter_Lcom_soltalin_nurapi_RssiFilter_ == null)
				cb_setSetupReadRssiFilter_Lcom_soltalin_nurapi_RssiFilter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSetupReadRssiFilter_Lcom_soltalin_nurapi_RssiFilter_);
			return cb_setSetupReadRssiFilter_Lcom_soltalin_nurapi_RssiFilter_;
		}

		static void n_SetSetupReadRssiFilter_Lcom_soltalin_nurapi_RssiFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_readRssiFilter)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Soltalin.Nurapi.RssiFilter readRssiFilter = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.RssiFilter> (native_readRssiFilter, JniHandleOwnership.DoNotTransfer);
			__this.SetupReadRssiFilter = readRssiFilter;
		}
#pragma warning restore 0169

		static IntPtr id_getSetupReadTimeout;
		static IntPtr id_setSetupReadTimeout_I;
		public virtual unsafe int SetupReadTimeout {
			[global::Android.Runtime.Register ("getSetupReadTimeout", "()I", "GetGetSetupReadTimeoutHandler")]
			get {
				if (id_getSetupReadTimeout == IntPtr.Zero)
					id_getSetupReadTimeout = JNIEnv.GetMethodID (class_ref, "getSetupReadTimeout", "()I");

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getSetupReadTimeout);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSetupReadTimeout", "()I"));
			}
			[global::Android.Runtime.Register ("setSetupReadTimeout", "(I)V", "GetSetSetupReadTimeout_IHandler")]
			set {
				if (id_setSetupReadTimeout_I == IntPtr.Zero)
					id_setSetupReadTimeout_I = JNIEnv.GetMethodID (class_ref, "setSetupReadTimeout", "(I)V");

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setSetupReadTimeout_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSetupReadTimeout", "(I)V"), __args);
			}
		}

		static Delegate cb_getSetupReadTimeout;
#pragma warning disable 0169
		static Delegate GetGetSetupReadTimeoutHandler ()
		{
			if (cb_getSetupReadTimeout == null)
				cb_getSetupReadTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSetupReadTimeout);
			return cb_getSetupReadTimeout;
		}

		static int n_GetSetupReadTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetupReadTimeout;
		}
#pragma warning restore 0169

		static Delegate cb_setSetupReadTimeout_I;
#pragma warning disable 0169
		static Delegate GetSetSetupReadTimeout_IHandler ()
		{
			if (cb_setSetupReadTimeout_I == null)
				cb_setSetupReadTimeout_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSetupReadTimeout_I);
			return cb_setSetupReadTimeout_I;
		}
#pragma warning restore 0169
	}
}
