/*
 * Wraps a Java object with a boolean isApplicationMode and two string fields, primaryVersion and
 * secondaryVersion, reading and writing them through JNI. Field IDs are resolved on first access
 * and cached in statics shared by all instances. Strings cross the boundary in both directions as
 * short-lived local references. Reads convert the Java string to a managed string and free the
 * reference. Writes build a new Java string, store it, and free the reference again. Construction
 * works either by adopting an existing reference or by calling the Java no-argument constructor.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {
	[global::Android.Runtime.RegisterAttribute ("com/soltalin/nurapi/NurRespVersions", DoNotGenerateAcw=true)]
	public class NurRespVersions : global::Java.Lang.Object {
		static IntPtr isApplicationMode_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("isApplicationMode")]
		public bool IsApplicationMode {
			get {
				if (isApplicationMode_jfieldId == IntPtr.Zero)
					isApplicationMode_jfieldId = JNIEnv.GetFieldID (class_ref, "isApplicationMode", "Z");
				return JNIEnv.GetBooleanField (Handle, isApplicationMode_jfieldId);
			}
			set {
				if (isApplicationMode_jfieldId == IntPtr.Zero)
					isApplicationMode_jfieldId = JNIEnv.GetFieldID (class_ref, "isApplicationMode", "Z");
				JNIEnv.SetField (Handle, isApplicationMode_jfieldId, value);
			}
		}

		static IntPtr primaryVersion_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("primaryVersion")]
		public string PrimaryVersion {
			get {
				if (primaryVersion_jfieldId == IntPtr.Zero)
					primaryVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "primaryVersion", "Ljava/lang/String;");
				// GetObjectField returns a new local reference. GetString takes ownership of it
				// through TransferLocalRef, so the reference is released here rather than piling
				// up when the getter is called in a loop.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, primaryVersion_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (primaryVersion_jfieldId == IntPtr.Zero)
					primaryVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "primaryVersion", "Ljava/lang/String;");
				// NewString makes a fresh Java string. The field holds its own reference to it, so
				// the local one is deleted in the finally block whether or not SetField succeeds.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, primaryVersion_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr secondaryVersion_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("secondaryVersion")]
		public string SecondaryVersion {
			get {
				if (secondaryVersion_jfieldId == IntPtr.Zero)
					secondaryVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "secondaryVersion", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, secondaryVersion_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (secondaryVersion_jfieldId == IntPtr.Zero)
					secondaryVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "secondaryVersion", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, secondaryVersion_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/soltalin/nurapi/NurRespVersions", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NurRespVersions); }
		}

		protected NurRespVersions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public NurRespVersions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (NurRespVersions)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, Array.Empty<JValue> ());
		}
	}
}
