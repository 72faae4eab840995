/*
 * Presents a Java event object carrying device readings as C# properties: eight int fields, one
 * double temp and one NurEthConfig object eth. Every accessor resolves its JNI field ID on first
 * use into a static shared by all instances, then reads or writes the Java field directly, so each
 * get returns the current Java value. Object-valued access converts between JNI references and
 * managed wrappers, and the setter releases the temporary reference it makes.
 */
using Java.Interop;
using System;
using System.Runtime;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEventDeviceInfo']"
	[Register ("com/soltalin/nurapi/NurEventDeviceInfo", DoNotGenerateAcw=true)]
	public class NurEventDeviceInfo : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEventDeviceInfo']/field[@name='IOstate']"
		[Register ("IOstate")]
		public int IOstate {
			get {
				// The lookup is case-sensitive, so the Java name "IOstate" is kept exactly as the
				// property spells it, unlike the lower-case first letter of the other fields.
				if (IOstate_jfieldId == IntPtr.Zero)
					IOstate_jfieldId = JNIEnv.GetFieldID (class_ref, "IOstate", "I");
				return JNIEnv.GetIntField (Handle, IOstate_jfieldId);
			}
			set {
				if (IOstate_jfieldId == IntPtr.Zero)
					IOstate_jfieldId = JNIEnv.GetFieldID (class_ref, "IOstate", "I");
				JNIEnv.SetField (Handle, IOstate_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEventDeviceInfo']/field[@name='boardID']"
		[Register ("boardID")]
		public int BoardID {
			get {
				// As with every int accessor here, the first call pays for GetFieldID and later
				// calls go straight to GetIntField.
				if (boardID_jfieldId == IntPtr.Zero)
					boardID_jfieldId = JNIEnv.GetFieldID (class_ref, "boardID", "I");
				return JNIEnv.GetIntField (Handle, boardID_jfieldId);
			}
			set {
				if (boardID_jfieldId == IntPtr.Zero)
					boardID_jfieldId = JNIEnv.GetFieldID (class_ref, "boardID", "I");
				JNIEnv.SetField (Handle, boardID_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEventDeviceInfo']/field[@name='boardType']"
		[Register ("boardType")]
		public int BoardType {
			get {
				if (boardType_jfieldId == IntPtr.Zero)
					boardType_jfieldId = JNIEnv.GetFieldID (class_ref, "boardType", "I");
				return JNIEnv.GetIntField (Handle, boardType_jfieldId);
			}
			set {
				if (boardType_jfieldId == IntPtr.Zero)
					boardType_jfieldId = JNIEnv.GetFieldID (class_ref, "boardType", "I");
				JNIEnv.SetField (Handle, boardType_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEventDeviceInfo']/field[@name='eth']"
		[Register ("eth")]
		public NurEthConfig Eth {
			get {
				if (eth_jfieldId == IntPtr.Zero)
					eth_jfieldId = JNIEnv.GetFieldID (class_ref, "eth", "Lcom/soltalin/nurapi/NurEthConfig;");
				// GetObjectField gives a local reference to the NurEthConfig object. GetObject
				// maps it to its managed wrapper and, under TransferLocalRef, takes that reference
				// over.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, eth_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurEthConfig> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (eth_jfieldId == IntPtr.Zero)
					eth_jfieldId = JNIEnv.GetFieldID (class_ref, "eth", "Lcom/soltalin/nurapi/NurEthConfig;");
				// A temporary local reference for value's Java object. The finally block deletes
				// it after the field is written, even if SetField throws, while the field keeps
				// its own reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, eth_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEventDeviceInfo']/field[@name='lightADC']"
		[Register ("lightADC")]
		public int LightADC {
			get {
				if (lightADC_jfieldId == IntPtr.Zero)
					lightADC_jfieldId = JNIEnv.GetFieldID (class_ref, "lightADC", "I");
				return JNIEnv.GetIntField (Handle, lightADC_jfieldId);
			}
			set {
				if (lightADC_jfieldId == IntPtr.Zero)
					lightADC_jfieldId = JNIEnv.GetFieldID (class_ref, "lightADC", "I");
				JNIEnv.SetField (Handle, lightADC_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEventDeviceInfo']/field[@name='nurAntNum']"
		[Register ("nurAntNum")]
		public int NurAntNum {
			get {
				if (nurAntNum_jfieldId == IntPtr.Zero)
					nurAntNum_jfieldId = JNIEnv.GetFieldID (class_ref, "nurAntNum", "I");
				return JNIEnv.GetIntField (Handle, nurAntNum_jfieldId);
			}
			set {
				if (nurAntNum_jfieldId == IntPtr.Zero)
					nurAntNum_jfieldId = JNIEnv.GetFieldID (class_ref, "nurAntNum", "I");
				JNIEnv.SetField (Handle, nurAntNum_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEventDeviceInfo']/field[@name='status']"
		[Register ("status")]
		public int Status {
			get {
				if (status_jfieldId == IntPtr.Zero)
					status_jfieldId = JNIEnv.GetFieldID (class_ref, "status", "I");
				return JNIEnv.GetIntField (Handle, status_jfieldId);
			}
			set {
				if (status_jfieldId == IntPtr.Zero)
					status_jfieldId = JNIEnv.GetFieldID (class_ref, "status", "I");
				JNIEnv.SetField (Handle, status_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEventDeviceInfo']/field[@name='tapADC']"
		[Register ("tapADC")]
		public int TapADC {
			get {
				if (tapADC_jfieldId == IntPtr.Zero)
					tapADC_jfieldId = JNIEnv.GetFieldID (class_ref, "tapADC", "I");
				return JNIEnv.GetIntField (Handle, tapADC_jfieldId);
			}
			set {
				if (tapADC_jfieldId == IntPtr.Zero)
					tapADC_jfieldId = JNIEnv.GetFieldID (class_ref, "tapADC", "I");
				JNIEnv.SetField (Handle, tapADC_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEventDeviceInfo']/field[@name='temp']"
		[Register ("temp")]
		public double Temp {
			get {
				// The "D" signature marks a double field. The lookup, GetDoubleField and the
				// double SetField overload all have to agree with it, and an "I" lookup would
				// fail.
				if (temp_jfieldId == IntPtr.Zero)
					temp_jfieldId = JNIEnv.GetFieldID (class_ref, "temp", "D");
				return JNIEnv.GetDoubleField (Handle, temp_jfieldId);
			}
			set {
				if (temp_jfieldId == IntPtr.Zero)
					temp_jfieldId = JNIEnv.GetFieldID (class_ref, "temp", "D");
				// The SetField overload is picked by the double type of value, matching the
				// field's "D" signature.
				JNIEnv.SetField (Handle, temp_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEventDeviceInfo']/field[@name='upTime']"
		[Register ("upTime")]
		public int UpTime {
			get {
				if (upTime_jfieldId == IntPtr.Zero)
					upTime_jfieldId = JNIEnv.GetFieldID (class_ref, "upTime", "I");
				return JNIEnv.GetIntField (Handle, upTime_jfieldId);
			}
			set {
				if (upTime_jfieldId == IntPtr.Zero)
					upTime_jfieldId = JNIEnv.GetFieldID (class_ref, "upTime", "I");
				JNIEnv.SetField (Handle, upTime_jfieldId, value);
			}
		}

		/// <summary>
		/// Ten cached field IDs, one per property, each staying at IntPtr.Zero until its accessor
		/// first runs.
		/// </summary>
		static IntPtr IOstate_jfieldId;

		static IntPtr boardID_jfieldId;

		static IntPtr boardType_jfieldId;

		static IntPtr eth_jfieldId;

		static IntPtr lightADC_jfieldId;

		static IntPtr nurAntNum_jfieldId;

		static IntPtr status_jfieldId;

		static IntPtr tapADC_jfieldId;

		static IntPtr temp_jfieldId;

		static IntPtr upTime_jfieldId;

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The class reference is looked up once and kept in java_class_handle; every field
				// ID and constructor ID in this class is resolved against it.
				return JNIEnv.FindClass ("com/soltalin/nurapi/NurEventDeviceInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// Give the Java.Lang.Object base the Java class and managed type this binding stands for,
		/// so an instance of a managed subclass can be told apart from one of this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NurEventDeviceInfo); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states whether this wrapper takes ownership of
		/// javaReference or leaves it with the caller.
		/// </summary>
		protected NurEventDeviceInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEventDeviceInfo']/constructor[@name='NurEventDeviceInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public NurEventDeviceInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns at once when a Java object is already attached, which keeps a Java-created
			// instance from being duplicated.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Subclass path: the Java object is made from the runtime managed type, not the
				// fixed class, and FinishCreateInstance runs its "()V" constructor.
				if (GetType () != typeof (NurEventDeviceInfo)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// SetHandle with TransferLocalRef takes over the local reference from
				// StartCreateInstance, and FinishCreateInstance then runs the constructor found by
				// id_ctor.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
