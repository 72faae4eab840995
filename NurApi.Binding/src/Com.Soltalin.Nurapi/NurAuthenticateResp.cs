/*
 * Wraps the Java class NurAuthenticateResp, exposing its int fields bitLength and status and its
 * reply byte array as C# properties. Each property reads or writes the Java object directly
 * through a JNI field ID cached on first use. Only a no-argument constructor is provided.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {
	[global::Android.Runtime.RegisterAttribute ("com/soltalin/nurapi/NurAuthenticateResp", DoNotGenerateAcw=true)]
	public partial class NurAuthenticateResp : global::Java.Lang.Object {
		static IntPtr bitLength_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("bitLength")]
		public int BitLength {
			get {
				if (bitLength_jfieldId == IntPtr.Zero)
					bitLength_jfieldId = JNIEnv.GetFieldID (class_ref, "bitLength", "I");
				return JNIEnv.GetIntField (Handle, bitLength_jfieldId);
			}
			set {
				if (bitLength_jfieldId == IntPtr.Zero)
					bitLength_jfieldId = JNIEnv.GetFieldID (class_ref, "bitLength", "I");
				JNIEnv.SetField (Handle, bitLength_jfieldId, value);
			}
		}

		static IntPtr reply_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("reply")]
		public global::System.Collections.Generic.IList<byte> Reply {
			get {
				if (reply_jfieldId == IntPtr.Zero)
					reply_jfieldId = JNIEnv.GetFieldID (class_ref, "reply", "[B");
				// Each read fetches the current array from the Java field and wraps it as an
				// IList<byte>. TransferLocalRef hands the local reference from GetObjectField over
				// to that wrapper.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, reply_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (reply_jfieldId == IntPtr.Zero)
					reply_jfieldId = JNIEnv.GetFieldID (class_ref, "reply", "[B");
				// The list is turned into a local JNI array reference and stored in the field. The
				// local reference is then deleted in finally, because the Java field keeps its own
				// reference to the array.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, reply_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr status_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("status")]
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
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/soltalin/nurapi/NurAuthenticateResp", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NurAuthenticateResp); }
		}

		protected NurAuthenticateResp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public NurAuthenticateResp () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java peer already exists, so this constructor must not
			// create another one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A subclass gets its own Java peer type, so it cannot use the base-class
				// constructor ID cached in id_ctor.
				if (GetType () != typeof (NurAuthenticateResp)) {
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
