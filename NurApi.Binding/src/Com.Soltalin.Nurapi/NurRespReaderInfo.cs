/*
 * Binds the Java NurRespReaderInfo class to C# by mapping each public Java field to a read/write
 * property. Strings, ints and one char are moved across JNI on every access, and nothing is stored
 * on the managed side. Each property lazily resolves its own field ID against class_ref and keeps
 * it in a per-field static, so the first getter or setter call pays for the lookup. Properties are
 * independent: none derives from, validates against or updates another. Construction either adopts
 * an existing Java handle or creates a Java object via the no-argument constructor, picking the
 * peer class according to whether the runtime type is a subclass.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespReaderInfo']"
	[global::Android.Runtime.Register("com/soltalin/nurapi/NurRespReaderInfo", DoNotGenerateAcw=true)]
	public class NurRespReaderInfo : global::Java.Lang.Object
	{
		/// <summary>
		/// Field ID for altSerial. The "Ljava/lang/String;" signature marks it as a Java String, so
		/// its value crosses JNI as an object reference and not as a primitive.
		/// </summary>
		static IntPtr altSerial_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespReaderInfo']/field[@name='altSerial']"
		[Register ("altSerial")]
		public string AltSerial {
			get {
				if (altSerial_jfieldId == IntPtr.Zero)
					altSerial_jfieldId = JNIEnv.GetFieldID (class_ref, "altSerial", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, altSerial_jfieldId);
				// GetString takes ownership of the local reference returned by GetObjectField and
				// releases it after copying the characters into a managed string.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (altSerial_jfieldId == IntPtr.Zero)
					altSerial_jfieldId = JNIEnv.GetFieldID (class_ref, "altSerial", "Ljava/lang/String;");
				// The managed string becomes a new Java string, which exists only as a local
				// reference until the field stores it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, altSerial_jfieldId, native_value);
				} finally {
					// Freeing the local reference in finally keeps repeated sets, for example in a
					// loop, from filling the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// fccId follows the same string pattern as altSerial, but with its own cached ID. A failed
		/// or pending lookup for one field does not affect the other.
		/// </summary>
		static IntPtr fccId_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespReaderInfo']/field[@name='fccId']"
		[Register ("fccId")]
		public string FccId {
			get {
				if (fccId_jfieldId == IntPtr.Zero)
					fccId_jfieldId = JNIEnv.GetFieldID (class_ref, "fccId", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, fccId_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (fccId_jfieldId == IntPtr.Zero)
					fccId_jfieldId = JNIEnv.GetFieldID (class_ref, "fccId", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, fccId_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// hwVersion is another String field, stored apart from the numeric version fields below.
		/// </summary>
		static IntPtr hwVersion_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespReaderInfo']/field[@name='hwVersion']"
		[Register ("hwVersion")]
		public string HwVersion {
			get {
				if (hwVersion_jfieldId == IntPtr.Zero)
					hwVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "hwVersion", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, hwVersion_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (hwVersion_jfieldId == IntPtr.Zero)
					hwVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "hwVersion", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, hwVersion_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// maxAntennas has signature "I", a 32-bit signed Java int that maps directly onto a C#
		/// int.
		/// </summary>
		static IntPtr maxAntennas_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespReaderInfo']/field[@name='maxAntennas']"
		[Register ("maxAntennas")]
		public int MaxAntennas {
			get {
				if (maxAntennas_jfieldId == IntPtr.Zero)
					maxAntennas_jfieldId = JNIEnv.GetFieldID (class_ref, "maxAntennas", "I");
				// The value is read as is, with no conversion or range check, so any int stored on
				// the Java side, including a negative one, comes back unchanged.
				return JNIEnv.GetIntField (Handle, maxAntennas_jfieldId);
			}
			set {
				if (maxAntennas_jfieldId == IntPtr.Zero)
					maxAntennas_jfieldId = JNIEnv.GetFieldID (class_ref, "maxAntennas", "I");
				// Writes only this field. Nothing here compares it with NumAntennas or keeps the
				// two counts consistent.
				JNIEnv.SetField (Handle, maxAntennas_jfieldId, value);
			}
		}

		/// <summary>
		/// The name field has its own field ID static, separate from the name field of other
		/// classes, because field IDs are resolved against this class's class_ref.
		/// </summary>
		static IntPtr name_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespReaderInfo']/field[@name='name']"
		[Register ("name")]
		public string Name {
			get {
				if (name_jfieldId == IntPtr.Zero)
					name_jfieldId = JNIEnv.GetFieldID (class_ref, "name", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, name_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (name_jfieldId == IntPtr.Zero)
					name_jfieldId = JNIEnv.GetFieldID (class_ref, "name", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, name_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr numAntennas_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespReaderInfo']/field[@name='numAntennas']"
		[Register ("numAntennas")]
		public int NumAntennas {
			get {
				if (numAntennas_jfieldId == IntPtr.Zero)
					numAntennas_jfieldId = JNIEnv.GetFieldID (class_ref, "numAntennas", "I");
				// Returns whatever the Java object currently holds. Two reads can differ if Java
				// code writes the field in between.
				return JNIEnv.GetIntField (Handle, numAntennas_jfieldId);
			}
			set {
				if (numAntennas_jfieldId == IntPtr.Zero)
					numAntennas_jfieldId = JNIEnv.GetFieldID (class_ref, "numAntennas", "I");
				JNIEnv.SetField (Handle, numAntennas_jfieldId, value);
			}
		}

		/// <summary>
		/// numGpio, numRegions and numSensors are independent int fields that use the same lazy
		/// lookup and direct read/write as the antenna counts.
		/// </summary>
		static IntPtr numGpio_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespReaderInfo']/field[@name='numGpio']"
		[Register ("numGpio")]
		public int NumGpio {
			get {
				if (numGpio_jfieldId == IntPtr.Zero)
					numGpio_jfieldId = JNIEnv.GetFieldID (class_ref, "numGpio", "I");
				return JNIEnv.GetIntField (Handle, numGpio_jfieldId);
			}
			set {
				if (numGpio_jfieldId == IntPtr.Zero)
					numGpio_jfieldId = JNIEnv.GetFieldID (class_ref, "numGpio", "I");
				// No bounds are enforced on the way in, so a setter call with 0 or a negative
				// number is stored exactly as given.
				JNIEnv.SetField (Handle, numGpio_jfieldId, value);
			}
		}

		static IntPtr numRegions_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespReaderInfo']/field[@name='numRegions']"
		[Register ("numRegions")]
		public int NumRegions {
			get {
				if (numRegions_jfieldId == IntPtr.Zero)
					numRegions_jfieldId = JNIEnv.GetFieldID (class_ref, "numRegions", "I");
				return JNIEnv.GetIntField (Handle, numRegions_jfieldId);
			}
			set {
				if (numRegions_jfieldId == IntPtr.Zero)
					numRegions_jfieldId = JNIEnv.GetFieldID (class_ref, "numRegions", "I");
				JNIEnv.SetField (Handle, numRegions_jfieldId, value);
			}
		}

		static IntPtr numSensors_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespReaderInfo']/field[@name='numSensors']"
		[Register ("numSensors")]
		public int NumSensors {
			get {
				if (numSensors_jfieldId == IntPtr.Zero)
					numSensors_jfieldId = JNIEnv.GetFieldID (class_ref, "numSensors", "I");
				return JNIEnv.GetIntField (Handle, numSensors_jfieldId);
			}
			set {
				if (numSensors_jfieldId == IntPtr.Zero)
					numSensors_jfieldId = JNIEnv.GetFieldID (class_ref, "numSensors", "I");
				JNIEnv.SetField (Handle, numSensors_jfieldId, value);
			}
		}

		/// <summary>
		/// serial is a String field read and written independently of altSerial; setting one does
		/// not touch the other.
		/// </summary>
		static IntPtr serial_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespReaderInfo']/field[@name='serial']"
		[Register ("serial")]
		public string Serial {
			get {
				if (serial_jfieldId == IntPtr.Zero)
					serial_jfieldId = JNIEnv.GetFieldID (class_ref, "serial", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, serial_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (serial_jfieldId == IntPtr.Zero)
					serial_jfieldId = JNIEnv.GetFieldID (class_ref, "serial", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, serial_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// swVerDev has JNI signature "C", a 16-bit Java char. This matches the 16-bit C# char, so
		/// the value passes through unchanged.
		/// </summary>
		static IntPtr swVerDev_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespReaderInfo']/field[@name='swVerDev']"
		[Register ("swVerDev")]
		public char SwVerDev {
			get {
				if (swVerDev_jfieldId == IntPtr.Zero)
					swVerDev_jfieldId = JNIEnv.GetFieldID (class_ref, "swVerDev", "C");
				// GetCharField is used here instead of GetIntField because the field's declared
				// type is char, and JNI accessors must match the field's type.
				return JNIEnv.GetCharField (Handle, swVerDev_jfieldId);
			}
			set {
				if (swVerDev_jfieldId == IntPtr.Zero)
					swVerDev_jfieldId = JNIEnv.GetFieldID (class_ref, "swVerDev", "C");
				JNIEnv.SetField (Handle, swVerDev_jfieldId, value);
			}
		}

		/// <summary>
		/// SwVerMajor, SwVerMinor, SwVerDev and the string SwVersion are four separate Java fields,
		/// and no code here derives one from the others. Setting the parts leaves SwVersion as it
		/// was.
		/// </summary>
		static IntPtr swVerMajor_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespReaderInfo']/field[@name='swVerMajor']"
		[Register ("swVerMajor")]
		public int SwVerMajor {
			get {
				if (swVerMajor_jfieldId == IntPtr.Zero)
					swVerMajor_jfieldId = JNIEnv.GetFieldID (class_ref, "swVerMajor", "I");
				return JNIEnv.GetIntField (Handle, swVerMajor_jfieldId);
			}
			set {
				if (swVerMajor_jfieldId == IntPtr.Zero)
					swVerMajor_jfieldId = JNIEnv.GetFieldID (class_ref, "swVerMajor", "I");
				JNIEnv.SetField (Handle, swVerMajor_jfieldId, value);
			}
		}

		static IntPtr swVerMinor_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespReaderInfo']/field[@name='swVerMinor']"
		[Register ("swVerMinor")]
		public int SwVerMinor {
			get {
				if (swVerMinor_jfieldId == IntPtr.Zero)
					swVerMinor_jfieldId = JNIEnv.GetFieldID (class_ref, "swVerMinor", "I");
				return JNIEnv.GetIntField (Handle, swVerMinor_jfieldId);
			}
			set {
				if (swVerMinor_jfieldId == IntPtr.Zero)
					swVerMinor_jfieldId = JNIEnv.GetFieldID (class_ref, "swVerMinor", "I");
				JNIEnv.SetField (Handle, swVerMinor_jfieldId, value);
			}
		}

		/// <summary>
		/// swVersion is a String field. Its getter and setter use the same local reference handling
		/// as the other string properties.
		/// </summary>
		static IntPtr swVersion_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespReaderInfo']/field[@name='swVersion']"
		[Register ("swVersion")]
		public string SwVersion {
			get {
				if (swVersion_jfieldId == IntPtr.Zero)
					swVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "swVersion", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, swVersion_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (swVersion_jfieldId == IntPtr.Zero)
					swVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "swVersion", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, swVersion_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// szResponse is a plain int field, read and written with the same pattern as the counts
		/// above.
		/// </summary>
		static IntPtr szResponse_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespReaderInfo']/field[@name='szResponse']"
		[Register ("szResponse")]
		public int SzResponse {
			get {
				if (szResponse_jfieldId == IntPtr.Zero)
					szResponse_jfieldId = JNIEnv.GetFieldID (class_ref, "szResponse", "I");
				return JNIEnv.GetIntField (Handle, szResponse_jfieldId);
			}
			set {
				if (szResponse_jfieldId == IntPtr.Zero)
					szResponse_jfieldId = JNIEnv.GetFieldID (class_ref, "szResponse", "I");
				JNIEnv.SetField (Handle, szResponse_jfieldId, value);
			}
		}

		/// <summary>
		/// version is an int field, separate from the string fields SwVersion and HwVersion.
		/// </summary>
		static IntPtr version_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespReaderInfo']/field[@name='version']"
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
				JNIEnv.SetField (Handle, version_jfieldId, value);
			}
		}

		/// <summary>
		/// Stores the class reference resolved by FindClass on the first use of class_ref. Every
		/// field ID lookup above and the constructor ID below resolve against this class.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/soltalin/nurapi/NurRespReaderInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType identify this binding's Java class and managed type to
		/// the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NurRespReaderInfo); }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists; no Java constructor runs.
		/// </summary>
		protected NurRespReaderInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespReaderInfo']/constructor[@name='NurRespReaderInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public NurRespReaderInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, the constructor returns at once so that no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is created from the subclass's own peer type
			// with signature "()V". The NurRespReaderInfo constructor ID is not used in that case.
			if (GetType () != typeof (NurRespReaderInfo)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The ID of the no-argument Java constructor is resolved once and then reused by later
			// constructions.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// The handle is set between the allocate and constructor-call steps so that Handle
			// refers to the new object while its Java constructor runs.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

	}
}
