using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi
{
#if NURAPI_REPEAT
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']"
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurApi", DoNotGenerateAcw=true)]
#endif
	public partial class NurApi : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getReaderInfo' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getReaderInfo", "()Lcom/soltalin/nurapi/NurRespReaderInfo;", "GetGetReaderInfoHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurRespReaderInfo ReaderInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getReaderInfo' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getReaderInfo", "()Lcom/soltalin/nurapi/NurRespReaderInfo;", "GetGetReaderInfoHandler")]
			get {
				if (id_getReaderInfo == IntPtr.Zero)
					id_getReaderInfo = JNIEnv.GetMethodID (class_ref, "getReaderInfo", "()Lcom/soltalin/nurapi/NurRespReaderInfo;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespReaderInfo> (JNIEnv.CallObjectMethod (Handle, id_getReaderInfo), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespReaderInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReaderInfo", "()Lcom/soltalin/nurapi/NurRespReaderInfo;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getReflectedPower;
#pragma warning disable 0169
		static Delegate GetGetReflectedPowerHandler ()
		{
			if (cb_getReflectedPower == null)
				cb_getReflectedPower = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReflectedPower);
			return cb_getReflectedPower;
		}

		static IntPtr n_GetReflectedPower (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReflectedPower);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getReflectedPower' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getReflectedPower", "()Lcom/soltalin/nurapi/ReflectedPower;", "GetGetReflectedPowerHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.ReflectedPower ReflectedPower {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getReflectedPower' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getReflectedPower", "()Lcom/soltalin/nurapi/ReflectedPower;", "GetGetReflectedPowerHandler")]
			get {
				if (id_getReflectedPower == IntPtr.Zero)
					id_getReflectedPower = JNIEnv.GetMethodID (class_ref, "getReflectedPower", "()Lcom/soltalin/nurapi/ReflectedPower;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.ReflectedPower> (JNIEnv.CallObjectMethod (Handle, id_getReflectedPower), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.ReflectedPower> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReflectedPower", "()Lcom/soltalin/nurapi/ReflectedPower;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getReflectedPowerF;
#pragma warning disable 0169
		static Delegate GetGetReflectedPowerFHandler ()
		{
			if (cb_getReflectedPowerF == null)
				cb_getReflectedPowerF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetReflectedPowerF);
			return cb_getReflectedPowerF;
		}

		static float n_GetReflectedPowerF (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReflectedPowerF;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getReflectedPowerF' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getReflectedPowerF", "()F", "GetGetReflectedPowerFHandler")]
		public virtual unsafe float ReflectedPowerF {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getReflectedPowerF' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getReflectedPowerF", "()F", "GetGetReflectedPowerFHandler")]
			get {
				if (id_getReflectedPowerF == IntPtr.Zero)
					id_getReflectedPowerF = JNIEnv.GetMethodID (class_ref, "getReflectedPowerF", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod (Handle, id_getReflectedPowerF);
				else
					return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReflectedPowerF", "()F"));
			}
		}

		static Delegate cb_getRegionInfo;
#pragma warning disable 0169
		static Delegate GetGetRegionInfoHandler ()
		{
			if (cb_getRegionInfo == null)
				cb_getRegionInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRegionInfo);
			return cb_getRegionInfo;
		}

		static IntPtr n_GetRegionInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RegionInfo);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getRegionInfo' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getRegionInfo", "()Lcom/soltalin/nurapi/NurRespRegionInfo;", "GetGetRegionInfoHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurRespRegionInfo RegionInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getRegionInfo' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRegionInfo", "()Lcom/soltalin/nurapi/NurRespRegionInfo;", "GetGetRegionInfoHandler")]
			get {
				if (id_getRegionInfo == IntPtr.Zero)
					id_getRegionInfo = JNIEnv.GetMethodID (class_ref, "getRegionInfo", "()Lcom/soltalin/nurapi/NurRespRegionInfo;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespRegionInfo> (JNIEnv.CallObjectMethod (Handle, id_getRegionInfo), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespRegionInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRegionInfo", "()Lcom/soltalin/nurapi/NurRespRegionInfo;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSensors;
#pragma warning disable 0169
		static Delegate GetGetSensorsHandler ()
		{
			if (cb_getSensors == null)
				cb_getSensors = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSensors);
			return cb_getSensors;
		}

		static IntPtr n_GetSensors (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Sensors);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getSensors' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getSensors", "()Lcom/soltalin/nurapi/NurSensors;", "GetGetSensorsHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurSensors Sensors {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getSensors' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSensors", "()Lcom/soltalin/nurapi/NurSensors;", "GetGetSensorsHandler")]
			get {
				if (id_getSensors == IntPtr.Zero)
					id_getSensors = JNIEnv.GetMethodID (class_ref, "getSensors", "()Lcom/soltalin/nurapi/NurSensors;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurSensors> (JNIEnv.CallObjectMethod (Handle, id_getSensors), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurSensors> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSensors", "()Lcom/soltalin/nurapi/NurSensors;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSetupAntennaMask;
#pragma warning disable 0169
		static Delegate GetGetSetupAntennaMaskHandler ()
		{
			if (cb_getSetupAntennaMask == null)
				cb_getSetupAntennaMask = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSetupAntennaMask);
			return cb_getSetupAntennaMask;
		}

		static int n_GetSetupAntennaMask (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetupAntennaMask;
		}
#pragma warning restore 0169

		static Delegate cb_setSetupAntennaMask_I;
#pragma warning disable 0169
		static Delegate GetSetSetupAntennaMask_IHandler ()
		{
			if (cb_setSetupAntennaMask_I == null)
				cb_setSetupAntennaMask_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSetupAntennaMask_I);
			return cb_setSetupAntennaMask_I;
		}

		static void n_SetSetupAntennaMask_I (IntPtr jnienv, IntPtr native__this, int antennaMask)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetupAntennaMask = antennaMask;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getSetupAntennaMask' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getSetupAntennaMask", "()I", "GetGetSetupAntennaMaskHandler")]
		public virtual unsafe int SetupAntennaMask {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getSetupAntennaMask' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSetupAntennaMask", "()I", "GetGetSetupAntennaMaskHandler")]
			get {
				if (id_getSetupAntennaMask == IntPtr.Zero)
					id_getSetupAntennaMask = JNIEnv.GetMethodID (class_ref, "getSetupAntennaMask", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getSetupAntennaMask);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSetupAntennaMask", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setSetupAntennaMask' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setSetupAntennaMask", "(I)V", "GetSetSetupAntennaMask_IHandler")]
			set {
				if (id_setSetupAntennaMask_I == IntPtr.Zero)
					id_setSetupAntennaMask_I = JNIEnv.GetMethodID (class_ref, "setSetupAntennaMask", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSetupAntennaMask_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSetupAntennaMask", "(I)V"), __args);
			}
		}

		static Delegate cb_getSetupAntennaMaskEx;
#pragma warning disable 0169
		static Delegate GetGetSetupAntennaMaskExHandler ()
		{
			if (cb_getSetupAntennaMaskEx == null)
				cb_getSetupAntennaMaskEx = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSetupAntennaMaskEx);
			return cb_getSetupAntennaMaskEx;
		}

		static int n_GetSetupAntennaMaskEx (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetupAntennaMaskEx;
		}
#pragma warning restore 0169

		static Delegate cb_setSetupAntennaMaskEx_I;
#pragma warning disable 0169
		static Delegate GetSetSetupAntennaMaskEx_IHandler ()
		{
			if (cb_setSetupAntennaMaskEx_I == null)
				cb_setSetupAntennaMaskEx_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSetupAntennaMaskEx_I);
			return cb_setSetupAntennaMaskEx_I;
		}

		static void n_SetSetupAntennaMaskEx_I (IntPtr jnienv, IntPtr native__this, int antennaMaskEx)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetupAntennaMaskEx = antennaMaskEx;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getSetupAntennaMaskEx' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getSetupAntennaMaskEx", "()I", "GetGetSetupAntennaMaskExHandler")]
		public virtual unsafe int SetupAntennaMaskEx {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getSetupAntennaMaskEx' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSetupAntennaMaskEx", "()I", "GetGetSetupAntennaMaskExHandler")]
			get {
				if (id_getSetupAntennaMaskEx == IntPtr.Zero)
					id_getSetupAntennaMaskEx = JNIEnv.GetMethodID (class_ref, "getSetupAntennaMaskEx", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getSetupAntennaMaskEx);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSetupAntennaMaskEx", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setSetupAntennaMaskEx' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setSetupAntennaMaskEx", "(I)V", "GetSetSetupAntennaMaskEx_IHandler")]
			set {
				if (id_setSetupAntennaMaskEx_I == IntPtr.Zero)
					id_setSetupAntennaMaskEx_I = JNIEnv.GetMethodID (class_ref, "setSetupAntennaMaskEx", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSetupAntennaMaskEx_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSetupAntennaMaskEx", "(I)V"), __args);
			}
		}

		static Delegate cb_getSetupAutoPeriod;
#pragma warning disable 0169
		static Delegate GetGetSetupAutoPeriodHandler ()
		{
			if (cb_getSetupAutoPeriod == null)
				cb_getSetupAutoPeriod = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSetupAutoPeriod);
			return cb_getSetupAutoPeriod;
		}

		static int n_GetSetupAutoPeriod (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetupAutoPeriod;
		}
#pragma warning restore 0169

		static Delegate cb_setSetupAutoPeriod_I;
#pragma warning disable 0169
		static Delegate GetSetSetupAutoPeriod_IHandler ()
		{
			if (cb_setSetupAutoPeriod_I == null)
				cb_setSetupAutoPeriod_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSetupAutoPeriod_I);
			return cb_setSetupAutoPeriod_I;
		}

		static void n_SetSetupAutoPeriod_I (IntPtr jnienv, IntPtr native__this, int autoSetup)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetupAutoPeriod = autoSetup;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getSetupAutoPeriod' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getSetupAutoPeriod", "()I", "GetGetSetupAutoPeriodHandler")]
		public virtual unsafe int SetupAutoPeriod {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getSetupAutoPeriod' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSetupAutoPeriod", "()I", "GetGetSetupAutoPeriodHandler")]
			get {
				if (id_getSetupAutoPeriod == IntPtr.Zero)
					id_getSetupAutoPeriod = JNIEnv.GetMethodID (class_ref, "getSetupAutoPeriod", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getSetupAutoPeriod);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSetupAutoPeriod", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setSetupAutoPeriod' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setSetupAutoPeriod", "(I)V", "GetSetSetupAutoPeriod_IHandler")]
			set {
				if (id_setSetupAutoPeriod_I == IntPtr.Zero)
					id_setSetupAutoPeriod_I = JNIEnv.GetMethodID (class_ref, "setSetupAutoPeriod", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSetupAutoPeriod_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSetupAutoPeriod", "(I)V"), __args);
			}
		}

		static Delegate cb_getSetupAutotune;
