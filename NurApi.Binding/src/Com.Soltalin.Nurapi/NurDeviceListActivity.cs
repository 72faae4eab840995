/*
 * Exposes a Java Activity class to .NET by forwarding each member across JNI. The MDeviceScanner
 * property reads and writes a Java field, the instance methods invoke Java methods on the wrapped
 * object, and the StartDeviceRequest overloads call Java static methods. Calls that Java makes to
 * OnDeviceFound, OnScanFinished, OnScanStarted, OnStart and OnStop arrive through static n_
 * thunks, which wrap the raw handles and dispatch to the virtual C# methods so subclasses can
 * override them. Field and method IDs are cached in static fields on first use and shared by all
 * instances, and every lookup starts from class_ref.
 */
using System;
using Android.Runtime;

#nullable restore

namespace Com.Soltalin.Nurapi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceListActivity']"
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurDeviceListActivity", DoNotGenerateAcw=true)]
	public class NurDeviceListActivity : global::Android.App.Activity, global::Com.Soltalin.Nurapi.NurDeviceScanner.INurDeviceScannerListener
	{
		/// <summary>
		/// Cached JNI field ID for mDeviceScanner, shared by the getter and the setter; it stays
		/// zero until whichever accessor runs first looks it up.
		/// </summary>
		static IntPtr mDeviceScanner_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceListActivity']/field[@name='mDeviceScanner']"
	    [Register ("mDeviceScanner")]
	    public NurDeviceScanner MDeviceScanner {
	    	// Lazily resolves the field ID, then reads the Java object reference stored in the
	    	// field and wraps it as a managed NurDeviceScanner.
	    	get {
				if (mDeviceScanner_jfieldId == IntPtr.Zero)
		    		mDeviceScanner_jfieldId = JNIEnv.GetFieldID (class_ref, "mDeviceScanner", "Lcom/soltalin/nurapi/NurDeviceScanner;");
				// GetObjectField returns a new local reference, so it must be released;
				// TransferLocalRef on the next line hands that duty to GetObject instead of
				// leaving the reference alive.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mDeviceScanner_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurDeviceScanner> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (mDeviceScanner_jfieldId == IntPtr.Zero)
		    		mDeviceScanner_jfieldId = JNIEnv.GetFieldID (class_ref, "mDeviceScanner", "Lcom/soltalin/nurapi/NurDeviceScanner;");
        		// A local reference is created for the value only for the duration of the store;
        		// the Java field keeps its own reference once SetField has run.
        		IntPtr __value = JNIEnv.ToLocalJniHandle (value);
			try {
        			JNIEnv.SetField (Handle, mDeviceScanner_jfieldId, __value);
			} finally {
        		// Runs even if SetField throws, so the temporary local reference never outlives
        		// this call.
        		JNIEnv.DeleteLocalRef (__value);
			}
			}
	    }

		/// <summary>
		/// Cache for the Java class handle, filled through the ref parameter of FindClass in
		/// class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing the cache by ref lets the lookup store its result, so later calls reuse
				// the class handle.
				return JNIEnv.FindClass ("com/soltalin/nurapi/NurDeviceListActivity", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are the Java class and managed type that the virtual
		/// methods compare against to choose between a virtual and a non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NurDeviceListActivity); }
		}

		/// <summary>
		/// Used when a managed wrapper is needed for a Java object that already exists; the
		/// transfer value tells the base how to own javaReference.
		/// </summary>
		protected NurDeviceListActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceListActivity']/method[@name='&lt;init&gt;' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public NurDeviceListActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached, so no new Java instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java instance is built from the subclass's own type with
			// the "()V" signature, so the Java side is the subclass's counterpart and can reach
			// its overrides.
			if (GetType () != typeof (NurDeviceListActivity)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Only the exact NurDeviceListActivity type reaches this point; it calls the
			// no-argument Java constructor, whose ID is cached after the first construction.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Delegate cache for the native entry point registered for onDeviceFound; the handler
		/// getter fills it once.
		/// </summary>
		static Delegate? cb_onDeviceFound_Lcom_soltalin_nurapi_NurDeviceSpec_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of OnDeviceFound; it builds the delegate around
		/// n_OnDeviceFound on first request and returns the same instance afterwards.
		/// </summary>
		static Delegate GetOnDeviceFound_Lcom_soltalin_nurapi_NurDeviceSpec_Handler ()
		{
			if (cb_onDeviceFound_Lcom_soltalin_nurapi_NurDeviceSpec_ == null)
				cb_onDeviceFound_Lcom_soltalin_nurapi_NurDeviceSpec_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDeviceFound_Lcom_soltalin_nurapi_NurDeviceSpec_);
			return cb_onDeviceFound_Lcom_soltalin_nurapi_NurDeviceSpec_;
		}

		/// <summary>
		/// Entry point when Java calls onDeviceFound: it turns the raw this and device handles into
		/// managed objects and calls the virtual OnDeviceFound.
		/// </summary>
		static void n_OnDeviceFound_Lcom_soltalin_nurapi_NurDeviceSpec_ (IntPtr jnienv, IntPtr native__this, IntPtr native_device)
		{
			// DoNotTransfer is used because these handles belong to the incoming JNI call and must
			// not be released by the wrapper.
			global::Com.Soltalin.Nurapi.NurDeviceListActivity __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurDeviceListActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Soltalin.Nurapi.NurDeviceSpec? device = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurDeviceSpec> (native_device, JniHandleOwnership.DoNotTransfer);
			// device can be null when Java passes null; the null-forgiving operator only silences
			// the nullable warning and does not check anything.
			__this.OnDeviceFound (device!);
		}
#pragma warning restore 0169

		static IntPtr id_onDeviceFound_Lcom_soltalin_nurapi_NurDeviceSpec_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceListActivity']/method[@name='onDeviceFound' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurDeviceSpec']]"
		[Register ("onDeviceFound", "(Lcom/soltalin/nurapi/NurDeviceSpec;)V", "GetOnDeviceFound_Lcom_soltalin_nurapi_NurDeviceSpec_Handler")]
		public virtual unsafe void OnDeviceFound (global::Com.Soltalin.Nurapi.NurDeviceSpec? device)
		{
			// The method ID is cached once and reused only on the virtual-call branch below.
			if (id_onDeviceFound_Lcom_soltalin_nurapi_NurDeviceSpec_ == IntPtr.Zero)
				id_onDeviceFound_Lcom_soltalin_nurapi_NurDeviceSpec_ = JNIEnv.GetMethodID (class_ref, "onDeviceFound", "(Lcom/soltalin/nurapi/NurDeviceSpec;)V");
			// The argument array is allocated on the stack and lives only until the Java call
			// returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (device);
			// For the exact type, a normal virtual Java call is made. For a subclass, the Java
			// implementation of this class is called non-virtually. A virtual call there would
			// dispatch back through n_OnDeviceFound to the subclass override, so an override
			// calling base.OnDeviceFound would recurse without end. The non-virtual branch looks
			// up its method ID on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onDeviceFound_Lcom_soltalin_nurapi_NurDeviceSpec_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDeviceFound", "(Lcom/soltalin/nurapi/NurDeviceSpec;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the onScanFinished native entry point, filled by
		/// GetOnScanFinishedHandler.
		/// </summary>
		static Delegate? cb_onScanFinished;
#pragma warning disable 0169
		static Delegate GetOnScanFinishedHandler ()
		{
			if (cb_onScanFinished == null)
				cb_onScanFinished = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnScanFinished);
			return cb_onScanFinished;
		}

		/// <summary>
		/// Wraps the Java this handle without taking ownership and forwards to the virtual
		/// OnScanFinished.
		/// </summary>
		static void n_OnScanFinished (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurDeviceListActivity __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurDeviceListActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnScanFinished ();
		}
