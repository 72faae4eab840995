using System;
using Android.Runtime;
using Java.Lang;
using Java.Util;

namespace Com.Soltalin.Nurapi
{
#if NURAPI_REPEAT
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurApi", DoNotGenerateAcw=true)]
#endif
	public partial class NurApi : global::Java.Lang.Object {

		static void n_SetSetupReadTimeout_I (IntPtr jnienv, IntPtr native__this, int timeout)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetupReadTimeout = timeout;
		}

#if NURAPI_REPEAT
		public virtual unsafe int SetupReadTimeout
		{
			[global::Android.Runtime.Register("getSetupReadTimeout", "()I", "GetGetSetupReadTimeoutHandler")]
			get
			{
				if (id_getSetupReadTimeout == IntPtr.Zero)
					id_getSetupReadTimeout = JNIEnv.GetMethodID (class_ref, "getSetupReadTimeout", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getSetupReadTimeout);
				else
					return JNIEnv.CallNonvirtualIntMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSetupReadTimeout", "()I"));
			}
			[global::Android.Runtime.Register("setSetupReadTimeout", "(I)V", "GetSetSetupReadTimeout_IHandler")]
			set
			{
				if (id_setSetupReadTimeout_I == IntPtr.Zero)
					id_setSetupReadTimeout_I = JNIEnv.GetMethodID (class_ref, "setSetupReadTimeout", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setSetupReadTimeout_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSetupReadTimeout", "(I)V"), __args);
			}
		}
#endif

		public virtual unsafe int SetupRegionId
		{
			[global::Android.Runtime.Register("getSetupRegionId", "()I", "GetGetSetupRegionIdHandler")]
			get
			{
				if (id_getSetupRegionId == IntPtr.Zero)
					id_getSetupRegionId = JNIEnv.GetMethodID (class_ref, "getSetupRegionId", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getSetupRegionId);
				else
					return JNIEnv.CallNonvirtualIntMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSetupRegionId", "()I"));
			}
			[global::Android.Runtime.Register("setSetupRegionId", "(I)V", "GetSetSetupRegionId_IHandler")]
			set
			{
				if (id_setSetupRegionId_I == IntPtr.Zero)
					id_setSetupRegionId_I = JNIEnv.GetMethodID (class_ref, "setSetupRegionId", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setSetupRegionId_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSetupRegionId", "(I)V"), __args);
			}
		}

		static System.Delegate GetGetSetupRegionIdHandler ()
		{
			if (cb_getSetupRegionId == null)
				cb_getSetupRegionId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSetupRegionId);
			return cb_getSetupRegionId;
		}

		static int n_GetSetupRegionId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetupRegionId;
		}