#pragma warning disable 0169
		static Delegate GetGetSetupAutotuneHandler ()
		{
			if (cb_getSetupAutotune == null)
				cb_getSetupAutotune = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSetupAutotune);
			return cb_getSetupAutotune;
		}

		static IntPtr n_GetSetupAutotune (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetupAutotune);
		}
#pragma warning restore 0169

		static Delegate cb_setSetupAutotune_Lcom_soltalin_nurapi_AutotuneSetup_;
#pragma warning disable 0169
		static Delegate GetSetSetupAutotune_Lcom_soltalin_nurapi_AutotuneSetup_Handler ()
		{
			if (cb_setSetupAutotune_Lcom_soltalin_nurapi_AutotuneSetup_ == null)
				cb_setSetupAutotune_Lcom_soltalin_nurapi_AutotuneSetup_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSetupAutotune_Lcom_soltalin_nurapi_AutotuneSetup_);
			return cb_setSetupAutotune_Lcom_soltalin_nurapi_AutotuneSetup_;
		}

		static void n_SetSetupAutotune_Lcom_soltalin_nurapi_AutotuneSetup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_atSetup)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Soltalin.Nurapi.AutotuneSetup atSetup = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.AutotuneSetup> (native_atSetup, JniHandleOwnership.DoNotTransfer);
			__this.SetupAutotune = atSetup;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getSetupAutotune' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getSetupAutotune", "()Lcom/soltalin/nurapi/AutotuneSetup;", "GetGetSetupAutotuneHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.AutotuneSetup SetupAutotune {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getSetupAutotune' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSetupAutotune", "()Lcom/soltalin/nurapi/AutotuneSetup;", "GetGetSetupAutotuneHandler")]
			get {
				if (id_getSetupAutotune == IntPtr.Zero)
					id_getSetupAutotune = JNIEnv.GetMethodID (class_ref, "getSetupAutotune", "()Lcom/soltalin/nurapi/AutotuneSetup;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.AutotuneSetup> (JNIEnv.CallObjectMethod (Handle, id_getSetupAutotune), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.AutotuneSetup> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSetupAutotune", "()Lcom/soltalin/nurapi/AutotuneSetup;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setSetupAutotune' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.AutotuneSetup']]"
			[global::Android.Runtime.Register ("setSetupAutotune", "(Lcom/soltalin/nurapi/AutotuneSetup;)V", "GetSetSetupAutotune_Lcom_soltalin_nurapi_AutotuneSetup_Handler")]
			set {
				if (id_setSetupAutotune_Lcom_soltalin_nurapi_AutotuneSetup_ == IntPtr.Zero)
					id_setSetupAutotune_Lcom_soltalin_nurapi_AutotuneSetup_ = JNIEnv.GetMethodID (class_ref, "setSetupAutotune", "(Lcom/soltalin/nurapi/AutotuneSetup;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSetupAutotune_Lcom_soltalin_nurapi_AutotuneSetup_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSetupAutotune", "(Lcom/soltalin/nurapi/AutotuneSetup;)V"), __args);
			}
		}

		static Delegate cb_getSetupInventoryEpcLength;
