/*
 * Wraps a Java NurInventoryExtended object so C# code can read and write its six int fields, with
 * every property access going through JNI to the live Java field rather than to a managed copy.
 * Field IDs and the class reference are looked up on first use and kept in statics shared across
 * instances. The parameterless constructor creates a Java object with the ()V constructor. The
 * three-int constructor passes Q, session and rounds to the Java constructor with signature
 * (III)V. In both cases the fields can be changed through the properties afterwards.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurInventoryExtended']"
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurInventoryExtended", DoNotGenerateAcw=true)]
	public partial class NurInventoryExtended : global::Java.Lang.Object {

		/// <summary>
		/// Q maps to a plain Java int field named Q. The binding applies no range check, so any int
		/// value passes through unchanged in both directions.
		/// </summary>
		static IntPtr Q_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurInventoryExtended']/field[@name='Q']"
		[Register ("Q")]
		public unsafe int Q {
			get {
				if (Q_jfieldId == IntPtr.Zero)
					Q_jfieldId = JNIEnv.GetFieldID (class_ref, "Q", "I");
				return JNIEnv.GetIntField (Handle, Q_jfieldId);
			}
			set {
				if (Q_jfieldId == IntPtr.Zero)
					Q_jfieldId = JNIEnv.GetFieldID (class_ref, "Q", "I");
				JNIEnv.SetField (Handle, Q_jfieldId, value);
			}
		}

		static IntPtr inventorySelState_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurInventoryExtended']/field[@name='inventorySelState']"
		[Register ("inventorySelState")]
		public unsafe int InventorySelState {
			get {
				// The Java field is read on each get; two reads in a row can differ if Java code
				// changed the field in between.
				if (inventorySelState_jfieldId == IntPtr.Zero)
					inventorySelState_jfieldId = JNIEnv.GetFieldID (class_ref, "inventorySelState", "I");
				return JNIEnv.GetIntField (Handle, inventorySelState_jfieldId);
			}
			set {
				if (inventorySelState_jfieldId == IntPtr.Zero)
					inventorySelState_jfieldId = JNIEnv.GetFieldID (class_ref, "inventorySelState", "I");
				JNIEnv.SetField (Handle, inventorySelState_jfieldId, value);
			}
		}

		static IntPtr inventoryTarget_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurInventoryExtended']/field[@name='inventoryTarget']"
		[Register ("inventoryTarget")]
		public unsafe int InventoryTarget {
			get {
				if (inventoryTarget_jfieldId == IntPtr.Zero)
					inventoryTarget_jfieldId = JNIEnv.GetFieldID (class_ref, "inventoryTarget", "I");
				return JNIEnv.GetIntField (Handle, inventoryTarget_jfieldId);
			}
			set {
				if (inventoryTarget_jfieldId == IntPtr.Zero)
					inventoryTarget_jfieldId = JNIEnv.GetFieldID (class_ref, "inventoryTarget", "I");
				JNIEnv.SetField (Handle, inventoryTarget_jfieldId, value);
			}
		}

		/// <summary>
		/// Like every field ID here, this starts at zero and is filled in on the first get or set
		/// of Rounds.
		/// </summary>
		static IntPtr rounds_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurInventoryExtended']/field[@name='rounds']"
		[Register ("rounds")]
		public unsafe int Rounds {
			get {
				if (rounds_jfieldId == IntPtr.Zero)
					rounds_jfieldId = JNIEnv.GetFieldID (class_ref, "rounds", "I");
				return JNIEnv.GetIntField (Handle, rounds_jfieldId);
			}
			set {
				if (rounds_jfieldId == IntPtr.Zero)
					rounds_jfieldId = JNIEnv.GetFieldID (class_ref, "rounds", "I");
				JNIEnv.SetField (Handle, rounds_jfieldId, value);
			}
		}

		static IntPtr session_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurInventoryExtended']/field[@name='session']"
		[Register ("session")]
		public unsafe int Session {
			get {
				if (session_jfieldId == IntPtr.Zero)
					session_jfieldId = JNIEnv.GetFieldID (class_ref, "session", "I");
				return JNIEnv.GetIntField (Handle, session_jfieldId);
			}
			set {
				if (session_jfieldId == IntPtr.Zero)
					session_jfieldId = JNIEnv.GetFieldID (class_ref, "session", "I");
				JNIEnv.SetField (Handle, session_jfieldId, value);
			}
		}

		static IntPtr transitTime_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurInventoryExtended']/field[@name='transitTime']"
		[Register ("transitTime")]
		public unsafe int TransitTime {
			// Each read is a separate JNI call, and no value is kept on the C# side.
			get {
				if (transitTime_jfieldId == IntPtr.Zero)
					transitTime_jfieldId = JNIEnv.GetFieldID (class_ref, "transitTime", "I");
				return JNIEnv.GetIntField (Handle, transitTime_jfieldId);
			}
			set {
				if (transitTime_jfieldId == IntPtr.Zero)
					transitTime_jfieldId = JNIEnv.GetFieldID (class_ref, "transitTime", "I");
				JNIEnv.SetField (Handle, transitTime_jfieldId, value);
			}
		}
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The class is found once through the cached java_class_handle, and every field
				// ID, the method IDs and both Threshold properties depend on it.
				return JNIEnv.FindClass ("com/soltalin/nurapi/NurInventoryExtended", ref java_class_handle);
			}
		}

		/// <summary>
		/// Lets the base wrapper know which Java class this binding represents when it decides
		/// between direct and subclass handling.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NurInventoryExtended); }
		}

		/// <summary>
		/// Wraps an existing Java object that the runtime hands over; no Java constructor runs on
		/// this path.
		/// </summary>
		protected NurInventoryExtended (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurInventoryExtended']/constructor[@name='NurInventoryExtended' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public NurInventoryExtended () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, so returning early avoids
			// creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A C# subclass gets a Java object of its own Java type, found from GetType,
				// rather than a plain NurInventoryExtended.
				if (GetType () != typeof (NurInventoryExtended)) {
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
				// The handle is bound before FinishCreateInstance runs the Java constructor, so
				// any callback during that constructor can find this wrapper.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Kept separate from id_ctor because the three-int constructor has its own method ID,
		/// looked up by its (III)V signature.
		/// </summary>
		static IntPtr id_ctor_III;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurInventoryExtended']/constructor[@name='NurInventoryExtended' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register (".ctor", "(III)V", "")]
		public unsafe NurInventoryExtended (int Q, int session, int rounds) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {

				// The JNI argument array lives on the stack for this call only, and its slots must
				// follow the Java parameter order of (III)V.
				JValue* __args = stackalloc JValue [3];
				// For new NurInventoryExtended(2, 0, 1), the slots hold 2, 0 and 1, so the Java
				// constructor receives Q = 2, session = 0 and rounds = 1.
				__args [0] = new JValue (Q);
				__args [1] = new JValue (session);
				__args [2] = new JValue (rounds);
				// The subclass path and the direct path both use this same argument array and the
				// same (III)V signature.
				if (GetType () != typeof (NurInventoryExtended)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(III)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(III)V", __args);
					return;
				}

				// The ID is looked up on the first direct construction with three ints and reused
				// afterwards.
				if (id_ctor_III == IntPtr.Zero)
					id_ctor_III = JNIEnv.GetMethodID (class_ref, "<init>", "(III)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_III, __args),
						JniHandleOwnership.TransferLocalRef);
				// The same two-step pattern as the parameterless constructor: the object is
				// allocated, bound to this wrapper, and only then constructed with the arguments.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_III, __args);
			} finally {
			}
		}

	}
}
