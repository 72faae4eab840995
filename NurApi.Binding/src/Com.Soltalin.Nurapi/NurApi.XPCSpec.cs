/*
 * Gives C# access to the Java nested class NurApi$XPCSpec. Its one int field, xpc_w2, is read and
 * written directly on the wrapped Java instance through JNI. The field, class and constructor
 * lookups are each done once and cached, so later accesses skip the JNI lookups.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {
	public partial class NurApi : global::Java.Lang.Object {

		public partial class XPCSpec : global::Java.Lang.Object {

			[global::Android.Runtime.RegisterAttribute ("xpc_w2")]
			public int XpcW2 {
				get {
					// The field ID is resolved on first use and reused after that. Getter and
					// setter share it, so whichever runs first does the lookup.
					if (xpc_w2_jfieldId == IntPtr.Zero)
						xpc_w2_jfieldId = JNIEnv.GetFieldID (class_ref, "xpc_w2", "I");
					return JNIEnv.GetIntField (Handle, xpc_w2_jfieldId);
				}
				set {
					if (xpc_w2_jfieldId == IntPtr.Zero)
						xpc_w2_jfieldId = JNIEnv.GetFieldID (class_ref, "xpc_w2", "I");
					JNIEnv.SetField (Handle, xpc_w2_jfieldId, value);
				}
			}
			internal static new IntPtr class_ref {
				get {
					// FindClass stores the class reference in java_class_handle on the first call,
					// so later calls skip the lookup.
					return JNIEnv.FindClass ("com/soltalin/nurapi/NurApi$XPCSpec", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (XPCSpec); }
			}

			protected XPCSpec (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
			public XPCSpec () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero Handle means the Java object already exists, so no second Java
				// instance is created for this managed object.
				if (Handle != IntPtr.Zero)
					return;

				try {
					if (GetType () != typeof (XPCSpec)) {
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
}
