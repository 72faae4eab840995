/*
 * Presents the five int fields of a Java event object (antenna, cap1, cap2, freqKhz,
 * reflPower_dBm) as read-write C# properties over JNI. Each accessor resolves its field ID once
 * through class_ref, caches it in a static, and then reads or writes the live Java field, so the
 * managed object holds no copy of any value. The constructors either wrap an existing Java
 * instance or create a new one.
 */
using Java.Interop;
using System;
using System.Runtime;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEventAutotune']"
	[Register ("com/soltalin/nurapi/NurEventAutotune", DoNotGenerateAcw=true)]
	public class NurEventAutotune : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEventAutotune']/field[@name='antenna']"
		[Register ("antenna")]
		public int Antenna {
			get {
				// IntPtr.Zero marks a field ID that is not yet resolved, and the "I" signature
				// must match the Java field's int type for the lookup to succeed. The ID is shared
				// by all instances, and two threads racing here only repeat the same lookup.
				if (antenna_jfieldId == IntPtr.Zero)
					antenna_jfieldId = JNIEnv.GetFieldID (class_ref, "antenna", "I");
				// Each get crosses JNI to the object behind Handle, so a value changed on the Java
				// side shows at the next read.
				return JNIEnv.GetIntField (Handle, antenna_jfieldId);
			}
			set {
				if (antenna_jfieldId == IntPtr.Zero)
					antenna_jfieldId = JNIEnv.GetFieldID (class_ref, "antenna", "I");
				JNIEnv.SetField (Handle, antenna_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEventAutotune']/field[@name='cap1']"
		[Register ("cap1")]
		public int Cap1 {
			get {
				if (cap1_jfieldId == IntPtr.Zero)
					cap1_jfieldId = JNIEnv.GetFieldID (class_ref, "cap1", "I");
				return JNIEnv.GetIntField (Handle, cap1_jfieldId);
			}
			set {
				if (cap1_jfieldId == IntPtr.Zero)
					cap1_jfieldId = JNIEnv.GetFieldID (class_ref, "cap1", "I");
				JNIEnv.SetField (Handle, cap1_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEventAutotune']/field[@name='cap2']"
		[Register ("cap2")]
		public int Cap2 {
			get {
				if (cap2_jfieldId == IntPtr.Zero)
					cap2_jfieldId = JNIEnv.GetFieldID (class_ref, "cap2", "I");
				return JNIEnv.GetIntField (Handle, cap2_jfieldId);
			}
			set {
				if (cap2_jfieldId == IntPtr.Zero)
					cap2_jfieldId = JNIEnv.GetFieldID (class_ref, "cap2", "I");
				JNIEnv.SetField (Handle, cap2_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEventAutotune']/field[@name='freqKhz']"
		[Register ("freqKhz")]
		public int FreqKhz {
			get {
				if (freqKhz_jfieldId == IntPtr.Zero)
					freqKhz_jfieldId = JNIEnv.GetFieldID (class_ref, "freqKhz", "I");
				return JNIEnv.GetIntField (Handle, freqKhz_jfieldId);
			}
			set {
				if (freqKhz_jfieldId == IntPtr.Zero)
					freqKhz_jfieldId = JNIEnv.GetFieldID (class_ref, "freqKhz", "I");
				JNIEnv.SetField (Handle, freqKhz_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEventAutotune']/field[@name='reflPower_dBm']"
		[Register ("reflPower_dBm")]
		public int ReflPowerDBm {
			get {
				if (reflPower_dBm_jfieldId == IntPtr.Zero)
					reflPower_dBm_jfieldId = JNIEnv.GetFieldID (class_ref, "reflPower_dBm", "I");
				return JNIEnv.GetIntField (Handle, reflPower_dBm_jfieldId);
			}
			set {
				if (reflPower_dBm_jfieldId == IntPtr.Zero)
					reflPower_dBm_jfieldId = JNIEnv.GetFieldID (class_ref, "reflPower_dBm", "I");
				JNIEnv.SetField (Handle, reflPower_dBm_jfieldId, value);
			}
		}

		static IntPtr antenna_jfieldId;

		static IntPtr cap1_jfieldId;

		static IntPtr cap2_jfieldId;

		static IntPtr freqKhz_jfieldId;

		static IntPtr reflPower_dBm_jfieldId;

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass stores the class reference in java_class_handle on the first call and
				// returns the stored one after that.
				return JNIEnv.FindClass ("com/soltalin/nurapi/NurEventAutotune", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NurEventAutotune); }
		}

		protected NurEventAutotune (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEventAutotune']/constructor[@name='NurEventAutotune' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public NurEventAutotune () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists and this managed peer is only
			// being attached to it, so no second instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass has its own Java counterpart, so it is created from its
				// runtime type with the "()V" signature rather than from this fixed Java class.
				if (GetType () != typeof (NurEventAutotune)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance allocates the Java object and SetHandle takes over its local
				// reference; FinishCreateInstance then runs the no-argument constructor on it.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
