/*
 * Wraps a Java object with five int fields, each exposed as a read-write C# property that goes
 * through JNI to the Java field on every access. Field IDs, the class handle and the constructor
 * ID are each looked up once on first use, then kept in statics shared by every instance. The
 * public constructor creates a new Java object, while the protected one wraps an existing
 * reference.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespInventory']"
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurRespInventory", DoNotGenerateAcw=true)]
	public class NurRespInventory : global::Java.Lang.Object {
		/// <summary>
		/// Field ID for the Java field "Q". The lookup is by exact name, so the Java field and this
		/// string must match, including case.
		/// </summary>
		static IntPtr Q_jfieldId;
		static IntPtr collisions_jfieldId;
		static IntPtr numTagsFound_jfieldId;
		static IntPtr numTagsMem_jfieldId;
		static IntPtr roundsDone_jfieldId;
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespInventory']/field[@name='Q']"
		[Register ("Q")]
		public int Q {
			get {
				if (Q_jfieldId == IntPtr.Zero)
					Q_jfieldId = JNIEnv.GetFieldID (class_ref, "Q", "I");
				// Each read is a separate JNI call. Reading several of these properties one after
				// another samples the Java fields at different moments, so a Java-side update made
				// in between can show up in some values but not others.
				return JNIEnv.GetIntField (Handle, Q_jfieldId);
			}
			set {
				if (Q_jfieldId == IntPtr.Zero)
					Q_jfieldId = JNIEnv.GetFieldID (class_ref, "Q", "I");
				JNIEnv.SetField (Handle, Q_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespInventory']/field[@name='collisions']"
		[Register ("collisions")]
		public int Collisions {
			get {
				if (collisions_jfieldId == IntPtr.Zero)
					collisions_jfieldId = JNIEnv.GetFieldID (class_ref, "collisions", "I");
				return JNIEnv.GetIntField (Handle, collisions_jfieldId);
			}
			set {
				if (collisions_jfieldId == IntPtr.Zero)
					collisions_jfieldId = JNIEnv.GetFieldID (class_ref, "collisions", "I");
				// Any int, including negative values, is stored unchanged.
				JNIEnv.SetField (Handle, collisions_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespInventory']/field[@name='numTagsFound']"
		[Register ("numTagsFound")]
		public int NumTagsFound {
			get {
				if (numTagsFound_jfieldId == IntPtr.Zero)
					numTagsFound_jfieldId = JNIEnv.GetFieldID (class_ref, "numTagsFound", "I");
				return JNIEnv.GetIntField (Handle, numTagsFound_jfieldId);
			}
			set {
				if (numTagsFound_jfieldId == IntPtr.Zero)
					numTagsFound_jfieldId = JNIEnv.GetFieldID (class_ref, "numTagsFound", "I");
				JNIEnv.SetField (Handle, numTagsFound_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespInventory']/field[@name='numTagsMem']"
		[Register ("numTagsMem")]
		public int NumTagsMem {
			get {
				// Uses the same "I" signature as the other int fields; a Java field of another
				// type under this name would make GetFieldID fail.
				if (numTagsMem_jfieldId == IntPtr.Zero)
					numTagsMem_jfieldId = JNIEnv.GetFieldID (class_ref, "numTagsMem", "I");
				return JNIEnv.GetIntField (Handle, numTagsMem_jfieldId);
			}
			set {
				if (numTagsMem_jfieldId == IntPtr.Zero)
					numTagsMem_jfieldId = JNIEnv.GetFieldID (class_ref, "numTagsMem", "I");
				JNIEnv.SetField (Handle, numTagsMem_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespInventory']/field[@name='roundsDone']"
		[Register ("roundsDone")]
		public int RoundsDone {
			get {
				if (roundsDone_jfieldId == IntPtr.Zero)
					roundsDone_jfieldId = JNIEnv.GetFieldID (class_ref, "roundsDone", "I");
				return JNIEnv.GetIntField (Handle, roundsDone_jfieldId);
			}
			set {
				if (roundsDone_jfieldId == IntPtr.Zero)
					roundsDone_jfieldId = JNIEnv.GetFieldID (class_ref, "roundsDone", "I");
				JNIEnv.SetField (Handle, roundsDone_jfieldId, value);
			}
		}

		/// <summary>
		/// Resolved through FindClass with java_class_handle passed by ref, so the class handle can
		/// be kept for later calls.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/soltalin/nurapi/NurRespInventory", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NurRespInventory); }
		}

		/// <summary>
		/// Used when a Java reference already exists; this wrapper does not allocate a Java object.
		/// </summary>
		protected NurRespInventory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespInventory']/constructor[@name='NurRespInventory' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public NurRespInventory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() differs from NurRespInventory only for a managed subclass, which must
				// be created from its own registered Java class with the "()V" signature.
				if (GetType () != typeof (NurRespInventory)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The allocated object is attached with TransferLocalRef before
				// FinishCreateInstance, below, runs its constructor.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
	}
}
