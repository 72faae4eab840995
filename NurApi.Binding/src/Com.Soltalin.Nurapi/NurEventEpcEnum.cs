/*
 * Presents a Java event object with two byte-array fields, assignedTID and lastEPC, and an int
 * tidAddress as C# properties backed by JNI. Arrays cross as IList<byte> through JavaArray<byte>.
 * Each access reads or writes the Java field itself, with field IDs cached in statics after the
 * first lookup.
 */
using Java.Interop;
using System;
using System.Collections.Generic;
using System.Runtime;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEventEpcEnum']"
	[Register ("com/soltalin/nurapi/NurEventEpcEnum", DoNotGenerateAcw=true)]
	public class NurEventEpcEnum : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEventEpcEnum']/field[@name='assignedTID']"
		[Register ("assignedTID")]
		public global::System.Collections.Generic.IList<byte> AssignedTID {
			get {
				if (assignedTID_jfieldId == IntPtr.Zero)
					assignedTID_jfieldId = JNIEnv.GetFieldID (class_ref, "assignedTID", "[B");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, assignedTID_jfieldId);
				// FromJniHandle returns the Java array as an IList<byte>, taking over the local
				// reference that GetObjectField returned.
				return JavaArray<byte>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (assignedTID_jfieldId == IntPtr.Zero)
					assignedTID_jfieldId = JNIEnv.GetFieldID (class_ref, "assignedTID", "[B");
				// ToLocalJniHandle turns the list into a Java byte array behind a local reference.
				// The finally block releases that reference once the field is set, even if
				// SetField throws.
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, assignedTID_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEventEpcEnum']/field[@name='lastEPC']"
		[Register ("lastEPC")]
		public global::System.Collections.Generic.IList<byte> LastEPC {
			get {
				if (lastEPC_jfieldId == IntPtr.Zero)
					lastEPC_jfieldId = JNIEnv.GetFieldID (class_ref, "lastEPC", "[B");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, lastEPC_jfieldId);
				// Each get crosses JNI and converts the array again, so a caller reading it
				// several times can keep the returned list instead of calling this repeatedly.
				return JavaArray<byte>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (lastEPC_jfieldId == IntPtr.Zero)
					lastEPC_jfieldId = JNIEnv.GetFieldID (class_ref, "lastEPC", "[B");
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, lastEPC_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEventEpcEnum']/field[@name='tidAddress']"
		[Register ("tidAddress")]
		public int TidAddress {
			get {
				if (tidAddress_jfieldId == IntPtr.Zero)
					tidAddress_jfieldId = JNIEnv.GetFieldID (class_ref, "tidAddress", "I");
				// A plain int read with no conversion and no reference to release, unlike the two
				// array fields.
				return JNIEnv.GetIntField (Handle, tidAddress_jfieldId);
			}
			set {
				if (tidAddress_jfieldId == IntPtr.Zero)
					tidAddress_jfieldId = JNIEnv.GetFieldID (class_ref, "tidAddress", "I");
				JNIEnv.SetField (Handle, tidAddress_jfieldId, value);
			}
		}

		static IntPtr assignedTID_jfieldId;

		static IntPtr lastEPC_jfieldId;

		static IntPtr tidAddress_jfieldId;

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The class reference is found once, cached in java_class_handle, and shared by
				// all three field lookups and the constructor.
				return JNIEnv.FindClass ("com/soltalin/nurapi/NurEventEpcEnum", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NurEventEpcEnum); }
		}

		protected NurEventEpcEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEventEpcEnum']/constructor[@name='NurEventEpcEnum' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public NurEventEpcEnum () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is instantiated from its runtime type; otherwise the cached
				// id_ctor builds an instance of the Java class itself.
				if (GetType () != typeof (NurEventEpcEnum)) {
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
			} finally {
			}
		}

	}
}