#pragma warning disable 0169
		static Delegate GetGetSetupInventoryEpcLengthHandler ()
		{
			if (cb_getSetupInventoryEpcLength == null)
				cb_getSetupInventoryEpcLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSetupInventoryEpcLength);
			return cb_getSetupInventoryEpcLength;
		}

		static int n_GetSetupInventoryEpcLength (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetupInventoryEpcLength;
		}
#pragma warning restore 0169

		static Delegate cb_setSetupInventoryEpcLength_I;
#pragma warning disable 0169
		static Delegate GetSetSetupInventoryEpcLength_IHandler ()
		{
			if (cb_setSetupInventoryEpcLength_I == null)
				cb_setSetupInventoryEpcLength_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSetupInventoryEpcLength_I);
			return cb_setSetupInventoryEpcLength_I;
		}

		static void n_SetSetupInventoryEpcLength_I (IntPtr jnienv, IntPtr native__this, int inventoryEpcLength)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetupInventoryEpcLength = inventoryEpcLength;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getSetupInventoryEpcLength' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getSetupInventoryEpcLength", "()I", "GetGetSetupInventoryEpcLengthHandler")]
		public virtual unsafe int SetupInventoryEpcLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getSetupInventoryEpcLength' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSetupInventoryEpcLength", "()I", "GetGetSetupInventoryEpcLengthHandler")]
			get {
				if (id_getSetupInventoryEpcLength == IntPtr.Zero)
					id_getSetupInventoryEpcLength = JNIEnv.GetMethodID (class_ref, "getSetupInventoryEpcLength", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getSetupInventoryEpcLength);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSetupInventoryEpcLength", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setSetupInventoryEpcLength' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setSetupInventoryEpcLength", "(I)V", "GetSetSetupInventoryEpcLength_IHandler")]
			set {
				if (id_setSetupInventoryEpcLength_I == IntPtr.Zero)
					id_setSetupInventoryEpcLength_I = JNIEnv.GetMethodID (class_ref, "setSetupInventoryEpcLength", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSetupInventoryEpcLength_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSetupInventoryEpcLength", "(I)V"), __args);
			}
		}

		static Delegate cb_getSetupInventoryQ;
