/*
 * Wraps a Java parameter object made of boolean flags, int lengths, an int timeout and a byte
 * buffer. Each of these is exposed as a property that reads or writes the Java field through JNI
 * on every access. GetByteLength is a static call into Java that takes such an object, and
 * Serialize calls the Java serialize method with an api object to get a byte array. Serialize is
 * also registered as a virtual callback, so a managed subclass can override it and Java calls
 * reach the override through n_Serialize. Class, field and method handles are cached in static
 * fields on first use.
 */
using System;
using System.Collections.Generic;

using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='CustomExchangeParams']"
	[global::Android.Runtime.Register ("com/soltalin/nurapi/CustomExchangeParams", DoNotGenerateAcw=true)]
	public class CustomExchangeParams : global::Java.Lang.Object {
		/// <summary>
		/// There is one cached field ID per Java field, and each stays zero until its property is
		/// first read or written.
		/// </summary>
		static IntPtr appendHandle_jfieldId;
		static IntPtr asWrite_jfieldId;
		static IntPtr bitBuffer_jfieldId;
		static IntPtr noRxCRC_jfieldId;
		static IntPtr noTxCRC_jfieldId;
		static IntPtr rxLen_jfieldId;
		static IntPtr rxLenUnknown_jfieldId;
		static IntPtr rxStripHandle_jfieldId;
		static IntPtr rxTimeout_jfieldId;
		static IntPtr txCRC5_jfieldId;
		static IntPtr txLen_jfieldId;
		static IntPtr txOnly_jfieldId;
		static IntPtr xorRN16_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='CustomExchangeParams']/field[@name='appendHandle']"
		[Register ("appendHandle")]
		public bool AppendHandle {
			get {
				if (appendHandle_jfieldId == IntPtr.Zero)
					appendHandle_jfieldId = JNIEnv.GetFieldID (class_ref, "appendHandle", "Z");
				// 'Z' is the JNI signature for boolean, and GetBooleanField returns it as a
				// managed bool.
				return JNIEnv.GetBooleanField (Handle, appendHandle_jfieldId);
			}
			set {
				if (appendHandle_jfieldId == IntPtr.Zero)
					appendHandle_jfieldId = JNIEnv.GetFieldID (class_ref, "appendHandle", "Z");
				JNIEnv.SetField (Handle, appendHandle_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='CustomExchangeParams']/field[@name='asWrite']"
		[Register ("asWrite")]
		public bool AsWrite {
			get {
				if (asWrite_jfieldId == IntPtr.Zero)
					asWrite_jfieldId = JNIEnv.GetFieldID (class_ref, "asWrite", "Z");
				return JNIEnv.GetBooleanField (Handle, asWrite_jfieldId);
			}
			set {
				if (asWrite_jfieldId == IntPtr.Zero)
					asWrite_jfieldId = JNIEnv.GetFieldID (class_ref, "asWrite", "Z");
				JNIEnv.SetField (Handle, asWrite_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='CustomExchangeParams']/field[@name='bitBuffer']"
		[Register ("bitBuffer")]
		public global::System.Collections.Generic.IList<byte> BitBuffer {
			get {
				if (bitBuffer_jfieldId == IntPtr.Zero)
					bitBuffer_jfieldId = JNIEnv.GetFieldID (class_ref, "bitBuffer", "[B");
				// '[B' is a Java byte array. The local reference from GetObjectField is handed to
				// FromJniHandle with TransferLocalRef, and the result is cast to IList<byte>.
				return (global::System.Collections.Generic.IList<byte>) global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, bitBuffer_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (bitBuffer_jfieldId == IntPtr.Zero)
					bitBuffer_jfieldId = JNIEnv.GetFieldID (class_ref, "bitBuffer", "[B");
				// ToLocalJniHandle returns a local reference for the list, and this setter must
				// delete it.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, bitBuffer_jfieldId, native_value);
				} finally {
					// Deleting the reference in finally keeps it from leaking when SetField
					// throws; the Java field holds its own reference to the array.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='CustomExchangeParams']/field[@name='noRxCRC']"
		[Register ("noRxCRC")]
		public bool NoRxCRC {
			get {
				if (noRxCRC_jfieldId == IntPtr.Zero)
					noRxCRC_jfieldId = JNIEnv.GetFieldID (class_ref, "noRxCRC", "Z");
				return JNIEnv.GetBooleanField (Handle, noRxCRC_jfieldId);
			}
			set {
				if (noRxCRC_jfieldId == IntPtr.Zero)
					noRxCRC_jfieldId = JNIEnv.GetFieldID (class_ref, "noRxCRC", "Z");
				JNIEnv.SetField (Handle, noRxCRC_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='CustomExchangeParams']/field[@name='noTxCRC']"
		[Register ("noTxCRC")]
		public bool NoTxCRC {
			get {
				if (noTxCRC_jfieldId == IntPtr.Zero)
					noTxCRC_jfieldId = JNIEnv.GetFieldID (class_ref, "noTxCRC", "Z");
				return JNIEnv.GetBooleanField (Handle, noTxCRC_jfieldId);
			}
			set {
				if (noTxCRC_jfieldId == IntPtr.Zero)
					noTxCRC_jfieldId = JNIEnv.GetFieldID (class_ref, "noTxCRC", "Z");
				JNIEnv.SetField (Handle, noTxCRC_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='CustomExchangeParams']/field[@name='rxLen']"
		[Register ("rxLen")]
		public int RxLen {
			// 'I' marks a Java int, so RxLen is passed as a 32-bit value with no range check on
			// this side.
			get {
				if (rxLen_jfieldId == IntPtr.Zero)
					rxLen_jfieldId = JNIEnv.GetFieldID (class_ref, "rxLen", "I");
				return JNIEnv.GetIntField (Handle, rxLen_jfieldId);
			}
			set {
				if (rxLen_jfieldId == IntPtr.Zero)
					rxLen_jfieldId = JNIEnv.GetFieldID (class_ref, "rxLen", "I");
				JNIEnv.SetField (Handle, rxLen_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='CustomExchangeParams']/field[@name='rxLenUnknown']"
		[Register ("rxLenUnknown")]
		public bool RxLenUnknown {
			get {
				if (rxLenUnknown_jfieldId == IntPtr.Zero)
					rxLenUnknown_jfieldId = JNIEnv.GetFieldID (class_ref, "rxLenUnknown", "Z");
				return JNIEnv.GetBooleanField (Handle, rxLenUnknown_jfieldId);
			}
			set {
				if (rxLenUnknown_jfieldId == IntPtr.Zero)
					rxLenUnknown_jfieldId = JNIEnv.GetFieldID (class_ref, "rxLenUnknown", "Z");
				JNIEnv.SetField (Handle, rxLenUnknown_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='CustomExchangeParams']/field[@name='rxStripHandle']"
		[Register ("rxStripHandle")]
		public bool RxStripHandle {
			get {
				if (rxStripHandle_jfieldId == IntPtr.Zero)
					rxStripHandle_jfieldId = JNIEnv.GetFieldID (class_ref, "rxStripHandle", "Z");
				return JNIEnv.GetBooleanField (Handle, rxStripHandle_jfieldId);
			}
			set {
				if (rxStripHandle_jfieldId == IntPtr.Zero)
					rxStripHandle_jfieldId = JNIEnv.GetFieldID (class_ref, "rxStripHandle", "Z");
				JNIEnv.SetField (Handle, rxStripHandle_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='CustomExchangeParams']/field[@name='rxTimeout']"
		[Register ("rxTimeout")]
		public int RxTimeout {
			// RxTimeout is a plain Java int, and no unit or limit is checked here.
			get {
				if (rxTimeout_jfieldId == IntPtr.Zero)
					rxTimeout_jfieldId = JNIEnv.GetFieldID (class_ref, "rxTimeout", "I");
				return JNIEnv.GetIntField (Handle, rxTimeout_jfieldId);
			}
			set {
				if (rxTimeout_jfieldId == IntPtr.Zero)
					rxTimeout_jfieldId = JNIEnv.GetFieldID (class_ref, "rxTimeout", "I");
				JNIEnv.SetField (Handle, rxTimeout_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='CustomExchangeParams']/field[@name='txCRC5']"
		[Register ("txCRC5")]
		public bool TxCRC5 {
			get {
				if (txCRC5_jfieldId == IntPtr.Zero)
					txCRC5_jfieldId = JNIEnv.GetFieldID (class_ref, "txCRC5", "Z");
				return JNIEnv.GetBooleanField (Handle, txCRC5_jfieldId);
			}
			set {
				if (txCRC5_jfieldId == IntPtr.Zero)
					txCRC5_jfieldId = JNIEnv.GetFieldID (class_ref, "txCRC5", "Z");
				JNIEnv.SetField (Handle, txCRC5_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='CustomExchangeParams']/field[@name='txLen']"
		[Register ("txLen")]
		public int TxLen {
			// TxLen, like RxLen, is written straight to the Java field; neither is checked against
			// the length of BitBuffer here.
			get {
				if (txLen_jfieldId == IntPtr.Zero)
					txLen_jfieldId = JNIEnv.GetFieldID (class_ref, "txLen", "I");
				return JNIEnv.GetIntField (Handle, txLen_jfieldId);
			}
			set {
				if (txLen_jfieldId == IntPtr.Zero)
					txLen_jfieldId = JNIEnv.GetFieldID (class_ref, "txLen", "I");
				JNIEnv.SetField (Handle, txLen_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='CustomExchangeParams']/field[@name='txOnly']"
		[Register ("txOnly")]
		public bool TxOnly {
			get {
				if (txOnly_jfieldId == IntPtr.Zero)
					txOnly_jfieldId = JNIEnv.GetFieldID (class_ref, "txOnly", "Z");
				return JNIEnv.GetBooleanField (Handle, txOnly_jfieldId);
			}
			set {
				if (txOnly_jfieldId == IntPtr.Zero)
					txOnly_jfieldId = JNIEnv.GetFieldID (class_ref, "txOnly", "Z");
				JNIEnv.SetField (Handle, txOnly_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='CustomExchangeParams']/field[@name='xorRN16']"
		[Register ("xorRN16")]
		public bool XorRN16 {
			get {
				if (xorRN16_jfieldId == IntPtr.Zero)
					xorRN16_jfieldId = JNIEnv.GetFieldID (class_ref, "xorRN16", "Z");
				return JNIEnv.GetBooleanField (Handle, xorRN16_jfieldId);
			}
			set {
				if (xorRN16_jfieldId == IntPtr.Zero)
					xorRN16_jfieldId = JNIEnv.GetFieldID (class_ref, "xorRN16", "Z");
				JNIEnv.SetField (Handle, xorRN16_jfieldId, value);
			}
		}

		static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class once and keeps it in java_class_handle; every field, method and
		/// constructor lookup in this class starts from it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/soltalin/nurapi/CustomExchangeParams", ref java_class_handle);
			}
		}

		/// <summary>
		/// Serialize compares against ThresholdClass and ThresholdType to choose between a virtual
		/// and a non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CustomExchangeParams); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java instance that already exists, rather than creating a
		/// new one.
		/// </summary>
		protected CustomExchangeParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='CustomExchangeParams']/constructor[@name='CustomExchangeParams' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CustomExchangeParams () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;
			// A managed subclass gets an instance of its own Java type, built by signature, so
			// Java-side calls to serialize can reach its override.
			if (GetType () != typeof (CustomExchangeParams)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_getByteLength_Lcom_soltalin_nurapi_CustomExchangeParams_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='CustomExchangeParams']/method[@name='getByteLength' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.CustomExchangeParams']]"
		[Register ("getByteLength", "(Lcom/soltalin/nurapi/CustomExchangeParams;)I", "")]
		public static unsafe int GetByteLength (global::Com.Soltalin.Nurapi.CustomExchangeParams @params)
		{
			// This is a static call: the ID comes from GetStaticMethodID, the call goes to the
			// class rather than an instance, and the int result is returned unchanged.
			if (id_getByteLength_Lcom_soltalin_nurapi_CustomExchangeParams_ == IntPtr.Zero)
				id_getByteLength_Lcom_soltalin_nurapi_CustomExchangeParams_ = JNIEnv.GetStaticMethodID (class_ref, "getByteLength", "(Lcom/soltalin/nurapi/CustomExchangeParams;)I");
			JValue* __args = stackalloc JValue [1];
			// JValue wraps the params object as the single object argument.
			__args [0] = new JValue (@params);
			int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_getByteLength_Lcom_soltalin_nurapi_CustomExchangeParams_, __args);
			return __ret;
		}

		/// <summary>
		/// One field caches the delegate for Java-to-managed serialize callbacks and the other
		/// caches the method ID for managed-to-Java calls; they are kept apart because the calls
		/// travel in opposite directions.
		/// </summary>
		static Delegate cb_serialize_Lcom_soltalin_nurapi_NurApi_;
		static IntPtr id_serialize_Lcom_soltalin_nurapi_NurApi_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Serialize. The runtime calls it by that name when it
		/// binds the native serialize method for a managed subclass, and the delegate is built only
		/// once.
		/// </summary>
		static Delegate GetSerialize_Lcom_soltalin_nurapi_NurApi_Handler ()
		{
			// CreateDelegate wraps n_Serialize so that exceptions thrown in managed code are
			// handled before control returns to Java.
			if (cb_serialize_Lcom_soltalin_nurapi_NurApi_ == null)
				cb_serialize_Lcom_soltalin_nurapi_NurApi_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Serialize_Lcom_soltalin_nurapi_NurApi_);
			return cb_serialize_Lcom_soltalin_nurapi_NurApi_;
		}

		/// <summary>
		/// Entry point when Java calls serialize on an object whose managed peer overrides it. The
		/// JNI handles are turned back into managed objects, the virtual Serialize runs, and its
		/// byte[] becomes a Java array.
		/// </summary>
		static IntPtr n_Serialize_Lcom_soltalin_nurapi_NurApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_api)
		{
			// DoNotTransfer is used because both references belong to the Java caller for the
			// duration of the call and must not be released here.
			global::Com.Soltalin.Nurapi.CustomExchangeParams __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.CustomExchangeParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Soltalin.Nurapi.NurApi api = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (native_api, JniHandleOwnership.DoNotTransfer);
			// NewArray turns the managed byte[] into a Java array reference, which becomes the
			// callback's return value.
			IntPtr __ret = JNIEnv.NewArray (__this.Serialize (api));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='CustomExchangeParams']/method[@name='serialize' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurApi']]"
		[Register ("serialize", "(Lcom/soltalin/nurapi/NurApi;)[B", "GetSerialize_Lcom_soltalin_nurapi_NurApi_Handler")]
		public virtual unsafe byte[] Serialize (global::Com.Soltalin.Nurapi.NurApi api)
		{
			// The method ID is cached for the virtual path only; the non-virtual path below
			// resolves its ID on every call.
			if (id_serialize_Lcom_soltalin_nurapi_NurApi_ == IntPtr.Zero)
				id_serialize_Lcom_soltalin_nurapi_NurApi_ = JNIEnv.GetMethodID (class_ref, "serialize", "(Lcom/soltalin/nurapi/NurApi;)[B");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (api);
			byte[] __ret;
			// When this object is exactly CustomExchangeParams, a virtual call is fine. For a
			// subclass, a virtual call would dispatch back into the managed override through
			// n_Serialize, so the call is made non-virtually against ThresholdClass to run the
			// Java implementation. For example, a subclass override that calls base.Serialize
			// would otherwise call itself without end. On both paths, GetArray takes the returned
			// local reference and converts it to a byte[].
			if (GetType () == ThresholdType)
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_serialize_Lcom_soltalin_nurapi_NurApi_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "serialize", "(Lcom/soltalin/nurapi/NurApi;)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			return __ret;
		}

	}
}
