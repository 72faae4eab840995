using System;
using Android.Runtime;

using Java.Interop;
using Java.Lang;
using Java.Nio;

namespace Com.Soltalin.Nurapi
{
#if NURAPI_REPEAT
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']"
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurApi", DoNotGenerateAcw=true)]
#endif
	public partial class NurApi : global::Java.Lang.Object
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getStorage' and count(parameter)=0]"
		public unsafe virtual global::Com.Soltalin.Nurapi.NurTagStorage Storage {
			[Register ("getStorage", "()Lcom/soltalin/nurapi/NurTagStorage;", "GetGetStorageHandler")]
			get {
				const string __id = "getStorage.()Lcom/soltalin/nurapi/NurTagStorage;";

				if (id_getStorage == IntPtr.Zero)
					id_getStorage = JNIEnv.GetMethodID (class_ref, "getStorage", "()Lcom/soltalin/nurapi/NurTagStorage;");

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTagStorage> (JNIEnv.CallObjectMethod (Handle, id_getStorage), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTagStorage> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStorage", "()Lcom/soltalin/nurapi/NurTagStorage;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getStorage;
		static Delegate GetGetStorageHandler ()
		{
			if (cb_getStorage == null)
				cb_getStorage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStorage);
			return cb_getStorage;
		}

		static IntPtr n_GetStorage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Storage);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getSystemInfo' and count(parameter)=0]"
		public unsafe virtual global::Com.Soltalin.Nurapi.NurRespSystemInfo SystemInfo {
			[Register ("getSystemInfo", "()Lcom/soltalin/nurapi/NurRespSystemInfo;", "GetGetSystemInfoHandler")]
			get {
				const string __id = "getSystemInfo.()Lcom/soltalin/nurapi/NurRespSystemInfo;";

				if (id_getSystemInfo == IntPtr.Zero)
					id_getSystemInfo = JNIEnv.GetMethodID (class_ref, "getSystemInfo", "()Lcom/soltalin/nurapi/NurRespSystemInfo;");

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespSystemInfo> (JNIEnv.CallObjectMethod (Handle, id_getSystemInfo), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespSystemInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSystemInfo", "()Lcom/soltalin/nurapi/NurRespSystemInfo;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSystemInfo;
		static Delegate GetGetSystemInfoHandler ()
		{
			if (cb_getSystemInfo == null)
				cb_getSystemInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSystemInfo);
			return cb_getSystemInfo;
		}

		static IntPtr n_GetSystemInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SystemInfo);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getTTScanUntilNewTagsCount' and count(parameter)=0]"
		public unsafe virtual int TTScanUntilNewTagsCount {
			[Register ("getTTScanUntilNewTagsCount", "()I", "GetGetTTScanUntilNewTagsCountHandler")]
			get {
				const string __id = "getTTScanUntilNewTagsCount.()I";

				if (id_getTTScanUntilNewTagsCount == IntPtr.Zero)
					id_getTTScanUntilNewTagsCount = JNIEnv.GetMethodID (class_ref, "getTTScanUntilNewTagsCount", "()I");

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getTTScanUntilNewTagsCount);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTTScanUntilNewTagsCount", "()I"));
			}
			[Register ("setTTScanUntilNewTagsCount", "(I)V", "GetSetTTScanUntilNewTagsCount_IHandler")]
			set {
				const string __id = "setTTScanUntilNewTagsCount.(I)V";

				if (id_setTTScanUntilNewTagsCount_I == IntPtr.Zero)
					id_setTTScanUntilNewTagsCount_I = JNIEnv.GetMethodID (class_ref, "setTTScanUntilNewTagsCount", "(I)V");

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setTTScanUntilNewTagsCount_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTTScanUntilNewTagsCount", "(I)V"), __args);
			}
		}

		static Delegate cb_getTTScanUntilNewTagsCount;
		static Delegate cb_setTTScanUntilNewTagsCount_I;
		static Delegate GetGetTTScanUntilNewTagsCountHandler ()
		{
			if (cb_getTTScanUntilNewTagsCount == null)
				cb_getTTScanUntilNewTagsCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTTScanUntilNewTagsCount);
			return cb_getTTScanUntilNewTagsCount;
		}

		static int n_GetTTScanUntilNewTagsCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TTScanUntilNewTagsCount;
		}

		static Delegate GetSetTTScanUntilNewTagsCount_IHandler ()
		{
			if (cb_setTTScanUntilNewTagsCount_I == null)
				cb_setTTScanUntilNewTagsCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTTScanUntilNewTagsCount_I);
			return cb_setTTScanUntilNewTagsCount_I;
		}

		static void n_SetTTScanUntilNewTagsCount_I (IntPtr jnienv, IntPtr native__this, int scanUntilNewTagsCount)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TTScanUntilNewTagsCount = scanUntilNewTagsCount;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getTitle' and count(parameter)=0]"
		public unsafe virtual string Title {
			[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get {
				const string __id = "getTitle.()Ljava/lang/String;";

				if (id_getTitle == IntPtr.Zero)
					id_getTitle = JNIEnv.GetMethodID (class_ref, "getTitle", "()Ljava/lang/String;");

				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTitle), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTitle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTitle;
		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTitle);
			return cb_getTitle;
		}

		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Title);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getTransport' and count(parameter)=0]"
		public unsafe virtual global::Com.Soltalin.Nurapi.INurApiTransport Transport {
			[Register ("getTransport", "()Lcom/soltalin/nurapi/NurApiTransport;", "GetGetTransportHandler")]
			get {
				const string __id = "getTransport.()Lcom/soltalin/nurapi/NurApiTransport;";

				if (id_getTransport == IntPtr.Zero)
					id_getTransport = JNIEnv.GetMethodID (class_ref, "getTransport", "()Lcom/soltalin/nurapi/NurApiTransport;");

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.INurApiTransport> (JNIEnv.CallObjectMethod (Handle, id_getTransport), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.INurApiTransport> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTransport", "()Lcom/soltalin/nurapi/NurApiTransport;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTransport", "(Lcom/soltalin/nurapi/NurApiTransport;)V", "GetSetTransport_Lcom_soltalin_nurapi_NurApiTransport_Handler")]
			set {
				const string __id = "setTransport.(Lcom/soltalin/nurapi/NurApiTransport;)V";

				if (id_setTransport_Lcom_soltalin_nurapi_NurApiTransport_ == IntPtr.Zero)
					id_setTransport_Lcom_soltalin_nurapi_NurApiTransport_ = JNIEnv.GetMethodID (class_ref, "setTransport", "(Lcom/soltalin/nurapi/NurApiTransport;)V");

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setTransport_Lcom_soltalin_nurapi_NurApiTransport_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTransport", "(Lcom/soltalin/nurapi/NurApiTransport;)V"), __args);
			}
		}

		static Delegate cb_getTransport;
		static Delegate GetGetTransportHandler ()
		{
			if (cb_getTransport == null)
				cb_getTransport = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTransport);
			return cb_getTransport;
		}

		static IntPtr n_GetTransport (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Transport);
		}

		static Delegate cb_setTransport_Lcom_soltalin_nurapi_NurApiTransport_;
		static Delegate GetSetTransport_Lcom_soltalin_nurapi_NurApiTransport_Handler ()
		{
			if (cb_setTransport_Lcom_soltalin_nurapi_NurApiTransport_ == null)
				cb_setTransport_Lcom_soltalin_nurapi_NurApiTransport_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTransport_Lcom_soltalin_nurapi_NurApiTransport_);
			return cb_setTransport_Lcom_soltalin_nurapi_NurApiTransport_;
		}

		static void n_SetTransport_Lcom_soltalin_nurapi_NurApiTransport_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tr)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Soltalin.Nurapi.INurApiTransport tr = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.INurApiTransport> (native_tr, JniHandleOwnership.DoNotTransfer);
			__this.Transport = tr;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getUiThreadRunner' and count(parameter)=0]"
		public unsafe virtual global::Com.Soltalin.Nurapi.INurApiUiThreadRunner UiThreadRunner {
			[Register ("getUiThreadRunner", "()Lcom/soltalin/nurapi/NurApiUiThreadRunner;", "GetGetUiThreadRunnerHandler")]
			get {
				const string __id = "getUiThreadRunner.()Lcom/soltalin/nurapi/NurApiUiThreadRunner;";

				if (id_getUiThreadRunner == IntPtr.Zero)
					id_getUiThreadRunner = JNIEnv.GetMethodID (class_ref, "getUiThreadRunner", "()Lcom/soltalin/nurapi/NurApiUiThreadRunner;");

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.INurApiUiThreadRunner> (JNIEnv.CallObjectMethod (Handle, id_getUiThreadRunner), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.INurApiUiThreadRunner> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUiThreadRunner", "()Lcom/soltalin/nurapi/NurApiUiThreadRunner;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setUiThreadRunner", "(Lcom/soltalin/nurapi/NurApiUiThreadRunner;)V", "GetSetUiThreadRunner_Lcom_soltalin_nurapi_NurApiUiThreadRunner_Handler")]
			set {
				const string __id = "setUiThreadRunner.(Lcom/soltalin/nurapi/NurApiUiThreadRunner;)V";

				if (id_setUiThreadRunner_Lcom_soltalin_nurapi_NurApiUiThreadRunner_ == IntPtr.Zero)
					id_setUiThreadRunner_Lcom_soltalin_nurapi_NurApiUiThreadRunner_ = JNIEnv.GetMethodID (class_ref, "setUiThreadRunner", "(Lcom/soltalin/nurapi/NurApiUiThreadRunner;)V");

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setUiThreadRunner_Lcom_soltalin_nurapi_NurApiUiThreadRunner_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUiThreadRunner", "(Lcom/soltalin/nurapi/NurApiUiThreadRunner;)V"), __args);
			}
		}

		static Delegate cb_getUiThreadRunner;
		static Delegate GetGetUiThreadRunnerHandler ()
		{
			if (cb_getUiThreadRunner == null)
				cb_getUiThreadRunner = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUiThreadRunner);
			return cb_getUiThreadRunner;
		}

		static IntPtr n_GetUiThreadRunner (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UiThreadRunner);
		}

		static Delegate cb_setUiThreadRunner_Lcom_soltalin_nurapi_NurApiUiThreadRunner_;
		static Delegate GetSetUiThreadRunner_Lcom_soltalin_nurapi_NurApiUiThreadRunner_Handler ()
		{
			if (cb_setUiThreadRunner_Lcom_soltalin_nurapi_NurApiUiThreadRunner_ == null)
				cb_setUiThreadRunner_Lcom_soltalin_nurapi_NurApiUiThreadRunner_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUiThreadRunner_Lcom_soltalin_nurapi_NurApiUiThreadRunner_);
			return cb_setUiThreadRunner_Lcom_soltalin_nurapi_NurApiUiThreadRunner_;
		}

		static void n_SetUiThreadRunner_Lcom_soltalin_nurapi_NurApiUiThreadRunner_ (IntPtr jnienv, IntPtr native__this, IntPtr native_runner)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Soltalin.Nurapi.INurApiUiThreadRunner runner = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.INurApiUiThreadRunner> (native_runner, JniHandleOwnership.DoNotTransfer);
			__this.UiThreadRunner = runner;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getVersions' and count(parameter)=0]"
		public unsafe virtual global::Com.Soltalin.Nurapi.NurRespVersions Versions {
			[Register ("getVersions", "()Lcom/soltalin/nurapi/NurRespVersions;", "GetGetVersionsHandler")]
			get {
				const string __id = "getVersions.()Lcom/soltalin/nurapi/NurRespVersions;";

				if (id_getVersions == IntPtr.Zero)
					id_getVersions = JNIEnv.GetMethodID (class_ref, "getVersions", "()Lcom/soltalin/nurapi/NurRespVersions;");

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespVersions> (JNIEnv.CallObjectMethod (Handle, id_getVersions), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespVersions> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVersions", "()Lcom/soltalin/nurapi/NurRespVersions;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getVersions;
		static Delegate GetGetVersionsHandler ()
		{
			if (cb_getVersions == null)
				cb_getVersions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVersions);
			return cb_getVersions;
		}

		static IntPtr n_GetVersions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Versions);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='AES128_CBCDecrypt' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
		[Register ("AES128_CBCDecrypt", "([B[B[B)[B", "")]
		public unsafe static byte[] AES128_CBCDecrypt (byte[] input, byte[] key, byte[] iv)
		{
			const string __id = "AES128_CBCDecrypt.([B[B[B)[B";
			if (id_AES128_CBCDecrypt_arrayBarrayBarrayB == IntPtr.Zero)
				id_AES128_CBCDecrypt_arrayBarrayBarrayB = JNIEnv.GetStaticMethodID (class_ref, "AES128_CBCDecrypt", "([B[B[B)[B");
			IntPtr native_input = JNIEnv.NewArray (input);
			IntPtr native_key = JNIEnv.NewArray (key);
			IntPtr native_iv = JNIEnv.NewArray (iv);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_input);
				__args [1] = new JValue (native_key);
				__args [2] = new JValue (native_iv);
				var __rm = JNIEnv.CallStaticObjectMethod  (class_ref, id_AES128_CBCDecrypt_arrayBarrayBarrayB, __args);
				return (byte[]) JNIEnv.GetArray (__rm, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (input != null) {
					JNIEnv.CopyArray (native_input, input);
					JNIEnv.DeleteLocalRef (native_input);
				}
				if (key != null) {
					JNIEnv.CopyArray (native_key, key);
					JNIEnv.DeleteLocalRef (native_key);
				}
				if (iv != null) {
					JNIEnv.CopyArray (native_iv, iv);
					JNIEnv.DeleteLocalRef (native_iv);
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='AES128_CBCEncrypt' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
		[Register ("AES128_CBCEncrypt", "([B[B[B)[B", "")]
		public unsafe static byte[] AES128_CBCEncrypt (byte[] input, byte[] key, byte[] iv)
		{
			const string __id = "AES128_CBCEncrypt.([B[B[B)[B";
			if (id_AES128_CBCEncrypt_arrayBarrayBarrayB == IntPtr.Zero)
				id_AES128_CBCEncrypt_arrayBarrayBarrayB = JNIEnv.GetStaticMethodID (class_ref, "AES128_CBCEncrypt", "([B[B[B)[B");
			IntPtr native_input = JNIEnv.NewArray (input);
			IntPtr native_key = JNIEnv.NewArray (key);
			IntPtr native_iv = JNIEnv.NewArray (iv);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_input);
				__args [1] = new JValue (native_key);
				__args [2] = new JValue (native_iv);
				var __rm = JNIEnv.CallStaticObjectMethod  (class_ref, id_AES128_CBCEncrypt_arrayBarrayBarrayB, __args);
				return (byte[]) JNIEnv.GetArray (__rm, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (input != null) {
					JNIEnv.CopyArray (native_input, input);
					JNIEnv.DeleteLocalRef (native_input);
				}
				if (key != null) {
					JNIEnv.CopyArray (native_key, key);
					JNIEnv.DeleteLocalRef (native_key);
				}
				if (iv != null) {
					JNIEnv.CopyArray (native_iv, iv);
					JNIEnv.DeleteLocalRef (native_iv);
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='AES128_ECBDecrypt' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("AES128_ECBDecrypt", "([B[B)[B", "")]
		public unsafe static byte[] AES128_ECBDecrypt (byte[] input, byte[] key)
		{
			const string __id = "AES128_ECBDecrypt.([B[B)[B";
			if (id_AES128_ECBDecrypt_arrayBarrayB == IntPtr.Zero)
				id_AES128_ECBDecrypt_arrayBarrayB = JNIEnv.GetStaticMethodID (class_ref, "AES128_ECBDecrypt", "([B[B)[B");
			IntPtr native_input = JNIEnv.NewArray (input);
			IntPtr native_key = JNIEnv.NewArray (key);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_input);
				__args [1] = new JValue (native_key);
				var __rm = JNIEnv.CallStaticObjectMethod  (class_ref, id_AES128_ECBDecrypt_arrayBarrayB, __args);
				return (byte[]) JNIEnv.GetArray (__rm, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (input != null) {
					JNIEnv.CopyArray (native_input, input);
					JNIEnv.DeleteLocalRef (native_input);
				}
				if (key != null) {
					JNIEnv.CopyArray (native_key, key);
					JNIEnv.DeleteLocalRef (native_key);
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='AES128_ECBEncrypt' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("AES128_ECBEncrypt", "([B[B)[B", "")]
		public unsafe static byte[] AES128_ECBEncrypt (byte[] input, byte[] key)
		{
			const string __id = "AES128_ECBEncrypt.([B[B)[B";
			if (id_AES128_ECBEncrypt_arrayBarrayB == IntPtr.Zero)
				id_AES128_ECBEncrypt_arrayBarrayB = JNIEnv.GetStaticMethodID (class_ref, "AES128_ECBEncrypt", "([B[B)[B");
			IntPtr native_input = JNIEnv.NewArray (input);
			IntPtr native_key = JNIEnv.NewArray (key);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_input);
				__args [1] = new JValue (native_key);
				var __rm = JNIEnv.CallStaticObjectMethod  (class_ref, id_AES128_ECBEncrypt_arrayBarrayB, __args);
				return (byte[]) JNIEnv.GetArray (__rm, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (input != null) {
					JNIEnv.CopyArray (native_input, input);
					JNIEnv.DeleteLocalRef (native_input);
				}
				if (key != null) {
					JNIEnv.CopyArray (native_key, key);
					JNIEnv.DeleteLocalRef (native_key);
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='DLog' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("DLog", "(Ljava/lang/String;)V", "GetDLog_Ljava_lang_String_Handler")]
		public unsafe virtual void DLog (string txt)
		{
			const string __id = "DLog.(Ljava/lang/String;)V";
			IntPtr native_txt = JNIEnv.NewString (txt);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_txt);

				if (id_DLog_Ljava_lang_String_ == IntPtr.Zero)
					id_DLog_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "DLog", "(Ljava/lang/String;)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_DLog_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "DLog", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_txt);
			}
		}

		static Delegate cb_DLog_Ljava_lang_String_;
		static Delegate GetDLog_Ljava_lang_String_Handler ()
		{
			if (cb_DLog_Ljava_lang_String_ == null)
				cb_DLog_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DLog_Ljava_lang_String_);
			return cb_DLog_Ljava_lang_String_;
		}

		static void n_DLog_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_txt)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string txt = JNIEnv.GetString (native_txt, JniHandleOwnership.DoNotTransfer);
			__this.DLog (txt);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='ELog' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("ELog", "(Ljava/lang/String;)V", "GetELog_Ljava_lang_String_Handler")]
		public unsafe virtual void ELog (string txt)
		{
			const string __id = "ELog.(Ljava/lang/String;)V";
			IntPtr native_txt = JNIEnv.NewString (txt);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_txt);

				if (id_ELog_Ljava_lang_String_ == IntPtr.Zero)
					id_ELog_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "ELog", "(Ljava/lang/String;)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_ELog_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ELog", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_txt);
			}
		}

		static Delegate cb_ELog_Ljava_lang_String_;
		static Delegate GetELog_Ljava_lang_String_Handler ()
		{
			if (cb_ELog_Ljava_lang_String_ == null)
				cb_ELog_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ELog_Ljava_lang_String_);
			return cb_ELog_Ljava_lang_String_;
		}

		static void n_ELog_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_txt)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string txt = JNIEnv.GetString (native_txt, JniHandleOwnership.DoNotTransfer);
			__this.ELog (txt);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='Log' and @final='false' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("Log", "(ILjava/lang/String;)V", "GetLog_ILjava_lang_String_Handler")]
		public unsafe virtual void Log (int level, string txt)
		{
			const string __id = "Log.(ILjava/lang/String;)V";
			IntPtr native_txt = JNIEnv.NewString (txt);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (level);
				__args [1] = new JValue (native_txt);

				if (id_Log_ILjava_lang_String_ == IntPtr.Zero)
					id_Log_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "Log", "(ILjava/lang/String;)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_Log_ILjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Log", "(ILjava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_txt);
			}
		}

		static Delegate cb_Log_ILjava_lang_String_;
		static Delegate GetLog_ILjava_lang_String_Handler ()
		{
			if (cb_Log_ILjava_lang_String_ == null)
				cb_Log_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_Log_ILjava_lang_String_);
			return cb_Log_ILjava_lang_String_;
		}

		static void n_Log_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int level, IntPtr native_txt)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string txt = JNIEnv.GetString (native_txt, JniHandleOwnership.DoNotTransfer);
			__this.Log (level, txt);
		}
	}
}