#pragma warning disable 0169
		static Delegate GetGetSetupInventoryQHandler ()
		{
			if (cb_getSetupInventoryQ == null)
				cb_getSetupInventoryQ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSetupInventoryQ);
			return cb_getSetupInventoryQ;
		}

		static int n_GetSetupInventoryQ (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetupInventoryQ;
		}
#pragma warning restore 0169

		static Delegate cb_setSetupInventoryQ_I;
#pragma warning disable 0169
		static Delegate GetSetSetupInventoryQ_IHandler ()
		{
			if (cb_setSetupInventoryQ_I == null)
				cb_setSetupInventoryQ_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSetupInventoryQ_I);
			return cb_setSetupInventoryQ_I;
		}

		static void n_SetSetupInventoryQ_I (IntPtr jnienv, IntPtr native__this, int inventoryQ)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetupInventoryQ = inventoryQ;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getSetupInventoryQ' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getSetupInventoryQ", "()I", "GetGetSetupInventoryQHandler")]
		public virtual unsafe int SetupInventoryQ {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getSetupInventoryQ' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSetupInventoryQ", "()I", "GetGetSetupInventoryQHandler")]
			get {
				if (id_getSetupInventoryQ == IntPtr.Zero)
					id_getSetupInventoryQ = JNIEnv.GetMethodID (class_ref, "getSetupInventoryQ", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getSetupInventoryQ);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSetupInventoryQ", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setSetupInventoryQ' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setSetupInventoryQ", "(I)V", "GetSetSetupInventoryQ_IHandler")]
			set {
				if (id_setSetupInventoryQ_I == IntPtr.Zero)
					id_setSetupInventoryQ_I = JNIEnv.GetMethodID (class_ref, "setSetupInventoryQ", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSetupInventoryQ_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSetupInventoryQ", "(I)V"), __args);
			}
		}

		static Delegate cb_getSetupInventoryRounds;
