/*
 * Wraps a Java object holding an int bitLength and a byte array buffer, exposing both to C#
 * through JNI with field IDs cached on first use. Reading Buffer wraps the Java array reference as
 * an IList<byte>. Setting it turns the managed list into a temporary Java array reference, stores
 * that in the field, and then releases the temporary reference. Constructors either adopt an
 * existing reference or create a new Java instance with the no-argument constructor.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {
	[global::Android.Runtime.RegisterAttribute ("com/soltalin/nurapi/NurRespV2ReadBuffer", DoNotGenerateAcw=true)]
	public class NurRespV2ReadBuffer : global::Java.Lang.Object {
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

		static IntPtr buffer_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("buffer")]
		public System.Collections.Generic.IList<byte> Buffer {
			get {
				if (buffer_jfieldId == IntPtr.Zero)
					buffer_jfieldId = JNIEnv.GetFieldID (class_ref, "buffer", "[B");
				// TransferLocalRef passes the local reference from GetObjectField to
				// FromJniHandle, so this getter does not delete it itself.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, buffer_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (buffer_jfieldId == IntPtr.Zero)
					buffer_jfieldId = JNIEnv.GetFieldID (class_ref, "buffer", "[B");
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, buffer_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/soltalin/nurapi/NurRespV2ReadBuffer", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NurRespV2ReadBuffer); }
		}

		protected NurRespV2ReadBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public NurRespV2ReadBuffer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (NurRespV2ReadBuffer)) {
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