		static void n_SetSetupRegionId_I (IntPtr jnienv, IntPtr native__this, int regionId)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetupRegionId = regionId;
		}

		static System.Delegate GetSetSetupRegionId_IHandler ()
		{
			if (cb_setSetupRegionId_I == null)
				cb_setSetupRegionId_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSetupRegionId_I);
			return cb_setSetupRegionId_I;
		}

		public virtual unsafe int SetupRxDecoding
		{
			[global::Android.Runtime.Register("getSetupRxDecoding", "()I", "GetGetSetupRxDecodingHandler")]
			get
			{
				if (id_getSetupRxDecoding == IntPtr.Zero)
					id_getSetupRxDecoding = JNIEnv.GetMethodID (class_ref, "getSetupRxDecoding", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getSetupRxDecoding);
				else
					return JNIEnv.CallNonvirtualIntMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSetupRxDecoding", "()I"));
			}
			[global::Android.Runtime.Register("setSetupRxDecoding", "(I)V", "GetSetSetupRxDecoding_IHandler")]
			set
			{
				if (id_setSetupRxDecoding_I == IntPtr.Zero)
					id_setSetupRxDecoding_I = JNIEnv.GetMethodID (class_ref, "setSetupRxDecoding", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setSetupRxDecoding_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSetupRxDecoding", "(I)V"), __args);
			}
		}

		static System.Delegate GetGetSetupRxDecodingHandler ()
		{
			if (cb_getSetupRxDecoding == null)
				cb_getSetupRxDecoding = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSetupRxDecoding);
			return cb_getSetupRxDecoding;
		}

		static int n_GetSetupRxDecoding (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetupRxDecoding;
		}

		static void n_SetSetupRxDecoding_I (IntPtr jnienv, IntPtr native__this, int rxDecoding)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetupRxDecoding = rxDecoding;
		}

		static System.Delegate GetSetSetupRxDecoding_IHandler ()
		{
			if (cb_setSetupRxDecoding_I == null)
				cb_setSetupRxDecoding_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSetupRxDecoding_I);
			return cb_setSetupRxDecoding_I;
		}

		public virtual unsafe int SetupRxSensitivity
		{
			[global::Android.Runtime.Register("getSetupRxSensitivity", "()I", "GetGetSetupRxSensitivityHandler")]
			get
			{
				if (id_getSetupRxSensitivity == IntPtr.Zero)
					id_getSetupRxSensitivity = JNIEnv.GetMethodID (class_ref, "getSetupRxSensitivity", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getSetupRxSensitivity);
				else
					return JNIEnv.CallNonvirtualIntMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSetupRxSensitivity", "()I"));
			}
			[global::Android.Runtime.Register("setSetupRxSensitivity", "(I)V", "GetSetSetupRxSensitivity_IHandler")]
			set
			{
				if (id_setSetupRxSensitivity_I == IntPtr.Zero)
					id_setSetupRxSensitivity_I = JNIEnv.GetMethodID (class_ref, "setSetupRxSensitivity", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setSetupRxSensitivity_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSetupRxSensitivity", "(I)V"), __args);
			}
		}

		static System.Delegate GetGetSetupRxSensitivityHandler ()
		{
			if (cb_getSetupRxSensitivity == null)
				cb_getSetupRxSensitivity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSetupRxSensitivity);
			return cb_getSetupRxSensitivity;
		}

		static int n_GetSetupRxSensitivity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetupRxSensitivity;
		}

		static void n_SetSetupRxSensitivity_I (IntPtr jnienv, IntPtr native__this, int rxSens)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetupRxSensitivity = rxSens;
		}

		static System.Delegate GetSetSetupRxSensitivity_IHandler ()
		{
			if (cb_setSetupRxSensitivity_I == null)
				cb_setSetupRxSensitivity_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSetupRxSensitivity_I);
			return cb_setSetupRxSensitivity_I;
		}

		public virtual unsafe int SetupScanSingleTriggerTimeout
		{
			[global::Android.Runtime.Register("getSetupScanSingleTriggerTimeout", "()I", "GetGetSetupScanSingleTriggerTimeoutHandler")]
			get
			{
				if (id_getSetupScanSingleTriggerTimeout == IntPtr.Zero)
					id_getSetupScanSingleTriggerTimeout = JNIEnv.GetMethodID (class_ref, "getSetupScanSingleTriggerTimeout", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getSetupScanSingleTriggerTimeout);
				else
					return JNIEnv.CallNonvirtualIntMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSetupScanSingleTriggerTimeout", "()I"));
			}
			[global::Android.Runtime.Register("setSetupScanSingleTriggerTimeout", "(I)V", "GetSetSetupScanSingleTriggerTimeout_IHandler")]
			set
			{
				if (id_setSetupScanSingleTriggerTimeout_I == IntPtr.Zero)
					id_setSetupScanSingleTriggerTimeout_I = JNIEnv.GetMethodID (class_ref, "setSetupScanSingleTriggerTimeout", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setSetupScanSingleTriggerTimeout_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSetupScanSingleTriggerTimeout", "(I)V"), __args);
			}
		}

		static System.Delegate GetGetSetupScanSingleTriggerTimeoutHandler ()
		{
			if (cb_getSetupScanSingleTriggerTimeout == null)
				cb_getSetupScanSingleTriggerTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSetupScanSingleTriggerTimeout);
			return cb_getSetupScanSingleTriggerTimeout;
		}

		static int n_GetSetupScanSingleTriggerTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetupScanSingleTriggerTimeout;
		}

		static void n_SetSetupScanSingleTriggerTimeout_I (IntPtr jnienv, IntPtr native__this, int scanSingleTriggerTimeout)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetupScanSingleTriggerTimeout = scanSingleTriggerTimeout;
		}

		static System.Delegate GetSetSetupScanSingleTriggerTimeout_IHandler ()
		{
			if (cb_setSetupScanSingleTriggerTimeout_I == null)
				cb_setSetupScanSingleTriggerTimeout_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSetupScanSingleTriggerTimeout_I);
			return cb_setSetupScanSingleTriggerTimeout_I;
		}

		public virtual unsafe int SetupSelectedAntenna
		{
			[global::Android.Runtime.Register("getSetupSelectedAntenna", "()I", "GetGetSetupSelectedAntennaHandler")]
			get
			{
				if (id_getSetupSelectedAntenna == IntPtr.Zero)
					id_getSetupSelectedAntenna = JNIEnv.GetMethodID (class_ref, "getSetupSelectedAntenna", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getSetupSelectedAntenna);
				else
					return JNIEnv.CallNonvirtualIntMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSetupSelectedAntenna", "()I"));
			}
			[global::Android.Runtime.Register("setSetupSelectedAntenna", "(I)V", "GetSetSetupSelectedAntenna_IHandler")]
			set
			{
				if (id_setSetupSelectedAntenna_I == IntPtr.Zero)
					id_setSetupSelectedAntenna_I = JNIEnv.GetMethodID (class_ref, "setSetupSelectedAntenna", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setSetupSelectedAntenna_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSetupSelectedAntenna", "(I)V"), __args);
			}
		}

		static System.Delegate GetGetSetupSelectedAntennaHandler ()
		{
			if (cb_getSetupSelectedAntenna == null)
				cb_getSetupSelectedAntenna = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSetupSelectedAntenna);
			return cb_getSetupSelectedAntenna;
		}

		static int n_GetSetupSelectedAntenna (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetupSelectedAntenna;
		}

		static void n_SetSetupSelectedAntenna_I (IntPtr jnienv, IntPtr native__this, int selectedAntenna)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetupSelectedAntenna = selectedAntenna;
		}

		static System.Delegate GetSetSetupSelectedAntenna_IHandler ()
		{
			if (cb_setSetupSelectedAntenna_I == null)
				cb_setSetupSelectedAntenna_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSetupSelectedAntenna_I);
			return cb_setSetupSelectedAntenna_I;
		}

		public virtual unsafe int SetupTxLevel
		{
			[global::Android.Runtime.Register("getSetupTxLevel", "()I", "GetGetSetupTxLevelHandler")]
			get
			{
				if (id_getSetupTxLevel == IntPtr.Zero)
					id_getSetupTxLevel = JNIEnv.GetMethodID (class_ref, "getSetupTxLevel", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getSetupTxLevel);
				else
					return JNIEnv.CallNonvirtualIntMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSetupTxLevel", "()I"));
			}
			[global::Android.Runtime.Register("setSetupTxLevel", "(I)V", "GetSetSetupTxLevel_IHandler")]
			set
			{
				if (id_setSetupTxLevel_I == IntPtr.Zero)
					id_setSetupTxLevel_I = JNIEnv.GetMethodID (class_ref, "setSetupTxLevel", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setSetupTxLevel_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSetupTxLevel", "(I)V"), __args);
			}
		}

		static System.Delegate GetGetSetupTxLevelHandler ()
		{
			if (cb_getSetupTxLevel == null)
				cb_getSetupTxLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSetupTxLevel);
			return cb_getSetupTxLevel;
		}

		static int n_GetSetupTxLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetupTxLevel;
		}

		static void n_SetSetupTxLevel_I (IntPtr jnienv, IntPtr native__this, int txLevel)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetupTxLevel = txLevel;
		}

		static System.Delegate GetSetSetupTxLevel_IHandler ()
		{
			if (cb_setSetupTxLevel_I == null)
				cb_setSetupTxLevel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSetupTxLevel_I);
			return cb_setSetupTxLevel_I;
		}

		public virtual unsafe int SetupTxModulation
		{
			[global::Android.Runtime.Register("getSetupTxModulation", "()I", "GetGetSetupTxModulationHandler")]
			get
			{
				if (id_getSetupTxModulation == IntPtr.Zero)
					id_getSetupTxModulation = JNIEnv.GetMethodID (class_ref, "getSetupTxModulation", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getSetupTxModulation);
				else
					return JNIEnv.CallNonvirtualIntMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSetupTxModulation", "()I"));
			}
			[global::Android.Runtime.Register("setSetupTxModulation", "(I)V", "GetSetSetupTxModulation_IHandler")]
			set
			{
				if (id_setSetupTxModulation_I == IntPtr.Zero)
					id_setSetupTxModulation_I = JNIEnv.GetMethodID (class_ref, "setSetupTxModulation", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setSetupTxModulation_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSetupTxModulation", "(I)V"), __args);
			}
		}

		static System.Delegate GetGetSetupTxModulationHandler ()
		{
			if (cb_getSetupTxModulation == null)
				cb_getSetupTxModulation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSetupTxModulation);
			return cb_getSetupTxModulation;
		}

		static int n_GetSetupTxModulation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetupTxModulation;
		}

		static void n_SetSetupTxModulation_I (IntPtr jnienv, IntPtr native__this, int txModulation)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetupTxModulation = txModulation;
		}

		static System.Delegate GetSetSetupTxModulation_IHandler ()
		{
			if (cb_setSetupTxModulation_I == null)
				cb_setSetupTxModulation_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSetupTxModulation_I);
			return cb_setSetupTxModulation_I;
		}

		public virtual unsafe global::Com.Soltalin.Nurapi.RssiFilter SetupWriteRssiFilter
		{
			[global::Android.Runtime.Register("getSetupWriteRssiFilter", "()Lcom/soltalin/nurapi/RssiFilter;", "GetGetSetupWriteRssiFilterHandler")]
			get
			{
				if (id_getSetupWriteRssiFilter == IntPtr.Zero)
					id_getSetupWriteRssiFilter = JNIEnv.GetMethodID (class_ref, "getSetupWriteRssiFilter", "()Lcom/soltalin/nurapi/RssiFilter;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.RssiFilter> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getSetupWriteRssiFilter), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.RssiFilter> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSetupWriteRssiFilter", "()Lcom/soltalin/nurapi/RssiFilter;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register("setSetupWriteRssiFilter", "(Lcom/soltalin/nurapi/RssiFilter;)V", "GetSetSetupWriteRssiFilter_Lcom_soltalin_nurapi_RssiFilter_Handler")]
			set
			{
				if (id_setSetupWriteRssiFilter_Lcom_soltalin_nurapi_RssiFilter_ == IntPtr.Zero)
					id_setSetupWriteRssiFilter_Lcom_soltalin_nurapi_RssiFilter_ = JNIEnv.GetMethodID (class_ref, "setSetupWriteRssiFilter", "(Lcom/soltalin/nurapi/RssiFilter;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setSetupWriteRssiFilter_Lcom_soltalin_nurapi_RssiFilter_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSetupWriteRssiFilter", "(Lcom/soltalin/nurapi/RssiFilter;)V"), __args);
			}
		}

		static System.Delegate GetGetSetupWriteRssiFilterHandler ()
		{
			if (cb_getSetupWriteRssiFilter == null)
				cb_getSetupWriteRssiFilter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSetupWriteRssiFilter);
			return cb_getSetupWriteRssiFilter;
		}

		static IntPtr n_GetSetupWriteRssiFilter (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetupWriteRssiFilter);
		}

		static void n_SetSetupWriteRssiFilter_Lcom_soltalin_nurapi_RssiFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_writeRssiFilter)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Soltalin.Nurapi.RssiFilter writeRssiFilter = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.RssiFilter> (native_writeRssiFilter, JniHandleOwnership.DoNotTransfer);
			__this.SetupWriteRssiFilter = writeRssiFilter;
		}

		static System.Delegate GetSetSetupWriteRssiFilter_Lcom_soltalin_nurapi_RssiFilter_Handler ()
		{
			if (cb_setSetupWriteRssiFilter_Lcom_soltalin_nurapi_RssiFilter_ == null)
				cb_setSetupWriteRssiFilter_Lcom_soltalin_nurapi_RssiFilter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSetupWriteRssiFilter_Lcom_soltalin_nurapi_RssiFilter_);
			return cb_setSetupWriteRssiFilter_Lcom_soltalin_nurapi_RssiFilter_;
		}

		public virtual unsafe int SetupWriteTimeout
		{
			[global::Android.Runtime.Register("getSetupWriteTimeout", "()I", "GetGetSetupWriteTimeoutHandler")]
			get
			{
				if (id_getSetupWriteTimeout == IntPtr.Zero)
					id_getSetupWriteTimeout = JNIEnv.GetMethodID (class_ref, "getSetupWriteTimeout", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getSetupWriteTimeout);
				else
					return JNIEnv.CallNonvirtualIntMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSetupWriteTimeout", "()I"));
			}
			[global::Android.Runtime.Register("setSetupWriteTimeout", "(I)V", "GetSetSetupWriteTimeout_IHandler")]
			set
			{
				if (id_setSetupWriteTimeout_I == IntPtr.Zero)
					id_setSetupWriteTimeout_I = JNIEnv.GetMethodID (class_ref, "setSetupWriteTimeout", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setSetupWriteTimeout_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSetupWriteTimeout", "(I)V"), __args);
			}
		}

		static System.Delegate GetGetSetupWriteTimeoutHandler ()
		{
			if (cb_getSetupWriteTimeout == null)
				cb_getSetupWriteTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSetupWriteTimeout);
			return cb_getSetupWriteTimeout;
		}

		static int n_GetSetupWriteTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetupWriteTimeout;
		}

		static void n_SetSetupWriteTimeout_I (IntPtr jnienv, IntPtr native__this, int timeout)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetupWriteTimeout = timeout;
		}

		static System.Delegate GetSetSetupWriteTimeout_IHandler ()
		{
			if (cb_setSetupWriteTimeout_I == null)
				cb_setSetupWriteTimeout_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSetupWriteTimeout_I);
			return cb_setSetupWriteTimeout_I;
		}
	}
}
