/*
 * Exposes the public fields of a Java NurRespReadData object to managed code as C# properties. No
 * property has a managed backing field: each accessor reads or writes the live Java field through
 * JNI, keyed by a field ID. Each field ID is resolved on first use from the class reference that
 * class_ref provides, then cached in a static shared by all instances. An instance either wraps an
 * existing Java object handle or creates a new Java object through the no-argument constructor.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Soltalin.Nurapi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespReadData']"
	[global::Android.Runtime.Register("com/soltalin/nurapi/NurRespReadData", DoNotGenerateAcw=true)]
	public class NurRespReadData : global::Java.Lang.Object
	{
		/// <summary>
		/// Cached JNI field ID for the Java int field antennaID. Zero means it is not yet resolved;
		/// a field ID belongs to the class, so one lookup serves every instance.
		/// </summary>
		static IntPtr antennaID_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespReadData']/field[@name='antennaID']"
		[Register ("antennaID")]
		public int AntennaID {
			get {
				if (antennaID_jfieldId == IntPtr.Zero)
					antennaID_jfieldId = JNIEnv.GetFieldID (class_ref, "antennaID", "I");
				// Reads the Java value on every call, so a change made on the Java side is seen
				// with no refresh.
				return JNIEnv.GetIntField (Handle, antennaID_jfieldId);
			}
			set {
				if (antennaID_jfieldId == IntPtr.Zero)
					antennaID_jfieldId = JNIEnv.GetFieldID (class_ref, "antennaID", "I");
				JNIEnv.SetField (Handle, antennaID_jfieldId, value);
			}
		}

		static IntPtr epc_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespReadData']/field[@name='epc']"
		[Register ("epc")]
		public IList<byte>/* byte[] */ Epc {
			get {
				if (epc_jfieldId == IntPtr.Zero)
					epc_jfieldId = JNIEnv.GetFieldID (class_ref, "epc", "[B");
				// GetObjectField returns a local reference, and TransferLocalRef passes
				// responsibility for releasing it to FromJniHandle. As a result, the getter leaves
				// no local reference behind.
				return JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, epc_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (epc_jfieldId == IntPtr.Zero)
					epc_jfieldId = JNIEnv.GetFieldID (class_ref, "epc", "[B");
				// Builds a Java byte array from the managed list as a local reference, matching
				// the "[B" signature of the field.
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, epc_jfieldId, native_value);
				} finally {
					// The delete runs in finally so the local reference is released even if
					// SetField throws. The Java field holds its own reference to the array, so it
					// stays valid.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// EpcLen is a separate int field, and nothing here ties it to the length of Epc. Setting
		/// one leaves the other unchanged.
		/// </summary>
		static IntPtr epcLen_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespReadData']/field[@name='epcLen']"
		[Register ("epcLen")]
		public int EpcLen {
			get {
				if (epcLen_jfieldId == IntPtr.Zero)
					epcLen_jfieldId = JNIEnv.GetFieldID (class_ref, "epcLen", "I");
				return JNIEnv.GetIntField (Handle, epcLen_jfieldId);
			}
			set {
				if (epcLen_jfieldId == IntPtr.Zero)
					epcLen_jfieldId = JNIEnv.GetFieldID (class_ref, "epcLen", "I");
				JNIEnv.SetField (Handle, epcLen_jfieldId, value);
			}
		}

		static IntPtr epcStr_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespReadData']/field[@name='epcStr']"
		[Register ("epcStr")]
		public string EpcStr {
			get {
				if (epcStr_jfieldId == IntPtr.Zero)
					epcStr_jfieldId = JNIEnv.GetFieldID (class_ref, "epcStr", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, epcStr_jfieldId);
				// Ownership of the local reference passes to GetString, which converts the Java
				// string into a managed string.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (epcStr_jfieldId == IntPtr.Zero)
					epcStr_jfieldId = JNIEnv.GetFieldID (class_ref, "epcStr", "Ljava/lang/String;");
				// NewString makes a Java string local reference from the managed value. It is
				// freed in finally once the field has stored it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, epcStr_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr rssi_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespReadData']/field[@name='rssi']"
		[Register ("rssi")]
		public int Rssi {
			get {
				if (rssi_jfieldId == IntPtr.Zero)
					rssi_jfieldId = JNIEnv.GetFieldID (class_ref, "rssi", "I");
				return JNIEnv.GetIntField (Handle, rssi_jfieldId);
			}
			set {
				if (rssi_jfieldId == IntPtr.Zero)
					rssi_jfieldId = JNIEnv.GetFieldID (class_ref, "rssi", "I");
				JNIEnv.SetField (Handle, rssi_jfieldId, value);
			}
		}

		static IntPtr scaledRssi_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespReadData']/field[@name='scaledRssi']"
		[Register ("scaledRssi")]
		public int ScaledRssi {
			get {
				if (scaledRssi_jfieldId == IntPtr.Zero)
					scaledRssi_jfieldId = JNIEnv.GetFieldID (class_ref, "scaledRssi", "I");
				return JNIEnv.GetIntField (Handle, scaledRssi_jfieldId);
			}
			set {
				if (scaledRssi_jfieldId == IntPtr.Zero)
					scaledRssi_jfieldId = JNIEnv.GetFieldID (class_ref, "scaledRssi", "I");
				JNIEnv.SetField (Handle, scaledRssi_jfieldId, value);
			}
		}

		/// <summary>
		/// Holds the class reference that FindClass fills on the first read of class_ref. All field
		/// and constructor ID lookups in this class depend on it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/soltalin/nurapi/NurRespReadData", ref java_class_handle);
			}
		}

		/// <summary>
		/// These two overrides tell the Java.Lang.Object base which Java class and which managed
		/// type this binding level stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NurRespReadData); }
		}

		/// <summary>
		/// Wraps an existing Java object reference instead of creating one. The transfer value says
		/// what this wrapper does with that reference.
		/// </summary>
		protected NurRespReadData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespReadData']/constructor[@name='NurRespReadData' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public NurRespReadData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached, so creating a second one
			// is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass has its own Java peer type, so the object is built from GetType()
			// and the "()V" signature rather than from this class's cached constructor ID.
			if (GetType () != typeof (NurRespReadData)) {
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
			// StartCreateInstance allocates the Java object, and FinishCreateInstance runs its
			// constructor. SetHandle comes between them so that Handle already names the new
			// object.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

	}
}