#pragma warning restore 0169

		static IntPtr id_onScanFinished;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceListActivity']/method[@name='onScanFinished' and count(parameter)=0]"
		[Register ("onScanFinished", "()V", "GetOnScanFinishedHandler")]
		public virtual void OnScanFinished ()
		{
			if (id_onScanFinished == IntPtr.Zero)
				id_onScanFinished = JNIEnv.GetMethodID (class_ref, "onScanFinished", "()V");
			// Same virtual versus non-virtual choice as in OnDeviceFound, which keeps base calls
			// from subclass overrides from looping back through Java.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onScanFinished);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onScanFinished", "()V"));
		}

		/// <summary>
		/// Delegate cache for the onScanStarted native entry point.
		/// </summary>
		static Delegate? cb_onScanStarted;
#pragma warning disable 0169
		static Delegate GetOnScanStartedHandler ()
		{
			if (cb_onScanStarted == null)
				cb_onScanStarted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnScanStarted);
			return cb_onScanStarted;
		}

		/// <summary>
		/// Java-to-managed thunk for onScanStarted, following the same pattern as n_OnScanFinished.
		/// </summary>
		static void n_OnScanStarted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurDeviceListActivity __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurDeviceListActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnScanStarted ();
		}
#pragma warning restore 0169

		static IntPtr id_onScanStarted;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceListActivity']/method[@name='onScanStarted' and count(parameter)=0]"
		[Register ("onScanStarted", "()V", "GetOnScanStartedHandler")]
		public virtual void OnScanStarted ()
		{
			if (id_onScanStarted == IntPtr.Zero)
				id_onScanStarted = JNIEnv.GetMethodID (class_ref, "onScanStarted", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onScanStarted);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onScanStarted", "()V"));
		}

		/// <summary>
		/// Delegate cache for the onStart native entry point, so Java lifecycle calls reach managed
		/// overrides of OnStart.
		/// </summary>
		static Delegate? cb_onStart;
