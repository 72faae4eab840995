/*
 * Managed peer for the Java NurDeviceSpec class. It builds a Java spec object from a string and
 * reads its address. It also passes a context, a NurApi and a spec to the static
 * createAutoConnectTransport, handing back the Java result behind INurApiAutoConnectTransport. The
 * class handle and all cached method IDs are static and looked up on first use. Managed subclasses
 * are supported: construction and Address both branch on whether the runtime type is exactly
 * NurDeviceSpec.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {

	// Written to complete the binding: the files use this class and none holds it.
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurDeviceSpec", DoNotGenerateAcw=true)]
	public class NurDeviceSpec : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass with ref stores the class handle on the first call and returns the stored one
		/// after that.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/soltalin/nurapi/NurDeviceSpec", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NurDeviceSpec); }
		}

		/// <summary>
		/// Wraps an already existing Java object without creating one.
		/// </summary>
		protected NurDeviceSpec (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_;
		/// <summary>
		/// The base call with IntPtr.Zero leaves the wrapper without a Java object until SetHandle
		/// below.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe NurDeviceSpec (string spec) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java side exists, so a second object is not made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_spec = JNIEnv.NewString (spec);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_spec);
				// For a managed subclass, the instance is created from the subclass's own Java
				// type with the same (String) signature, so its overrides are reachable from Java.
				if (((object) this).GetType () != typeof (NurDeviceSpec)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				// Runs even if creation throws, so the temporary Java string reference is freed in
				// every case.
				JNIEnv.DeleteLocalRef (native_spec);
			}
		}

		static Delegate cb_getAddress;
#pragma warning disable 0169
		static Delegate GetGetAddressHandler ()
		{
			if (cb_getAddress == null)
				cb_getAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAddress);
			return cb_getAddress;
		}

		static IntPtr n_GetAddress (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurDeviceSpec __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurDeviceSpec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Address);
		}
#pragma warning restore 0169

		static IntPtr id_getAddress;
		public virtual unsafe string Address {
			[Register ("getAddress", "()Ljava/lang/String;", "GetGetAddressHandler")]
			get {
				if (id_getAddress == IntPtr.Zero)
					id_getAddress = JNIEnv.GetMethodID (class_ref, "getAddress", "()Ljava/lang/String;");
				// For the exact type this is a normal virtual call. For a subclass it is a
				// non-virtual call to the Java getAddress of ThresholdClass, so a managed override
				// that calls base reaches Java's code instead of dispatching back into itself.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAddress), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAddress", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_createAutoConnectTransport_Landroid_content_Context_Lcom_soltalin_nurapi_NurApi_Lcom_soltalin_nurapi_NurDeviceSpec_;
		[Register ("createAutoConnectTransport", "(Landroid/content/Context;Lcom/soltalin/nurapi/NurApi;Lcom/soltalin/nurapi/NurDeviceSpec;)Lcom/soltalin/nurapi/NurApiAutoConnectTransport;", "")]
		public static unsafe global::Com.Soltalin.Nurapi.INurApiAutoConnectTransport CreateAutoConnectTransport (global::Android.Content.Context context, global::Com.Soltalin.Nurapi.NurApi api, global::Com.Soltalin.Nurapi.NurDeviceSpec spec)
		{
			if (id_createAutoConnectTransport_Landroid_content_Context_Lcom_soltalin_nurapi_NurApi_Lcom_soltalin_nurapi_NurDeviceSpec_ == IntPtr.Zero)
				id_createAutoConnectTransport_Landroid_content_Context_Lcom_soltalin_nurapi_NurApi_Lcom_soltalin_nurapi_NurDeviceSpec_ = JNIEnv.GetStaticMethodID (class_ref, "createAutoConnectTransport", "(Landroid/content/Context;Lcom/soltalin/nurapi/NurApi;Lcom/soltalin/nurapi/NurDeviceSpec;)Lcom/soltalin/nurapi/NurApiAutoConnectTransport;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (context);
			__args [1] = new JValue (api);
			__args [2] = new JValue (spec);
			// GetObject takes over the returned local reference and gives back a managed object
			// for the interface. It is built as INurApiAutoConnectTransportInvoker when the Java
			// object has no managed peer yet.
			global::Com.Soltalin.Nurapi.INurApiAutoConnectTransport __ret = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.INurApiAutoConnectTransport> (JNIEnv.CallStaticObjectMethod (class_ref, id_createAutoConnectTransport_Landroid_content_Context_Lcom_soltalin_nurapi_NurApi_Lcom_soltalin_nurapi_NurDeviceSpec_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
	}
}
