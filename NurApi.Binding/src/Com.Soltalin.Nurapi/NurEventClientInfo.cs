/*
 * Presents a Java event object holding a string ipAdress, a NurApi reference and an int port as C#
 * properties that are read and written through JNI. Field IDs and the class reference are resolved
 * on first use and cached in statics shared by all instances. There are two constructors that
 * create the Java instance: one takes no arguments, and the other hands a NurApi, a string and an
 * int to the matching Java constructor.
 */
using Java.Interop;
using System;
using System.Runtime;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEventClientInfo']"
	[Register ("com/soltalin/nurapi/NurEventClientInfo", DoNotGenerateAcw=true)]
	public class NurEventClientInfo : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEventClientInfo']/field[@name='ipAdress']"
		[Register ("ipAdress")]
		public string IpAdress {
			get {
				if (ipAdress_jfieldId == IntPtr.Zero)
					ipAdress_jfieldId = JNIEnv.GetFieldID (class_ref, "ipAdress", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, ipAdress_jfieldId);
				// GetObjectField returned a local reference to the Java string; TransferLocalRef
				// lets GetString take that reference over so it is released after conversion.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ipAdress_jfieldId == IntPtr.Zero)
					ipAdress_jfieldId = JNIEnv.GetFieldID (class_ref, "ipAdress", "Ljava/lang/String;");
				// The managed string becomes a new Java string behind a local reference. The
				// finally block deletes that reference even if SetField throws, while the Java
				// field keeps its own reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, ipAdress_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEventClientInfo']/field[@name='nurApi']"
		[Register ("nurApi")]
		public NurApi NurApi {
			get {
				if (nurApi_jfieldId == IntPtr.Zero)
					nurApi_jfieldId = JNIEnv.GetFieldID (class_ref, "nurApi", "Lcom/soltalin/nurapi/NurApi;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, nurApi_jfieldId);
				// Returns the managed wrapper for the Java NurApi object in the field, taking over
				// the local reference that GetObjectField produced.
				return global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurApi> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (nurApi_jfieldId == IntPtr.Zero)
					nurApi_jfieldId = JNIEnv.GetFieldID (class_ref, "nurApi", "Lcom/soltalin/nurapi/NurApi;");
				// A fresh local reference to value's Java object, deleted below once the field has
				// been written.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, nurApi_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEventClientInfo']/field[@name='port']"
		[Register ("port")]
		public int Port {
			get {
				if (port_jfieldId == IntPtr.Zero)
					port_jfieldId = JNIEnv.GetFieldID (class_ref, "port", "I");
				return JNIEnv.GetIntField (Handle, port_jfieldId);
			}
			set {
				if (port_jfieldId == IntPtr.Zero)
					port_jfieldId = JNIEnv.GetFieldID (class_ref, "port", "I");
				JNIEnv.SetField (Handle, port_jfieldId, value);
			}
		}

		static IntPtr ipAdress_jfieldId;

		static IntPtr nurApi_jfieldId;

		static IntPtr port_jfieldId;

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/soltalin/nurapi/NurEventClientInfo", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NurEventClientInfo); }
		}

		protected NurEventClientInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEventClientInfo']/constructor[@name='NurEventClientInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public NurEventClientInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (NurEventClientInfo)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Only this no-argument constructor uses id_ctor; the three-argument constructor
				// caches its own ID because each signature has a separate method ID.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_ctor_Lcom_soltalin_nurapi_NurApi_Ljava_lang_String_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEventClientInfo']/constructor[@name='NurEventClientInfo' and count(parameter)=3 and parameter[1]/@type='com.soltalin.nurapi.NurApi' and parameter[2]/@type='java.lang.String' and parameter[3]/@type='int']"
		[Register (".ctor", "(Lcom/soltalin/nurapi/NurApi;Ljava/lang/String;I)V", "")]
		public unsafe NurEventClientInfo (Com.Soltalin.Nurapi.NurApi nurApi, string ipAdress, int port) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Tested before ipAdress is converted, so returning here leaves no Java string to
			// release.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_ipAdress = JNIEnv.NewString (ipAdress);
			try {
				// The arguments go into a stack buffer in the order of the signature (NurApi,
				// String, int). The buffer is valid only during this call, which covers every JNI
				// call below that reads it.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (nurApi);
				__args [1] = new JValue (native_ipAdress);
				__args [2] = new JValue (port);
				// A managed subclass is created from its own runtime type, passing the same
				// signature and argument buffer.
				if (GetType () != typeof (NurEventClientInfo)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/soltalin/nurapi/NurApi;Ljava/lang/String;I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/soltalin/nurapi/NurApi;Ljava/lang/String;I)V", __args);
					return;
				}

				if (id_ctor_Lcom_soltalin_nurapi_NurApi_Ljava_lang_String_I == IntPtr.Zero)
					id_ctor_Lcom_soltalin_nurapi_NurApi_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/soltalin/nurapi/NurApi;Ljava/lang/String;I)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_soltalin_nurapi_NurApi_Ljava_lang_String_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_soltalin_nurapi_NurApi_Ljava_lang_String_I, __args);
			} finally {
				// Runs on every path, including the subclass return above, so the temporary Java
				// string for ipAdress is released in each case.
				JNIEnv.DeleteLocalRef (native_ipAdress);
			}
		}

	}
}
