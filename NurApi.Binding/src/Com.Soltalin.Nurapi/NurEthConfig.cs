/*
 * Presents a Java NurEthConfig object to .NET code as a wrapper whose fourteen properties read and
 * write the Java instance's fields through JNI. Field IDs are looked up lazily and cached in
 * statics, all resolved against the shared class_ref. The six int fields pass straight through.
 * The seven string fields go through a temporary Java string on write and become managed strings
 * on read. The single byte-array field goes through a Java array. Instances come from a
 * no-argument constructor, from an eleven-argument constructor that hands its values to the
 * matching Java constructor, or from the protected handle constructor that wraps an existing Java
 * object.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Soltalin.Nurapi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEthConfig']"
	[global::Android.Runtime.Register("com/soltalin/nurapi/NurEthConfig", DoNotGenerateAcw=true)]
	public class NurEthConfig : global::Java.Lang.Object {


		/// <summary>
		/// Zero until AddrType is first accessed; afterwards every instance shares this ID, since
		/// JNI field IDs are per class.
		/// </summary>
		static IntPtr addrType_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEthConfig']/field[@name='addrType']"
		[Register ("addrType")]
		public int AddrType {
			get {
				if (addrType_jfieldId == IntPtr.Zero)
					addrType_jfieldId = JNIEnv.GetFieldID (class_ref, "addrType", "I");
				return JNIEnv.GetIntField (Handle, addrType_jfieldId);
			}
			set {
				if (addrType_jfieldId == IntPtr.Zero)
					addrType_jfieldId = JNIEnv.GetFieldID (class_ref, "addrType", "I");
				try {
					JNIEnv.SetField (Handle, addrType_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr gw_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEthConfig']/field[@name='gw']"
		[Register ("gw")]
		public string Gw {
			get {
				if (gw_jfieldId == IntPtr.Zero)
					gw_jfieldId = JNIEnv.GetFieldID (class_ref, "gw", "Ljava/lang/String;");
			// GetObjectField yields a local reference to the Java string, or zero when the Java
			// field is null.
			IntPtr __ret = JNIEnv.GetObjectField (Handle, gw_jfieldId);
				// With TransferLocalRef, GetString takes ownership of that local reference while
				// converting it, so the reference is released instead of piling up across reads.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (gw_jfieldId == IntPtr.Zero)
					gw_jfieldId = JNIEnv.GetFieldID (class_ref, "gw", "Ljava/lang/String;");
				// The managed value becomes a new Java string held by a local reference, which
				// SetField then stores into the field.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, gw_jfieldId, native_value);
				} finally {
					// The finally releases the local reference even if SetField throws; the Java
					// field holds its own reference to the string, so the assigned value survives.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr hostMode_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEthConfig']/field[@name='hostMode']"
		[Register ("hostMode")]
		public int HostMode {
			get {
				if (hostMode_jfieldId == IntPtr.Zero)
					hostMode_jfieldId = JNIEnv.GetFieldID (class_ref, "hostMode", "I");
				return JNIEnv.GetIntField (Handle, hostMode_jfieldId);
			}
			set {
				if (hostMode_jfieldId == IntPtr.Zero)
					hostMode_jfieldId = JNIEnv.GetFieldID (class_ref, "hostMode", "I");
				try {
					JNIEnv.SetField (Handle, hostMode_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr hostPort_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEthConfig']/field[@name='hostPort']"
		[Register ("hostPort")]
		public int HostPort {
			get {
				if (hostPort_jfieldId == IntPtr.Zero)
					hostPort_jfieldId = JNIEnv.GetFieldID (class_ref, "hostPort", "I");
				return JNIEnv.GetIntField (Handle, hostPort_jfieldId);
			}
			set {
				if (hostPort_jfieldId == IntPtr.Zero)
					hostPort_jfieldId = JNIEnv.GetFieldID (class_ref, "hostPort", "I");
				try {
					JNIEnv.SetField (Handle, hostPort_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Hostip uses the same string pattern as Gw; GetFieldID matches names case-sensitively, so
		/// the lookup string must stay exactly "hostip" even though the constructor parameter for
		/// hostMode is spelled hostmode.
		/// </summary>
		static IntPtr hostip_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEthConfig']/field[@name='hostip']"
		[Register ("hostip")]
		public string Hostip {
			get {
				if (hostip_jfieldId == IntPtr.Zero)
					hostip_jfieldId = JNIEnv.GetFieldID (class_ref, "hostip", "Ljava/lang/String;");
			IntPtr __ret = JNIEnv.GetObjectField (Handle, hostip_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (hostip_jfieldId == IntPtr.Zero)
					hostip_jfieldId = JNIEnv.GetFieldID (class_ref, "hostip", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, hostip_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// No constructor argument corresponds to ip, so managed callers set it through this
		/// property.
		/// </summary>
		static IntPtr ip_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEthConfig']/field[@name='ip']"
		[Register ("ip")]
		public string Ip {
			get {
				if (ip_jfieldId == IntPtr.Zero)
					ip_jfieldId = JNIEnv.GetFieldID (class_ref, "ip", "Ljava/lang/String;");
			IntPtr __ret = JNIEnv.GetObjectField (Handle, ip_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ip_jfieldId == IntPtr.Zero)
					ip_jfieldId = JNIEnv.GetFieldID (class_ref, "ip", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, ip_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr mac_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEthConfig']/field[@name='mac']"
		[Register ("mac")]
		public string Mac {
			get {
				if (mac_jfieldId == IntPtr.Zero)
					mac_jfieldId = JNIEnv.GetFieldID (class_ref, "mac", "Ljava/lang/String;");
			IntPtr __ret = JNIEnv.GetObjectField (Handle, mac_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mac_jfieldId == IntPtr.Zero)
					mac_jfieldId = JNIEnv.GetFieldID (class_ref, "mac", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, mac_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr mask_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEthConfig']/field[@name='mask']"
		[Register ("mask")]
		public string Mask {
			get {
				if (mask_jfieldId == IntPtr.Zero)
					mask_jfieldId = JNIEnv.GetFieldID (class_ref, "mask", "Ljava/lang/String;");
			IntPtr __ret = JNIEnv.GetObjectField (Handle, mask_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mask_jfieldId == IntPtr.Zero)
					mask_jfieldId = JNIEnv.GetFieldID (class_ref, "mask", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, mask_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Reserved is the only array-valued property in this wrapper and follows the byte[]
		/// pattern rather than the string one.
		/// </summary>
		static IntPtr reserved_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEthConfig']/field[@name='reserved']"
		[Register ("reserved")]
		public IList<byte> Reserved {
			get {
				if (reserved_jfieldId == IntPtr.Zero)
					reserved_jfieldId = JNIEnv.GetFieldID (class_ref, "reserved", "[B");
				// The "[B" signature selects a Java byte[], and TransferLocalRef lets the returned
				// wrapper own the local reference that GetObjectField produced.
				return JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, reserved_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (reserved_jfieldId == IntPtr.Zero)
					reserved_jfieldId = JNIEnv.GetFieldID (class_ref, "reserved", "[B");
				// ToLocalJniHandle yields a Java byte array for the list as a local reference,
				// which the finally block releases once the field refers to the array.
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, reserved_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr serverPort_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEthConfig']/field[@name='serverPort']"
		[Register ("serverPort")]
		public int ServerPort {
			get {
				if (serverPort_jfieldId == IntPtr.Zero)
					serverPort_jfieldId = JNIEnv.GetFieldID (class_ref, "serverPort", "I");
				return JNIEnv.GetIntField (Handle, serverPort_jfieldId);
			}
			set {
				if (serverPort_jfieldId == IntPtr.Zero)
					serverPort_jfieldId = JNIEnv.GetFieldID (class_ref, "serverPort", "I");
				try {
					JNIEnv.SetField (Handle, serverPort_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr staticip_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEthConfig']/field[@name='staticip']"
		[Register ("staticip")]
		public string Staticip {
			get {
				if (staticip_jfieldId == IntPtr.Zero)
					staticip_jfieldId = JNIEnv.GetFieldID (class_ref, "staticip", "Ljava/lang/String;");
			IntPtr __ret = JNIEnv.GetObjectField (Handle, staticip_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (staticip_jfieldId == IntPtr.Zero)
					staticip_jfieldId = JNIEnv.GetFieldID (class_ref, "staticip", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, staticip_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr title_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEthConfig']/field[@name='title']"
		[Register ("title")]
		public string Title {
			get {
				if (title_jfieldId == IntPtr.Zero)
					title_jfieldId = JNIEnv.GetFieldID (class_ref, "title", "Ljava/lang/String;");
			IntPtr __ret = JNIEnv.GetObjectField (Handle, title_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (title_jfieldId == IntPtr.Zero)
					title_jfieldId = JNIEnv.GetFieldID (class_ref, "title", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, title_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr transport_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEthConfig']/field[@name='transport']"
		[Register ("transport")]
		public int Transport {
			get {
				if (transport_jfieldId == IntPtr.Zero)
					transport_jfieldId = JNIEnv.GetFieldID (class_ref, "transport", "I");
				return JNIEnv.GetIntField (Handle, transport_jfieldId);
			}
			set {
				if (transport_jfieldId == IntPtr.Zero)
					transport_jfieldId = JNIEnv.GetFieldID (class_ref, "transport", "I");
				try {
					JNIEnv.SetField (Handle, transport_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Version is an "I" field like Transport, and no constructor argument corresponds to it.
		/// </summary>
		static IntPtr version_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEthConfig']/field[@name='version']"
		[Register ("version")]
		public int Version {
			get {
				if (version_jfieldId == IntPtr.Zero)
					version_jfieldId = JNIEnv.GetFieldID (class_ref, "version", "I");
				return JNIEnv.GetIntField (Handle, version_jfieldId);
			}
			set {
				if (version_jfieldId == IntPtr.Zero)
					version_jfieldId = JNIEnv.GetFieldID (class_ref, "version", "I");
				try {
					JNIEnv.SetField (Handle, version_jfieldId, value);
				} finally {
				}
			}
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// The class is resolved once and cached in java_class_handle, so the field and constructor
		/// ID lookups in this class all share that reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/soltalin/nurapi/NurEthConfig", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the binding runtime which Java class and managed
		/// type this wrapper binds, so it can distinguish this exact type from managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NurEthConfig); }
		}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEthConfig']/constructor[@name='NurEthConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NurEthConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns when a Java peer is already attached, before any Java object is allocated.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is created as an instance of its own Java class via GetType()
				// and the signature string, bypassing this class's cached id_ctor.
				if (GetType () != typeof (NurEthConfig)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// The no-argument constructor's method ID is fetched once and kept in id_ctor,
				// separate from the eleven-argument constructor's cached ID.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// SetHandle binds the freshly allocated Java object before FinishCreateInstance
				// runs its constructor, so the managed peer is attached while Java constructor
				// code runs.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached method ID of the eleven-argument Java constructor; the name spells out the JNI
		/// parameter signature so this overload's cache cannot collide with the no-argument one.
		/// </summary>
		static IntPtr id_ctor_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_IILjava_lang_String_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEthConfig']/constructor[@name='NurEthConfig' and count(parameter)=11 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='int'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='int'] and parameter[9][@type='int'] and parameter[10][@type='java.lang.String'] and parameter[11][@type='int']]"
		[Register (".ctor", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;IILjava/lang/String;I)V", "")]
		public unsafe NurEthConfig (int transport, string title, string mask, string gw, int addrType, string staticip, string mac, int serverPort, int hostmode, string hostip, int hostPort) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// This check comes before any NewString call, so an early return for an attached peer
			// never creates Java strings that would need releasing.
			if (Handle != IntPtr.Zero)
				return;

			// The six string arguments become Java strings before the try, and the finally block
			// releases each local reference whether construction succeeds or throws.
			IntPtr native_title = JNIEnv.NewString (title);
			IntPtr native_mask = JNIEnv.NewString (mask);
			IntPtr native_gw = JNIEnv.NewString (gw);
			IntPtr native_staticip = JNIEnv.NewString (staticip);
			IntPtr native_mac = JNIEnv.NewString (mac);
			IntPtr native_hostip = JNIEnv.NewString (hostip);
			try {
				// The stack-allocated JValue array must follow the JNI signature order: int,
				// String, String, String, int, String, String, int, int, String, int. Swapping two
				// entries of the same type raises no error but passes values to the wrong Java
				// parameters.
				JValue* __args = stackalloc JValue [11];
				__args [0] = new JValue (transport);
				// String slots carry the Java string references, not managed strings, so the
				// native_ locals must stay valid until the Java constructor has run.
				__args [1] = new JValue (native_title);
				__args [2] = new JValue (native_mask);
				__args [3] = new JValue (native_gw);
				__args [4] = new JValue (addrType);
				__args [5] = new JValue (native_staticip);
				__args [6] = new JValue (native_mac);
				__args [7] = new JValue (serverPort);
				// For example, hostmode is the ninth C# parameter and lands at index 8, the second
				// of the two consecutive "I" entries in the signature. Index 7, the first, holds
				// serverPort.
				__args [8] = new JValue (hostmode);
				__args [9] = new JValue (native_hostip);
				__args [10] = new JValue (hostPort);
				// For a managed subclass, the same signature and argument array are used against
				// that subclass's Java class instead of the cached ID.
				if (GetType () != typeof (NurEthConfig)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;IILjava/lang/String;I)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;IILjava/lang/String;I)V", __args);
					return;
				}

				// The eleven-argument constructor ID is resolved against class_ref on first use
				// and reused afterwards.
				if (id_ctor_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_IILjava_lang_String_I == IntPtr.Zero)
					id_ctor_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_IILjava_lang_String_I = JNIEnv.GetMethodID (class_ref, "<init>", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;IILjava/lang/String;I)V");
				// As in the no-argument path, the handle is bound before FinishCreateInstance runs
				// the Java constructor with __args.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_IILjava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_IILjava_lang_String_I, __args);
			} finally {
				// These calls drop only the local references; any string the Java side keeps a
				// reference to stays reachable through it.
				JNIEnv.DeleteLocalRef (native_title);
				JNIEnv.DeleteLocalRef (native_mask);
				JNIEnv.DeleteLocalRef (native_gw);
				JNIEnv.DeleteLocalRef (native_staticip);
				JNIEnv.DeleteLocalRef (native_mac);
				JNIEnv.DeleteLocalRef (native_hostip);
			}
		}

		/// <summary>
		/// Wraps an existing Java NurEthConfig; transfer decides whether this wrapper takes
		/// ownership of javaReference or leaves it with the caller.
		/// </summary>
		protected NurEthConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
