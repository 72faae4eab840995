/*
 * Binds a Java device-scanner class to .NET through JNI, so managed code can start and stop scans,
 * read the found devices and register a listener. Each public member looks up a Java method ID
 * once and caches it. It then calls that method virtually when the object is exactly this bound
 * type, or nonvirtually against ThresholdClass when a managed subclass is involved. The static n_*
 * functions and their Get*Handler factories handle the reverse direction: they turn a native this
 * pointer back into the managed object, so Java can reach managed overrides. The nested listener
 * interface and its invoker carry device-found, scan-started and scan-finished callbacks across
 * the same boundary.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Soltalin.Nurapi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceScanner']"
	[global::Android.Runtime.Register("com/soltalin/nurapi/NurDeviceScanner", DoNotGenerateAcw=true)]
	public class NurDeviceScanner : global::Java.Lang.Object
	{
		/// <summary>
		/// JNI class reference shared by every instance. It stays zero until the first class_ref
		/// read fills it through the ref parameter of FindClass.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Each read goes through FindClass, which reuses java_class_handle once it is non-zero.
		/// After the first lookup, reads therefore cost no new class search.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/soltalin/nurapi/NurDeviceScanner", ref java_class_handle);
			}
		}

		/// <summary>
		/// Each member compares GetType() with ThresholdType to choose between virtual and
		/// nonvirtual dispatch. ThresholdClass supplies the Java class used for the nonvirtual
		/// path.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NurDeviceScanner); }
		}

		/// <summary>
		/// Wraps an existing Java reference, for example one returned from a Java call; transfer
		/// states whether this wrapper takes over that reference.
		/// </summary>
		protected NurDeviceScanner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID of the three-argument Java constructor. It is looked up only on the
		/// first direct construction of this exact type.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_ILcom_soltalin_nurapi_NurApi_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceScanner']/constructor[@name='NurDeviceScanner' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='com.soltalin.nurapi.NurApi']]"
		[Register (".ctor", "(Landroid/content/Context;ILcom/soltalin/nurapi/NurApi;)V", "")]
		public unsafe NurDeviceScanner (global::Android.Content.Context context, int requestedDevices, global::Com.Soltalin.Nurapi.NurApi mApi) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already present means a Java object exists and this managed peer is only
			// being attached to it, so building a second Java object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;ILcom/soltalin/nurapi/NurApi;)V";
			// The stack buffer only has to live for this call, because both create steps below
			// consume the arguments before the method returns.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (context);
			__args [1] = new JValue (requestedDevices);
			__args [2] = new JValue (mApi);
			// A managed subclass needs a Java object of its own Java type, so it is created by
			// managed type and signature string rather than by this class's cached constructor ID.
			if (GetType () != typeof (NurDeviceScanner)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split into two calls so the handle is attached before the Java
				// constructor body runs; a callback made from that constructor can then find this
				// managed peer.
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// Lazy lookup. If two threads race, both store the same method ID, so the result does
			// not change.
			if (id_ctor_Landroid_content_Context_ILcom_soltalin_nurapi_NurApi_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ILcom_soltalin_nurapi_NurApi_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;ILcom/soltalin/nurapi/NurApi;)V");
			// TransferLocalRef hands the local reference from StartCreateInstance to the wrapper,
			// which keeps its own reference and releases the local one.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_ILcom_soltalin_nurapi_NurApi_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_ILcom_soltalin_nurapi_NurApi_, __args);
		}

		/// <summary>
		/// Cached method ID of the four-argument Java constructor, which also takes a listener. It
		/// is filled only on the first direct construction of this exact type.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_ILcom_soltalin_nurapi_NurDeviceScanner_NurDeviceScannerListener_Lcom_soltalin_nurapi_NurApi_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceScanner']/constructor[@name='NurDeviceScanner' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='com.soltalin.nurapi.NurDeviceScanner.NurDeviceScannerListener'] and parameter[4][@type='com.soltalin.nurapi.NurApi']]"
		[Register (".ctor", "(Landroid/content/Context;ILcom/soltalin/nurapi/NurDeviceScanner$NurDeviceScannerListener;Lcom/soltalin/nurapi/NurApi;)V", "")]
		public unsafe NurDeviceScanner (global::Android.Content.Context context, int requestedDevices, global::Com.Soltalin.Nurapi.NurDeviceScanner.INurDeviceScannerListener listener, global::Com.Soltalin.Nurapi.NurApi api) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the three-argument constructor: an existing handle means the Java
			// object is already built.
			if (Handle != IntPtr.Zero)
				return;

			// The '$' marks the listener as a nested Java type. The string must match the Java
			// constructor exactly, or the method lookup fails.
			const string __id = "(Landroid/content/Context;ILcom/soltalin/nurapi/NurDeviceScanner$NurDeviceScannerListener;Lcom/soltalin/nurapi/NurApi;)V";
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (context);
			__args [1] = new JValue (requestedDevices);
			__args [2] = new JValue (listener);
			__args [3] = new JValue (api);
			// Subclass path, as in the other constructor: the Java object is created for the
			// runtime type so that its overrides are reachable from Java.
			if (GetType () != typeof (NurDeviceScanner)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// Looked up against class_ref, so this ID belongs to the bound class itself, not to a
			// subclass.
			if (id_ctor_Landroid_content_Context_ILcom_soltalin_nurapi_NurDeviceScanner_NurDeviceScannerListener_Lcom_soltalin_nurapi_NurApi_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ILcom_soltalin_nurapi_NurDeviceScanner_NurDeviceScannerListener_Lcom_soltalin_nurapi_NurApi_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;ILcom/soltalin/nurapi/NurDeviceScanner$NurDeviceScannerListener;Lcom/soltalin/nurapi/NurApi;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_ILcom_soltalin_nurapi_NurDeviceScanner_NurDeviceScannerListener_Lcom_soltalin_nurapi_NurApi_, __args),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor with the context, requested device count, listener and API
			// object prepared above.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_ILcom_soltalin_nurapi_NurDeviceScanner_NurDeviceScannerListener_Lcom_soltalin_nurapi_NurApi_, __args);
		}

		/// <summary>
		/// Held in a static field so the same delegate instance serves every registration and stays
		/// reachable while Java may call it.
		/// </summary>
		static Delegate cb_getDeviceList;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of DeviceList. It supplies the native entry point when a
		/// managed subclass overrides the getter and Java calls getDeviceList.
		/// </summary>
		static Delegate GetGetDeviceListHandler ()
		{
			if (cb_getDeviceList == null)
				cb_getDeviceList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeviceList);
			return cb_getDeviceList;
		}

		/// <summary>
		/// Java-to-managed path. The object is wrapped without taking ownership of native__this,
		/// DeviceList is read so that any managed override runs, and the result goes back as a new
		/// local JNI list reference.
		/// </summary>
		static IntPtr n_GetDeviceList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurDeviceScanner __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurDeviceScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed IList into a Java list handle that the Java caller receives as
			// its return value.
			return JavaList<global::Com.Soltalin.Nurapi.NurDeviceSpec>.ToLocalJniHandle (__this.DeviceList);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached getDeviceList method ID, shared by every instance.
		/// </summary>
		static IntPtr id_getDeviceList;
		/// <summary>
		/// Holds no managed cache: each read asks Java again and wraps the returned reference in a
		/// new JavaList, which owns it through TransferLocalRef.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Soltalin.Nurapi.NurDeviceSpec> DeviceList {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceScanner']/method[@name='getDeviceList' and count(parameter)=0]"
			[Register ("getDeviceList", "()Ljava/util/List;", "GetGetDeviceListHandler")]
			get {
				if (id_getDeviceList == IntPtr.Zero)
					id_getDeviceList = JNIEnv.GetMethodID (class_ref, "getDeviceList", "()Ljava/util/List;");
				// Exact type: an ordinary virtual call. Subclass: a nonvirtual call that reaches
				// the bound class's own implementation. For example, a subclass override that
				// calls base.DeviceList lands in Java's getter instead of re-entering itself. That
				// method ID is looked up on every call and not cached.
				if (GetType () == ThresholdType)
					return JavaList<global::Com.Soltalin.Nurapi.NurDeviceSpec>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getDeviceList), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<global::Com.Soltalin.Nurapi.NurDeviceSpec>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDeviceList", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the isEthQueryRunning callback. It is created at most once and
		/// reused.
		/// </summary>
		static Delegate cb_isEthQueryRunning;
#pragma warning disable 0169
		static Delegate GetIsEthQueryRunningHandler ()
		{
			if (cb_isEthQueryRunning == null)
				cb_isEthQueryRunning = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEthQueryRunning);
			return cb_isEthQueryRunning;
		}

		/// <summary>
		/// Wraps native__this without ownership and returns the managed property value, so Java
		/// sees any override's answer.
		/// </summary>
		static bool n_IsEthQueryRunning (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurDeviceScanner __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurDeviceScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEthQueryRunning;
		}
#pragma warning restore 0169

		static IntPtr id_isEthQueryRunning;
		/// <summary>
		/// Reads Java's isEthQueryRunning on every access. No value is kept on the managed side, so
		/// two reads can differ.
		/// </summary>
		public virtual unsafe bool IsEthQueryRunning {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceScanner']/method[@name='isEthQueryRunning' and count(parameter)=0]"
			[Register ("isEthQueryRunning", "()Z", "GetIsEthQueryRunningHandler")]
			get {
				if (id_isEthQueryRunning == IntPtr.Zero)
					id_isEthQueryRunning = JNIEnv.GetMethodID (class_ref, "isEthQueryRunning", "()Z");
				// Same dispatch rule as DeviceList: virtual for the exact type, nonvirtual against
				// ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isEthQueryRunning);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEthQueryRunning", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for the getUsbDeviceSpec callback used by managed overrides.
		/// </summary>
		static Delegate cb_getUsbDeviceSpec;
#pragma warning disable 0169
		static Delegate GetGetUsbDeviceSpecHandler ()
		{
			if (cb_getUsbDeviceSpec == null)
				cb_getUsbDeviceSpec = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUsbDeviceSpec);
			return cb_getUsbDeviceSpec;
		}

		/// <summary>
		/// Returns the managed property value to Java as a new local reference made by
		/// ToLocalJniHandle.
		/// </summary>
		static IntPtr n_GetUsbDeviceSpec (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurDeviceScanner __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurDeviceScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UsbDeviceSpec);
		}
#pragma warning restore 0169

		static IntPtr id_getUsbDeviceSpec;
		/// <summary>
		/// The returned Java object is wrapped by GetObject, which takes ownership of the local
		/// reference through TransferLocalRef.
		/// </summary>
		public virtual unsafe global::Com.Soltalin.Nurapi.NurDeviceSpec UsbDeviceSpec {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceScanner']/method[@name='getUsbDeviceSpec' and count(parameter)=0]"
			[Register ("getUsbDeviceSpec", "()Lcom/soltalin/nurapi/NurDeviceSpec;", "GetGetUsbDeviceSpecHandler")]
			get {
				if (id_getUsbDeviceSpec == IntPtr.Zero)
					id_getUsbDeviceSpec = JNIEnv.GetMethodID (class_ref, "getUsbDeviceSpec", "()Lcom/soltalin/nurapi/NurDeviceSpec;");
				// Exact type calls virtually; subclasses call the bound class's implementation
				// nonvirtually.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurDeviceSpec> (JNIEnv.CallObjectMethod  (Handle, id_getUsbDeviceSpec), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurDeviceSpec> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUsbDeviceSpec", "()Lcom/soltalin/nurapi/NurDeviceSpec;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the purge callback. It is built on first request from the runtime.
		/// </summary>
		static Delegate cb_purge;
#pragma warning disable 0169
		static Delegate GetPurgeHandler ()
		{
			if (cb_purge == null)
				cb_purge = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Purge);
			return cb_purge;
		}

		/// <summary>
		/// Lets Java reach a managed Purge override; the wrapper does not take ownership of
		/// native__this.
		/// </summary>
		static void n_Purge (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurDeviceScanner __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurDeviceScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Purge ();
		}
#pragma warning restore 0169

		static IntPtr id_purge;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceScanner']/method[@name='purge' and count(parameter)=0]"
		[Register ("purge", "()V", "GetPurgeHandler")]
		public virtual unsafe void Purge ()
		{
			// The purge method ID is resolved once and then reused on every call of the exact
			// type.
			if (id_purge == IntPtr.Zero)
				id_purge = JNIEnv.GetMethodID (class_ref, "purge", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_purge);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "purge", "()V"));
		}

		/// <summary>
		/// Delegate cache for the queryBLEDevices callback.
		/// </summary>
		static Delegate cb_queryBLEDevices;
#pragma warning disable 0169
		static Delegate GetQueryBLEDevicesHandler ()
		{
			if (cb_queryBLEDevices == null)
				cb_queryBLEDevices = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_QueryBLEDevices);
			return cb_queryBLEDevices;
		}

		/// <summary>
		/// Java-to-managed entry that forwards to the managed QueryBLEDevices, including any
		/// override.
		/// </summary>
		static void n_QueryBLEDevices (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurDeviceScanner __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurDeviceScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.QueryBLEDevices ();
		}
#pragma warning restore 0169

		static IntPtr id_queryBLEDevices;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceScanner']/method[@name='queryBLEDevices' and count(parameter)=0]"
		[Register ("queryBLEDevices", "()V", "GetQueryBLEDevicesHandler")]
		public virtual unsafe void QueryBLEDevices ()
		{
			// The ID is resolved against the bound class, so one cached value serves every
			// instance.
			if (id_queryBLEDevices == IntPtr.Zero)
				id_queryBLEDevices = JNIEnv.GetMethodID (class_ref, "queryBLEDevices", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_queryBLEDevices);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "queryBLEDevices", "()V"));
		}

		/// <summary>
		/// Delegate cache for the queryEthernetDevices callback.
		/// </summary>
		static Delegate cb_queryEthernetDevices;
#pragma warning disable 0169
		static Delegate GetQueryEthernetDevicesHandler ()
		{
			if (cb_queryEthernetDevices == null)
				cb_queryEthernetDevices = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_QueryEthernetDevices);
			return cb_queryEthernetDevices;
		}

		/// <summary>
		/// Forwards Java's call to the managed QueryEthernetDevices, so an override runs.
		/// </summary>
		static void n_QueryEthernetDevices (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurDeviceScanner __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurDeviceScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.QueryEthernetDevices ();
		}
#pragma warning restore 0169

		static IntPtr id_queryEthernetDevices;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceScanner']/method[@name='queryEthernetDevices' and count(parameter)=0]"
		[Register ("queryEthernetDevices", "()V", "GetQueryEthernetDevicesHandler")]
		public virtual unsafe void QueryEthernetDevices ()
		{
			// Cached ID for the exact-type path. The subclass path below resolves its own ID on
			// each call.
			if (id_queryEthernetDevices == IntPtr.Zero)
				id_queryEthernetDevices = JNIEnv.GetMethodID (class_ref, "queryEthernetDevices", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_queryEthernetDevices);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "queryEthernetDevices", "()V"));
		}

		/// <summary>
		/// Delegate cache for the registerScanListener callback, which takes one object argument.
		/// </summary>
		static Delegate cb_registerScanListener_Lcom_soltalin_nurapi_NurDeviceScanner_NurDeviceScannerListener_;
#pragma warning disable 0169
		static Delegate GetRegisterScanListener_Lcom_soltalin_nurapi_NurDeviceScanner_NurDeviceScannerListener_Handler ()
		{
			if (cb_registerScanListener_Lcom_soltalin_nurapi_NurDeviceScanner_NurDeviceScannerListener_ == null)
				cb_registerScanListener_Lcom_soltalin_nurapi_NurDeviceScanner_NurDeviceScannerListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterScanListener_Lcom_soltalin_nurapi_NurDeviceScanner_NurDeviceScannerListener_);
			return cb_registerScanListener_Lcom_soltalin_nurapi_NurDeviceScanner_NurDeviceScannerListener_;
		}

		/// <summary>
		/// Both the scanner and the listener are wrapped without ownership, because Java still
		/// holds those references. A Java-implemented listener arrives as an
		/// INurDeviceScannerListener peer.
		/// </summary>
		static void n_RegisterScanListener_Lcom_soltalin_nurapi_NurDeviceScanner_NurDeviceScannerListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Soltalin.Nurapi.NurDeviceScanner __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurDeviceScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Soltalin.Nurapi.NurDeviceScanner.INurDeviceScannerListener listener = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurDeviceScanner.INurDeviceScannerListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RegisterScanListener (listener);
		}
#pragma warning restore 0169

		static IntPtr id_registerScanListener_Lcom_soltalin_nurapi_NurDeviceScanner_NurDeviceScannerListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceScanner']/method[@name='registerScanListener' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurDeviceScanner.NurDeviceScannerListener']]"
		[Register ("registerScanListener", "(Lcom/soltalin/nurapi/NurDeviceScanner$NurDeviceScannerListener;)V", "GetRegisterScanListener_Lcom_soltalin_nurapi_NurDeviceScanner_NurDeviceScannerListener_Handler")]
		public virtual unsafe void RegisterScanListener (global::Com.Soltalin.Nurapi.NurDeviceScanner.INurDeviceScannerListener listener)
		{
			if (id_registerScanListener_Lcom_soltalin_nurapi_NurDeviceScanner_NurDeviceScannerListener_ == IntPtr.Zero)
				id_registerScanListener_Lcom_soltalin_nurapi_NurDeviceScanner_NurDeviceScannerListener_ = JNIEnv.GetMethodID (class_ref, "registerScanListener", "(Lcom/soltalin/nurapi/NurDeviceScanner$NurDeviceScannerListener;)V");
			// A single-slot argument buffer. The listener is passed as a Java object reference
			// through JValue.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener);
			// Exact type: a virtual call. Subclass: a nonvirtual call to the bound class's
			// registerScanListener.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_registerScanListener_Lcom_soltalin_nurapi_NurDeviceScanner_NurDeviceScannerListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerScanListener", "(Lcom/soltalin/nurapi/NurDeviceScanner$NurDeviceScannerListener;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the no-argument scanDevices callback. It is kept apart from the
		/// two-argument overload below.
		/// </summary>
		static Delegate cb_scanDevices;
#pragma warning disable 0169
		static Delegate GetScanDevicesHandler ()
		{
			if (cb_scanDevices == null)
				cb_scanDevices = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ScanDevices);
			return cb_scanDevices;
		}

		/// <summary>
		/// Forwards to the managed no-argument ScanDevices. Overload resolution on the empty
		/// argument list picks this one and not the timeout version.
		/// </summary>
		static void n_ScanDevices (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurDeviceScanner __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurDeviceScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScanDevices ();
		}
#pragma warning restore 0169

		static IntPtr id_scanDevices;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceScanner']/method[@name='scanDevices' and count(parameter)=0]"
		[Register ("scanDevices", "()V", "GetScanDevicesHandler")]
		public virtual unsafe void ScanDevices ()
		{
			// The no-argument overload has its own method ID, distinct from
			// id_scanDevices_Ljava_lang_Long_Z, because the signatures differ.
			if (id_scanDevices == IntPtr.Zero)
				id_scanDevices = JNIEnv.GetMethodID (class_ref, "scanDevices", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_scanDevices);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scanDevices", "()V"));
		}

		/// <summary>
		/// Delegate cache for the scanDevices(Long, boolean) overload, whose callback returns a
		/// bool to Java.
		/// </summary>
		static Delegate cb_scanDevices_Ljava_lang_Long_Z;
#pragma warning disable 0169
		static Delegate GetScanDevices_Ljava_lang_Long_ZHandler ()
		{
			if (cb_scanDevices_Ljava_lang_Long_Z == null)
				cb_scanDevices_Ljava_lang_Long_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool>) n_ScanDevices_Ljava_lang_Long_Z);
			return cb_scanDevices_Ljava_lang_Long_Z;
		}

		/// <summary>
		/// The timeout arrives as a java.lang.Long object reference rather than a primitive long,
		/// so it is wrapped as a Java.Lang.Long before the managed method is called.
		/// </summary>
		static bool n_ScanDevices_Ljava_lang_Long_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_timeout, bool checkFilter)
		{
			global::Com.Soltalin.Nurapi.NurDeviceScanner __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurDeviceScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Long timeout = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_timeout, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes the boolean that Java's scanDevices call returns.
			bool __ret = __this.ScanDevices (timeout, checkFilter);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the overload with the (Ljava/lang/Long;Z)Z signature.
		/// </summary>
		static IntPtr id_scanDevices_Ljava_lang_Long_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceScanner']/method[@name='scanDevices' and count(parameter)=2 and parameter[1][@type='java.lang.Long'] and parameter[2][@type='boolean']]"
		[Register ("scanDevices", "(Ljava/lang/Long;Z)Z", "GetScanDevices_Ljava_lang_Long_ZHandler")]
		public virtual unsafe bool ScanDevices (global::Java.Lang.Long timeout, bool checkFilter)
		{
			if (id_scanDevices_Ljava_lang_Long_Z == IntPtr.Zero)
				id_scanDevices_Ljava_lang_Long_Z = JNIEnv.GetMethodID (class_ref, "scanDevices", "(Ljava/lang/Long;Z)Z");
			JValue* __args = stackalloc JValue [2];
			// The timeout goes to Java as an object reference. A managed long must be boxed into
			// Java.Lang.Long before it can be passed here.
			__args [0] = new JValue (timeout);
			__args [1] = new JValue (checkFilter);
			// Holds the boolean from Java's scanDevices. It is returned unchanged.
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_scanDevices_Ljava_lang_Long_Z, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scanDevices", "(Ljava/lang/Long;Z)Z"), __args);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the stopScan callback.
		/// </summary>
		static Delegate cb_stopScan;
#pragma warning disable 0169
		static Delegate GetStopScanHandler ()
		{
			if (cb_stopScan == null)
				cb_stopScan = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopScan);
			return cb_stopScan;
		}

		/// <summary>
		/// Lets Java invoke a managed StopScan override on this object's peer.
		/// </summary>
		static void n_StopScan (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurDeviceScanner __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurDeviceScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopScan ();
		}
#pragma warning restore 0169

		static IntPtr id_stopScan;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceScanner']/method[@name='stopScan' and count(parameter)=0]"
		[Register ("stopScan", "()V", "GetStopScanHandler")]
		public virtual unsafe void StopScan ()
		{
			// Resolved once. On the exact-type path, later calls skip the lookup.
			if (id_stopScan == IntPtr.Zero)
				id_stopScan = JNIEnv.GetMethodID (class_ref, "stopScan", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_stopScan);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopScan", "()V"));
		}

		/// <summary>
		/// Delegate cache for the unregisterListener callback, which takes no arguments.
		/// </summary>
		static Delegate cb_unregisterListener;
#pragma warning disable 0169
		static Delegate GetUnregisterListenerHandler ()
		{
			if (cb_unregisterListener == null)
				cb_unregisterListener = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnregisterListener);
			return cb_unregisterListener;
		}

		/// <summary>
		/// Forwards Java's call to the managed UnregisterListener, including any override.
		/// </summary>
		static void n_UnregisterListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurDeviceScanner __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurDeviceScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterListener ();
		}
#pragma warning restore 0169

		static IntPtr id_unregisterListener;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceScanner']/method[@name='unregisterListener' and count(parameter)=0]"
		[Register ("unregisterListener", "()V", "GetUnregisterListenerHandler")]
		public virtual unsafe void UnregisterListener ()
		{
			// Cached ID. On the subclass path, the method is looked up against ThresholdClass on
			// every call instead.
			if (id_unregisterListener == IntPtr.Zero)
				id_unregisterListener = JNIEnv.GetMethodID (class_ref, "unregisterListener", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_unregisterListener);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unregisterListener", "()V"));
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceScanner']/interface[@name='NurDeviceScanner.NurDeviceScannerListener']"
		[Register ("com/soltalin/nurapi/NurDeviceScanner$NurDeviceScannerListener", "", "Com.Soltalin.Nurapi.NurDeviceScanner/INurDeviceScannerListenerInvoker")]
		public interface INurDeviceScannerListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceScanner']/interface[@name='NurDeviceScanner.NurDeviceScannerListener']/method[@name='onDeviceFound' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurDeviceSpec']]"
			[Register ("onDeviceFound", "(Lcom/soltalin/nurapi/NurDeviceSpec;)V", "GetOnDeviceFound_Lcom_soltalin_nurapi_NurDeviceSpec_Handler:Com.Soltalin.Nurapi.NurDeviceScanner/INurDeviceScannerListenerInvoker, NurApi_android")]
			void OnDeviceFound (global::Com.Soltalin.Nurapi.NurDeviceSpec p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceScanner']/interface[@name='NurDeviceScanner.NurDeviceScannerListener']/method[@name='onScanFinished' and count(parameter)=0]"
			[Register ("onScanFinished", "()V", "GetOnScanFinishedHandler:Com.Soltalin.Nurapi.NurDeviceScanner/INurDeviceScannerListenerInvoker, NurApi_android")]
			void OnScanFinished ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceScanner']/interface[@name='NurDeviceScanner.NurDeviceScannerListener']/method[@name='onScanStarted' and count(parameter)=0]"
			[Register ("onScanStarted", "()V", "GetOnScanStartedHandler:Com.Soltalin.Nurapi.NurDeviceScanner/INurDeviceScannerListenerInvoker, NurApi_android")]
			void OnScanStarted ();
		}

		/// <summary>
		/// Wraps a Java object that implements the listener interface, so managed code can call its
		/// callbacks through INurDeviceScannerListener.
		/// </summary>
		[global::Android.Runtime.Register ("com/soltalin/nurapi/NurDeviceScanner$NurDeviceScannerListener", DoNotGenerateAcw=true)]
		internal class INurDeviceScannerListenerInvoker : global::Java.Lang.Object, INurDeviceScannerListener {
			/// <summary>
			/// Class reference for the listener interface itself. Validate uses it to check that a
			/// handle really implements the interface.
			/// </summary>
			static readonly IntPtr java_class_ref = JNIEnv.FindClass ("com/soltalin/nurapi/NurDeviceScanner$NurDeviceScannerListener");
			/// <summary>
			/// Per-instance global reference to the Java object's actual class. The method IDs
			/// below are resolved against it, which is why those ID fields are instance fields.
			/// </summary>
			IntPtr class_ref;
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (INurDeviceScannerListenerInvoker); }
			}

			/// <summary>
			/// Returns the managed peer for the handle; transfer decides who owns the reference.
			/// </summary>
			public static new INurDeviceScannerListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<INurDeviceScannerListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle, so a non-listener object is
			/// rejected up front. The InvalidCastException message names both the actual class and
			/// the expected interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.soltalin.nurapi.NurDeviceScanner.NurDeviceScannerListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference at most once: it is zeroed afterwards, so a
			/// repeated Dispose finds nothing left to delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs inside the base constructor argument, so the checks happen before any
			/// class lookup.
			/// </summary>
			public INurDeviceScannerListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is only valid in the current JNI
				// frame. It is promoted to a global reference that lives until Dispose, and the
				// local one is deleted right away.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate cache for the onDeviceFound callback, shared by all invokers.
			/// </summary>
			static Delegate cb_onDeviceFound_Lcom_soltalin_nurapi_NurDeviceSpec_;
#pragma warning disable 0169
			static Delegate GetOnDeviceFound_Lcom_soltalin_nurapi_NurDeviceSpec_Handler ()
			{
				if (cb_onDeviceFound_Lcom_soltalin_nurapi_NurDeviceSpec_ == null)
					cb_onDeviceFound_Lcom_soltalin_nurapi_NurDeviceSpec_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDeviceFound_Lcom_soltalin_nurapi_NurDeviceSpec_);
				return cb_onDeviceFound_Lcom_soltalin_nurapi_NurDeviceSpec_;
			}

			/// <summary>
			/// Java-to-managed entry. It wraps the listener and the found NurDeviceSpec without
			/// owning either reference, then calls the managed OnDeviceFound.
			/// </summary>
			static void n_OnDeviceFound_Lcom_soltalin_nurapi_NurDeviceSpec_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Soltalin.Nurapi.NurDeviceScanner.INurDeviceScannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurDeviceScanner.INurDeviceScannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Soltalin.Nurapi.NurDeviceSpec p0 = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurDeviceSpec> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnDeviceFound (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field because it is resolved against this object's own class_ref, which
			/// can differ from one listener object to another.
			/// </summary>
			IntPtr id_onDeviceFound_Lcom_soltalin_nurapi_NurDeviceSpec_;
			/// <summary>
			/// Calls the Java listener's onDeviceFound virtually. Unlike the scanner members, there
			/// is no ThresholdType check here.
			/// </summary>
			public unsafe void OnDeviceFound (global::Com.Soltalin.Nurapi.NurDeviceSpec p0)
			{
				if (id_onDeviceFound_Lcom_soltalin_nurapi_NurDeviceSpec_ == IntPtr.Zero)
					id_onDeviceFound_Lcom_soltalin_nurapi_NurDeviceSpec_ = JNIEnv.GetMethodID (class_ref, "onDeviceFound", "(Lcom/soltalin/nurapi/NurDeviceSpec;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDeviceFound_Lcom_soltalin_nurapi_NurDeviceSpec_, __args);
			}

			/// <summary>
			/// Delegate cache for the onScanFinished callback.
			/// </summary>
			static Delegate cb_onScanFinished;
#pragma warning disable 0169
			static Delegate GetOnScanFinishedHandler ()
			{
				if (cb_onScanFinished == null)
					cb_onScanFinished = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnScanFinished);
				return cb_onScanFinished;
			}

			/// <summary>
			/// Forwards Java's onScanFinished to the managed listener peer.
			/// </summary>
			static void n_OnScanFinished (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Soltalin.Nurapi.NurDeviceScanner.INurDeviceScannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurDeviceScanner.INurDeviceScannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnScanFinished ();
			}
#pragma warning restore 0169

			IntPtr id_onScanFinished;
			/// <summary>
			/// The ID is looked up against this object's class on first use, then the Java
			/// implementation is called virtually.
			/// </summary>
			public unsafe void OnScanFinished ()
			{
				if (id_onScanFinished == IntPtr.Zero)
					id_onScanFinished = JNIEnv.GetMethodID (class_ref, "onScanFinished", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onScanFinished);
			}

			/// <summary>
			/// Delegate cache for the onScanStarted callback.
			/// </summary>
			static Delegate cb_onScanStarted;
#pragma warning disable 0169
			static Delegate GetOnScanStartedHandler ()
			{
				if (cb_onScanStarted == null)
					cb_onScanStarted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnScanStarted);
				return cb_onScanStarted;
			}

			/// <summary>
			/// Forwards Java's onScanStarted to the managed listener peer, wrapped without
			/// ownership.
			/// </summary>
			static void n_OnScanStarted (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Soltalin.Nurapi.NurDeviceScanner.INurDeviceScannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurDeviceScanner.INurDeviceScannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnScanStarted ();
			}
#pragma warning restore 0169

			IntPtr id_onScanStarted;
			/// <summary>
			/// Same lazy lookup and virtual call as OnScanFinished, for the no-argument
			/// onScanStarted method.
			/// </summary>
			public unsafe void OnScanStarted ()
			{
				if (id_onScanStarted == IntPtr.Zero)
					id_onScanStarted = JNIEnv.GetMethodID (class_ref, "onScanStarted", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onScanStarted);
			}

		}
	}
}
