/*
 * Exposes properties of the Java NurApi object to .NET by calling its Java getters and setters
 * through JNI. It also lets Java code call back into managed overrides of those same properties.
 * Each accessor looks up its Java method ID once and caches it in an id_ field. It then either
 * calls that method virtually on Handle or, when the instance is a managed subclass, calls the
 * Java implementation nonvirtually on ThresholdClass. Each Get...Handler named in an accessor's
 * Register attribute builds and caches a delegate to an n_ callback. That callback finds the
 * managed peer of the incoming Java reference and reads or writes the same managed property, so an
 * override runs.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {
	
	
	public partial class NurApi : global::Java.Lang.Object {
		
		
		/// <summary>
		/// Reads and writes the Java int returned by getHostFlags and passed to setHostFlags. The
		/// value crosses unchanged, with no conversion or range check on the managed side.
		/// </summary>
		public unsafe virtual int HostFlags {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getHostFlags' and count(parameter)=0]"
			[global::Android.Runtime.Register("getHostFlags", "()I", "GetGetHostFlagsHandler")]
			get {
				// The method ID is resolved against class_ref on first use only; later calls reuse
				// the cached ID. If two threads race here, both store an ID looked up for the same
				// class, method name and signature.
				if (id_getHostFlags == IntPtr.Zero)
					id_getHostFlags = JNIEnv.GetMethodID (class_ref, "getHostFlags", "()I");
				// When the runtime type is exactly ThresholdType, a virtual JNI call is used, so
				// Java dispatch picks the method. For any managed subclass, the else branch calls
				// ThresholdClass's own implementation nonvirtually. This matters when a subclass
				// overrides HostFlags and calls base: a virtual call would reach the Java override
				// that routes back into managed code and loop. That branch looks up the method ID
				// on every call instead of caching it.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getHostFlags);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHostFlags", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setHostFlags' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register("setHostFlags", "(I)V", "GetSetHostFlags_IHandler")]
			set {
				if (id_setHostFlags_I == IntPtr.Zero)
					id_setHostFlags_I = JNIEnv.GetMethodID (class_ref, "setHostFlags", "(I)V");
				// A single JValue on the stack holds the one argument of setHostFlags(I)V. No heap
				// allocation is made, and the pointer is only valid until this setter returns,
				// which covers the JNI call.
				JValue* __args = stackalloc JValue [1];
				// Wraps the int so JNI passes it as the method's single int parameter.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setHostFlags_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHostFlags", "(I)V"), __args);
			}
		}
		
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate the runtime binds to Java's getIRConfig when a Java-side subclass
		/// proxy forwards that call into managed code. The delegate is created on the first request
		/// and cached in cb_getIRConfig.
		/// </summary>
		static Delegate GetGetIRConfigHandler ()
		{
			// Caching keeps one delegate instance alive for the bound callback, so repeated
			// requests do not wrap n_GetIRConfig again.
			if (cb_getIRConfig == null)
				cb_getIRConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIRConfig);
			return cb_getIRConfig;
		}

		/// <summary>
		/// Runs when Java calls getIRConfig on an object backed by a managed subclass. It reads the
		/// managed IRConfig property, so a managed override decides the result.
		/// </summary>
		static IntPtr n_GetIRConfig (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming native__this reference owned by the Java caller;
			// the managed lookup must not release it.
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local JNI reference to the config's Java peer, which the Java caller
			// receives as the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.IRConfig);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached delegate creation as the getter handler, here for setIRConfig with one
		/// object argument.
		/// </summary>
		static Delegate GetSetIRConfig_Lcom_soltalin_nurapi_NurIRConfig_Handler ()
		{
			if (cb_setIRConfig_Lcom_soltalin_nurapi_NurIRConfig_ == null)
				cb_setIRConfig_Lcom_soltalin_nurapi_NurIRConfig_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIRConfig_Lcom_soltalin_nurapi_NurIRConfig_);
			return cb_setIRConfig_Lcom_soltalin_nurapi_NurIRConfig_;
		}

		/// <summary>
		/// Converts both raw references to managed objects before assigning, so a managed IRConfig
		/// setter override receives a typed NurIRConfig.
		/// </summary>
		static void n_SetIRConfig_Lcom_soltalin_nurapi_NurIRConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The config reference also belongs to the Java caller, hence DoNotTransfer. GetObject
			// is called here without the jnienv argument, unlike the lookup for __this.
			global::Com.Soltalin.Nurapi.NurIRConfig config = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurIRConfig> (native_config, JniHandleOwnership.DoNotTransfer);
			__this.IRConfig = config;
		}
#pragma warning restore 0169

		/// <summary>
		/// Gets and sets the reader's NurIRConfig object through the Java getIRConfig and
		/// setIRConfig methods.
		/// </summary>
		public unsafe virtual global::Com.Soltalin.Nurapi.NurIRConfig IRConfig {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getIRConfig' and count(parameter)=0]"
			[global::Android.Runtime.Register("getIRConfig", "()Lcom/soltalin/nurapi/NurIRConfig;", "GetGetIRConfigHandler")]
			get {
				if (id_getIRConfig == IntPtr.Zero)
					id_getIRConfig = JNIEnv.GetMethodID (class_ref, "getIRConfig", "()Lcom/soltalin/nurapi/NurIRConfig;");
				// TransferLocalRef hands the local reference returned by CallObjectMethod to
				// GetObject. The managed wrapper then owns it, and no extra DeleteLocalRef is
				// needed here.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurIRConfig> (JNIEnv.CallObjectMethod  (Handle, id_getIRConfig), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurIRConfig> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIRConfig", "()Lcom/soltalin/nurapi/NurIRConfig;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setIRConfig' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurIRConfig']]"
			[global::Android.Runtime.Register("setIRConfig", "(Lcom/soltalin/nurapi/NurIRConfig;)V", "GetSetIRConfig_Lcom_soltalin_nurapi_NurIRConfig_Handler")]
			set {
				if (id_setIRConfig_Lcom_soltalin_nurapi_NurIRConfig_ == IntPtr.Zero)
					id_setIRConfig_Lcom_soltalin_nurapi_NurIRConfig_ = JNIEnv.GetMethodID (class_ref, "setIRConfig", "(Lcom/soltalin/nurapi/NurIRConfig;)V");
				// As with HostFlags, one stack slot carries the single object argument for the
				// duration of the JNI call.
				JValue* __args = stackalloc JValue [1];
				// For an object argument, the JValue carries the JNI reference of the value's Java
				// peer rather than the managed object itself.
				__args [0] = new JValue (value);
				// Same threshold test as the getters. A managed subclass that overrides IRConfig
				// and calls base.IRConfig = x reaches Java's setIRConfig implementation directly
				// instead of looping back into its own override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setIRConfig_Lcom_soltalin_nurapi_NurIRConfig_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIRConfig", "(Lcom/soltalin/nurapi/NurIRConfig;)V"), __args);
			}
		}
		
#pragma warning disable 0169
		/// <summary>
		/// Only a getter handler exists for isConnected, matching the read-only IsConnected
		/// property below.
		/// </summary>
		static Delegate GetIsConnectedHandler ()
		{
			if (cb_isConnected == null)
				cb_isConnected = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsConnected);
			return cb_isConnected;
		}

		/// <summary>
		/// Returns the managed IsConnected value to Java, so an override in a managed subclass
		/// answers Java's isConnected call.
		/// </summary>
		static bool n_IsConnected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsConnected;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reports the Java isConnected() result. The ()Z signature marks a Java boolean, which
		/// CallBooleanMethod converts to a .NET bool.
		/// </summary>
		public unsafe virtual bool IsConnected {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='isConnected' and count(parameter)=0]"
			[global::Android.Runtime.Register("isConnected", "()Z", "GetIsConnectedHandler")]
			get {
				if (id_isConnected == IntPtr.Zero)
					id_isConnected = JNIEnv.GetMethodID (class_ref, "isConnected", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isConnected);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isConnected", "()Z"));
			}
		}
		
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate factory for the isDisposed callback, built the same way as the other
		/// handlers.
		/// </summary>
		static Delegate GetIsDisposedHandler ()
		{
			if (cb_isDisposed == null)
				cb_isDisposed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDisposed);
			return cb_isDisposed;
		}

		static bool n_IsDisposed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDisposed;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only; mirrors Java isDisposed(). Each read goes through JNI again, so the value is
		/// never cached on the managed side.
		/// </summary>
		public unsafe virtual bool IsDisposed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='isDisposed' and count(parameter)=0]"
			[global::Android.Runtime.Register("isDisposed", "()Z", "GetIsDisposedHandler")]
			get {
				if (id_isDisposed == IntPtr.Zero)
					id_isDisposed = JNIEnv.GetMethodID (class_ref, "isDisposed", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isDisposed);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDisposed", "()Z"));
			}
		}
		
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate factory for the isEpcEnumRunning callback.
		/// </summary>
		static Delegate GetIsEpcEnumRunningHandler ()
		{
			if (cb_isEpcEnumRunning == null)
				cb_isEpcEnumRunning = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEpcEnumRunning);
			return cb_isEpcEnumRunning;
		}

		static bool n_IsEpcEnumRunning (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEpcEnumRunning;
		}
#pragma warning restore 0169

		/// <summary>
		/// Mirrors Java isEpcEnumRunning(). Like the other status flags, each read queries the Java
		/// object at that moment.
		/// </summary>
		public unsafe virtual bool IsEpcEnumRunning {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='isEpcEnumRunning' and count(parameter)=0]"
			[global::Android.Runtime.Register("isEpcEnumRunning", "()Z", "GetIsEpcEnumRunningHandler")]
			get {
				if (id_isEpcEnumRunning == IntPtr.Zero)
					id_isEpcEnumRunning = JNIEnv.GetMethodID (class_ref, "isEpcEnumRunning", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isEpcEnumRunning);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEpcEnumRunning", "()Z"));
			}
		}
		
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate factory for isInventoryExtendedStreamRunning.
		/// </summary>
		static Delegate GetIsInventoryExtendedStreamRunningHandler ()
		{
			if (cb_isInventoryExtendedStreamRunning == null)
				cb_isInventoryExtendedStreamRunning = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInventoryExtendedStreamRunning);
			return cb_isInventoryExtendedStreamRunning;
		}

		static bool n_IsInventoryExtendedStreamRunning (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInventoryExtendedStreamRunning;
		}
#pragma warning restore 0169

		/// <summary>
		/// Mirrors Java isInventoryExtendedStreamRunning(), using the same cached-ID and
		/// threshold-dispatch steps as IsConnected.
		/// </summary>
		public unsafe virtual bool IsInventoryExtendedStreamRunning {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='isInventoryExtendedStreamRunning' and count(parameter)=0]"
			[global::Android.Runtime.Register("isInventoryExtendedStreamRunning", "()Z", "GetIsInventoryExtendedStreamRunningHandler")]
			get {
				if (id_isInventoryExtendedStreamRunning == IntPtr.Zero)
					id_isInventoryExtendedStreamRunning = JNIEnv.GetMethodID (class_ref, "isInventoryExtendedStreamRunning", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isInventoryExtendedStreamRunning);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isInventoryExtendedStreamRunning", "()Z"));
			}
		}
		
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate factory for isInventoryStreamRunning.
		/// </summary>
		static Delegate GetIsInventoryStreamRunningHandler ()
		{
			if (cb_isInventoryStreamRunning == null)
				cb_isInventoryStreamRunning = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInventoryStreamRunning);
			return cb_isInventoryStreamRunning;
		}

		static bool n_IsInventoryStreamRunning (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInventoryStreamRunning;
		}
#pragma warning restore 0169

		/// <summary>
		/// Mirrors Java isInventoryStreamRunning(). It is checked separately from the
		/// extended-stream flag above because the two come from distinct Java methods.
		/// </summary>
		public unsafe virtual bool IsInventoryStreamRunning {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='isInventoryStreamRunning' and count(parameter)=0]"
			[global::Android.Runtime.Register("isInventoryStreamRunning", "()Z", "GetIsInventoryStreamRunningHandler")]
			get {
				if (id_isInventoryStreamRunning == IntPtr.Zero)
					id_isInventoryStreamRunning = JNIEnv.GetMethodID (class_ref, "isInventoryStreamRunning", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isInventoryStreamRunning);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isInventoryStreamRunning", "()Z"));
			}
		}
		
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate factory for the isL2 callback.
		/// </summary>
		static Delegate GetIsL2Handler ()
		{
			if (cb_isL2 == null)
				cb_isL2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsL2);
			return cb_isL2;
		}

		static bool n_IsL2 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsL2;
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes through Java isL2() unchanged. The name is used as it stands in the Java API.
		/// </summary>
		public unsafe virtual bool IsL2 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='isL2' and count(parameter)=0]"
			[global::Android.Runtime.Register("isL2", "()Z", "GetIsL2Handler")]
			get {
				if (id_isL2 == IntPtr.Zero)
					id_isL2 = JNIEnv.GetMethodID (class_ref, "isL2", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isL2);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isL2", "()Z"));
			}
		}
		
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate factory for isNxpAlarmStreamRunning.
		/// </summary>
		static Delegate GetIsNxpAlarmStreamRunningHandler ()
		{
			if (cb_isNxpAlarmStreamRunning == null)
				cb_isNxpAlarmStreamRunning = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsNxpAlarmStreamRunning);
			return cb_isNxpAlarmStreamRunning;
		}

		static bool n_IsNxpAlarmStreamRunning (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsNxpAlarmStreamRunning;
		}
#pragma warning restore 0169

		/// <summary>
		/// Mirrors Java isNxpAlarmStreamRunning() as a read-only bool.
		/// </summary>
		public unsafe virtual bool IsNxpAlarmStreamRunning {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='isNxpAlarmStreamRunning' and count(parameter)=0]"
			[global::Android.Runtime.Register("isNxpAlarmStreamRunning", "()Z", "GetIsNxpAlarmStreamRunningHandler")]
			get {
				if (id_isNxpAlarmStreamRunning == IntPtr.Zero)
					id_isNxpAlarmStreamRunning = JNIEnv.GetMethodID (class_ref, "isNxpAlarmStreamRunning", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isNxpAlarmStreamRunning);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isNxpAlarmStreamRunning", "()Z"));
			}
		}
		
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate factory for isTraceTagRunning.
		/// </summary>
		static Delegate GetIsTraceTagRunningHandler ()
		{
			if (cb_isTraceTagRunning == null)
				cb_isTraceTagRunning = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTraceTagRunning);
			return cb_isTraceTagRunning;
		}

		static bool n_IsTraceTagRunning (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsTraceTagRunning;
		}
#pragma warning restore 0169

		/// <summary>
		/// Mirrors Java isTraceTagRunning() as a read-only bool.
		/// </summary>
		public unsafe virtual bool IsTraceTagRunning {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='isTraceTagRunning' and count(parameter)=0]"
			[global::Android.Runtime.Register("isTraceTagRunning", "()Z", "GetIsTraceTagRunningHandler")]
			get {
				if (id_isTraceTagRunning == IntPtr.Zero)
					id_isTraceTagRunning = JNIEnv.GetMethodID (class_ref, "isTraceTagRunning", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isTraceTagRunning);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isTraceTagRunning", "()Z"));
			}
		}
		
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate factory for the getListener callback, which returns an object reference
		/// to Java.
		/// </summary>
		static Delegate GetGetListenerHandler ()
		{
			if (cb_getListener == null)
				cb_getListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetListener);
			return cb_getListener;
		}

		/// <summary>
		/// Reads the managed Listener property and hands Java a fresh local reference to the
		/// listener's Java peer.
		/// </summary>
		static IntPtr n_GetListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Listener);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetListener_Lcom_soltalin_nurapi_NurApiListener_Handler ()
		{
			if (cb_setListener_Lcom_soltalin_nurapi_NurApiListener_ == null)
				cb_setListener_Lcom_soltalin_nurapi_NurApiListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetListener_Lcom_soltalin_nurapi_NurApiListener_);
			return cb_setListener_Lcom_soltalin_nurapi_NurApiListener_;
		}

		/// <summary>
		/// Lets Java's setListener on a managed-subclass instance reach the managed Listener
		/// setter.
		/// </summary>
		static void n_SetListener_Lcom_soltalin_nurapi_NurApiListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_l)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java argument is typed as the NurApiListener interface, so it is looked up as
			// INurApiListener. The caller keeps ownership of the reference.
			global::Com.Soltalin.Nurapi.INurApiListener l = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.INurApiListener> (native_l, JniHandleOwnership.DoNotTransfer);
			__this.Listener = l;
		}
#pragma warning restore 0169

		/// <summary>
		/// Gets and sets the listener object stored by the Java NurApi. The setter passes the
		/// listener's Java peer, so the Java side holds that peer, not the managed object.
		/// </summary>
		public unsafe virtual global::Com.Soltalin.Nurapi.INurApiListener Listener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getListener' and count(parameter)=0]"
			[global::Android.Runtime.Register("getListener", "()Lcom/soltalin/nurapi/NurApiListener;", "GetGetListenerHandler")]
			get {
				if (id_getListener == IntPtr.Zero)
					id_getListener = JNIEnv.GetMethodID (class_ref, "getListener", "()Lcom/soltalin/nurapi/NurApiListener;");
				// The returned reference is transferred to the managed wrapper, as with IRConfig.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.INurApiListener> (JNIEnv.CallObjectMethod  (Handle, id_getListener), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.INurApiListener> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getListener", "()Lcom/soltalin/nurapi/NurApiListener;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurApiListener']]"
			[global::Android.Runtime.Register("setListener", "(Lcom/soltalin/nurapi/NurApiListener;)V", "GetSetListener_Lcom_soltalin_nurapi_NurApiListener_Handler")]
			set {
				if (id_setListener_Lcom_soltalin_nurapi_NurApiListener_ == IntPtr.Zero)
					id_setListener_Lcom_soltalin_nurapi_NurApiListener_ = JNIEnv.GetMethodID (class_ref, "setListener", "(Lcom/soltalin/nurapi/NurApiListener;)V");
				// One stack slot carries the listener's reference into setListener for the length
				// of the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setListener_Lcom_soltalin_nurapi_NurApiListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setListener", "(Lcom/soltalin/nurapi/NurApiListener;)V"), __args);
			}
		}
		
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate factory for getLogLevel, which returns an int.
		/// </summary>
		static Delegate GetGetLogLevelHandler ()
		{
			if (cb_getLogLevel == null)
				cb_getLogLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLogLevel);
			return cb_getLogLevel;
		}

		static int n_GetLogLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LogLevel;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate factory for setLogLevel; the delegate type takes the int argument
		/// directly.
		/// </summary>
		static Delegate GetSetLogLevel_IHandler ()
		{
			if (cb_setLogLevel_I == null)
				cb_setLogLevel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLogLevel_I);
			return cb_setLogLevel_I;
		}

		/// <summary>
		/// The int from Java is assigned as is. An int needs no reference lookup, so only __this is
		/// converted.
		/// </summary>
		static void n_SetLogLevel_I (IntPtr jnienv, IntPtr native__this, int newLevel)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LogLevel = newLevel;
		}
#pragma warning restore 0169

		/// <summary>
		/// Gets and sets the Java int from getLogLevel and setLogLevel, with no managed-side
		/// validation of the level.
		/// </summary>
		public unsafe virtual int LogLevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getLogLevel' and count(parameter)=0]"
			[global::Android.Runtime.Register("getLogLevel", "()I", "GetGetLogLevelHandler")]
			get {
				if (id_getLogLevel == IntPtr.Zero)
					id_getLogLevel = JNIEnv.GetMethodID (class_ref, "getLogLevel", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getLogLevel);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLogLevel", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setLogLevel' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register("setLogLevel", "(I)V", "GetSetLogLevel_IHandler")]
			set {
				if (id_setLogLevel_I == IntPtr.Zero)
					id_setLogLevel_I = JNIEnv.GetMethodID (class_ref, "setLogLevel", "(I)V");
				// The setter stores the new level in a single stack JValue before calling
				// setLogLevel(I)V.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLogLevel_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLogLevel", "(I)V"), __args);
			}
		}
		
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate factory for getMode, whose result is a Java String.
		/// </summary>
		static Delegate GetGetModeHandler ()
		{
			if (cb_getMode == null)
				cb_getMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMode);
			return cb_getMode;
		}

		/// <summary>
		/// Runs when Java calls getMode on a managed-subclass instance and must receive a Java
		/// string back.
		/// </summary>
		static IntPtr n_GetMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds a new Java string from the managed Mode value and returns its local
			// reference to the Java caller.
			return JNIEnv.NewString (__this.Mode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only string property over Java getMode(); no setter is bound.
		/// </summary>
		public unsafe virtual string Mode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getMode' and count(parameter)=0]"
			[global::Android.Runtime.Register("getMode", "()Ljava/lang/String;", "GetGetModeHandler")]
			get {
				if (id_getMode == IntPtr.Zero)
					id_getMode = JNIEnv.GetMethodID (class_ref, "getMode", "()Ljava/lang/String;");
				// GetString converts the returned Java string to a .NET string. TransferLocalRef
				// means the local reference from CallObjectMethod is released as part of that
				// conversion.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMode), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}
		
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate factory for getModuleSetup.
		/// </summary>
		static Delegate GetGetModuleSetupHandler ()
		{
			if (cb_getModuleSetup == null)
				cb_getModuleSetup = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetModuleSetup);
			return cb_getModuleSetup;
		}

		/// <summary>
		/// Returns a local reference to the Java peer of the managed ModuleSetup value.
		/// </summary>
		static IntPtr n_GetModuleSetup (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ModuleSetup);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only; each read calls Java getModuleSetup() and wraps the returned object as a
		/// NurSetup.
		/// </summary>
		public unsafe virtual global::Com.Soltalin.Nurapi.NurSetup ModuleSetup {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getModuleSetup' and count(parameter)=0]"
			[global::Android.Runtime.Register("getModuleSetup", "()Lcom/soltalin/nurapi/NurSetup;", "GetGetModuleSetupHandler")]
			get {
				if (id_getModuleSetup == IntPtr.Zero)
					id_getModuleSetup = JNIEnv.GetMethodID (class_ref, "getModuleSetup", "()Lcom/soltalin/nurapi/NurSetup;");
				// The local reference from the call is handed over to the NurSetup wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurSetup> (JNIEnv.CallObjectMethod  (Handle, id_getModuleSetup), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurSetup> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getModuleSetup", "()Lcom/soltalin/nurapi/NurSetup;")), JniHandleOwnership.TransferLocalRef);
			}
		}
		
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate factory for getPowerOffset.
		/// </summary>
		static Delegate GetGetPowerOffsetHandler ()
		{
			if (cb_getPowerOffset == null)
				cb_getPowerOffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPowerOffset);
			return cb_getPowerOffset;
		}

		static int n_GetPowerOffset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PowerOffset;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate factory for setPowerOffset, taking the int offset directly.
		/// </summary>
		static Delegate GetSetPowerOffset_IHandler ()
		{
			if (cb_setPowerOffset_I == null)
				cb_setPowerOffset_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPowerOffset_I);
			return cb_setPowerOffset_I;
		}

		/// <summary>
		/// Forwards Java's int offset to the managed PowerOffset setter without conversion or
		/// bounds checks.
		/// </summary>
		static void n_SetPowerOffset_I (IntPtr jnienv, IntPtr native__this, int offset)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PowerOffset = offset;
		}
#pragma warning restore 0169

		/// <summary>
		/// Gets and sets the Java int from getPowerOffset and setPowerOffset. Any range the reader
		/// accepts is enforced, if at all, on the Java side.
		/// </summary>
		public unsafe virtual int PowerOffset {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getPowerOffset' and count(parameter)=0]"
			[global::Android.Runtime.Register("getPowerOffset", "()I", "GetGetPowerOffsetHandler")]
			get {
				if (id_getPowerOffset == IntPtr.Zero)
					id_getPowerOffset = JNIEnv.GetMethodID (class_ref, "getPowerOffset", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getPowerOffset);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPowerOffset", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setPowerOffset' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register("setPowerOffset", "(I)V", "GetSetPowerOffset_IHandler")]
			set {
				if (id_setPowerOffset_I == IntPtr.Zero)
					id_setPowerOffset_I = JNIEnv.GetMethodID (class_ref, "setPowerOffset", "(I)V");
				// Stack storage for the single int argument of setPowerOffset(I)V.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPowerOffset_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPowerOffset", "(I)V"), __args);
			}
		}
		
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate factory for getReaderInfo, built the same way as the other
		/// object-returning handlers.
		/// </summary>
		static Delegate GetGetReaderInfoHandler ()
		{
			if (cb_getReaderInfo == null)
				cb_getReaderInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReaderInfo);
			return cb_getReaderInfo;
		}

		/// <summary>
		/// Runs when Java calls getReaderInfo on a managed-subclass instance. It looks up the
		/// managed peer without taking ownership of native__this.
		/// </summary>
		static IntPtr n_GetReaderInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed ReaderInfo property and returns a new local reference to its Java
			// peer for the caller.
			return JNIEnv.ToLocalJniHandle (__this.ReaderInfo);
		}
#pragma warning restore 0169
	}
}
#pragma warning restore 1591