#pragma warning disable 0169
		static Delegate GetOnStartHandler ()
		{
			if (cb_onStart == null)
				cb_onStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStart);
			return cb_onStart;
		}

		static void n_OnStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurDeviceListActivity __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurDeviceListActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStart ();
		}
#pragma warning restore 0169

		static IntPtr id_onStart;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceListActivity']/method[@name='onStart' and count(parameter)=0]"
		[Register ("onStart", "()V", "GetOnStartHandler")]
		public virtual void OnStart ()
		{
			if (id_onStart == IntPtr.Zero)
				id_onStart = JNIEnv.GetMethodID (class_ref, "onStart", "()V");
			// A subclass override of this lifecycle method that calls base.OnStart ends up here
			// and takes the non-virtual branch, which runs the Java Activity logic once.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onStart);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onStart", "()V"));
		}

		/// <summary>
		/// Delegate cache for the onStop native entry point.
		/// </summary>
		static Delegate? cb_onStop;
#pragma warning disable 0169
		static Delegate GetOnStopHandler ()
		{
			if (cb_onStop == null)
				cb_onStop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStop);
			return cb_onStop;
		}

		static void n_OnStop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurDeviceListActivity __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurDeviceListActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStop ();
		}
#pragma warning restore 0169

		static IntPtr id_onStop;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceListActivity']/method[@name='onStop' and count(parameter)=0]"
		[Register ("onStop", "()V", "GetOnStopHandler")]
		public virtual void OnStop ()
		{
			if (id_onStop == IntPtr.Zero)
				id_onStop = JNIEnv.GetMethodID (class_ref, "onStop", "()V");
			// Same dispatch rule as OnStart: a virtual call for the exact type, a non-virtual call
			// for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onStop);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onStop", "()V"));
		}

		/// <summary>
		/// Cached static method ID for the two-argument startDeviceRequest; each overload keeps its
		/// own ID because the Java signatures differ.
		/// </summary>
		static IntPtr id_startDeviceRequest_Landroid_app_Activity_Lcom_soltalin_nurapi_NurApi_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceListActivity']/method[@name='startDeviceRequest' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.soltalin.nurapi.NurApi']]"
		[Register ("startDeviceRequest", "(Landroid/app/Activity;Lcom/soltalin/nurapi/NurApi;)V", "")]
		public static unsafe void StartDeviceRequest (global::Android.App.Activity? activity, global::Com.Soltalin.Nurapi.NurApi? api)
		{
			if (id_startDeviceRequest_Landroid_app_Activity_Lcom_soltalin_nurapi_NurApi_ == IntPtr.Zero)
				id_startDeviceRequest_Landroid_app_Activity_Lcom_soltalin_nurapi_NurApi_ = JNIEnv.GetStaticMethodID (class_ref, "startDeviceRequest", "(Landroid/app/Activity;Lcom/soltalin/nurapi/NurApi;)V");
			// The arguments are packed in Java parameter order: the activity first, then the
			// NurApi instance.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (activity);
			__args [1] = new JValue (api);
			// A static call on the class, so no instance or threshold check is involved.
			JNIEnv.CallStaticVoidMethod (class_ref, id_startDeviceRequest_Landroid_app_Activity_Lcom_soltalin_nurapi_NurApi_, __args);
		}

		/// <summary>
		/// Cached static method ID for the overload that adds an int between the activity and the
		/// api.
		/// </summary>
		static IntPtr id_startDeviceRequest_Landroid_app_Activity_ILcom_soltalin_nurapi_NurApi_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceListActivity']/method[@name='startDeviceRequest' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='int'] and parameter[3][@type='com.soltalin.nurapi.NurApi']]"
		[Register ("startDeviceRequest", "(Landroid/app/Activity;ILcom/soltalin/nurapi/NurApi;)V", "")]
		public static unsafe void StartDeviceRequest (global::Android.App.Activity? activity, int devMask, global::Com.Soltalin.Nurapi.NurApi? api)
		{
			if (id_startDeviceRequest_Landroid_app_Activity_ILcom_soltalin_nurapi_NurApi_ == IntPtr.Zero)
				id_startDeviceRequest_Landroid_app_Activity_ILcom_soltalin_nurapi_NurApi_ = JNIEnv.GetStaticMethodID (class_ref, "startDeviceRequest", "(Landroid/app/Activity;ILcom/soltalin/nurapi/NurApi;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (activity);
			__args [1] = new JValue (devMask);
			__args [2] = new JValue (api);
			JNIEnv.CallStaticVoidMethod (class_ref, id_startDeviceRequest_Landroid_app_Activity_ILcom_soltalin_nurapi_NurApi_, __args);
		}

		/// <summary>
		/// Cached static method ID for the five-argument overload with the signature
		/// "(Landroid/app/Activity;IJZLcom/soltalin/nurapi/NurApi;)V".
		/// </summary>
		static IntPtr id_startDeviceRequest_Landroid_app_Activity_IJZLcom_soltalin_nurapi_NurApi_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceListActivity']/method[@name='startDeviceRequest' and count(parameter)=5 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='int'] and parameter[3][@type='long'] and parameter[4][@type='boolean'] and parameter[5][@type='com.soltalin.nurapi.NurApi']]"
		[Register ("startDeviceRequest", "(Landroid/app/Activity;IJZLcom/soltalin/nurapi/NurApi;)V", "")]
		public static unsafe void StartDeviceRequest (global::Android.App.Activity? activity, int devMask, long scanTimeout, bool filterNID, global::Com.Soltalin.Nurapi.NurApi? api)
		{
			if (id_startDeviceRequest_Landroid_app_Activity_IJZLcom_soltalin_nurapi_NurApi_ == IntPtr.Zero)
				id_startDeviceRequest_Landroid_app_Activity_IJZLcom_soltalin_nurapi_NurApi_ = JNIEnv.GetStaticMethodID (class_ref, "startDeviceRequest", "(Landroid/app/Activity;IJZLcom/soltalin/nurapi/NurApi;)V");
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (activity);
			__args [1] = new JValue (devMask);
			// scanTimeout travels as a Java long (J) and filterNID as a Java boolean (Z); their
			// order in the array must match the signature exactly.
			__args [2] = new JValue (scanTimeout);
			__args [3] = new JValue (filterNID);
			__args [4] = new JValue (api);
			// All five values are forwarded as given; no value is checked on the managed side.
			JNIEnv.CallStaticVoidMethod (class_ref, id_startDeviceRequest_Landroid_app_Activity_IJZLcom_soltalin_nurapi_NurApi_, __args);
		}
	}
}