#pragma warning disable 0169
		static Delegate GetGetSetupInventoryRoundsHandler ()
		{
			if (cb_getSetupInventoryRounds == null)
				cb_getSetupInventoryRounds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSetupInventoryRounds);
			return cb_getSetupInventoryRounds;
		}

		static int n_GetSetupInventoryRounds (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetupInventoryRounds;
		}
#pragma warning restore 0169

		static Delegate cb_setSetupInventoryRounds_I;
#pragma warning disable 0169
		static Delegate GetSetSetupInventoryRounds_IHandler ()
		{
			if (cb_setSetupInventoryRounds_I == null)
				cb_setSetupInventoryRounds_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSetupInventoryRounds_I);
			return cb_setSetupInventoryRounds_I;
		}

		static void n_SetSetupInventoryRounds_I (IntPtr jnienv, IntPtr native__this, int inventoryRounds)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetupInventoryRounds = inventoryRounds;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getSetupInventoryRounds' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getSetupInventoryRounds", "()I", "GetGetSetupInventoryRoundsHandler")]
		public virtual unsafe int SetupInventoryRounds {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getSetupInventoryRounds' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSetupInventoryRounds", "()I", "GetGetSetupInventoryRoundsHandler")]
			get {
				if (id_getSetupInventoryRounds == IntPtr.Zero)
					id_getSetupInventoryRounds = JNIEnv.GetMethodID (class_ref, "getSetupInventoryRounds", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getSetupInventoryRounds);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSetupInventoryRounds", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setSetupInventoryRounds' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setSetupInventoryRounds", "(I)V", "GetSetSetupInventoryRounds_IHandler")]
			set {
				if (id_setSetupInventoryRounds_I == IntPtr.Zero)
					id_setSetupInventoryRounds_I = JNIEnv.GetMethodID (class_ref, "setSetupInventoryRounds", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSetupInventoryRounds_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSetupInventoryRounds", "(I)V"), __args);
			}
		}

		static Delegate cb_getSetupInventoryRssiFilter;
#pragma warning disable 0169
		static Delegate GetGetSetupInventoryRssiFilterHandler ()
		{
			if (cb_getSetupInventoryRssiFilter == null)
				cb_getSetupInventoryRssiFilter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSetupInventoryRssiFilter);
			return cb_getSetupInventoryRssiFilter;
		}
#pragma warning restore 0169
	}
}
