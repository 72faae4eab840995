/*
 * Wraps a Java object that holds two int fields, freq and rssi, so C# code can read and write them
 * through JNI. Each property looks up its field ID once and caches it in a static. After that,
 * every get or set goes straight to the Java object, so no value is kept on the managed side. The
 * constructors either adopt an existing Java reference or create a new Java instance through its
 * no-argument constructor.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {
	[global::Android.Runtime.RegisterAttribute ("com/soltalin/nurapi/NurRespScanChannelInfo", DoNotGenerateAcw=true)]
	public class NurRespScanChannelInfo : global::Java.Lang.Object {
		/// <summary>
		/// Zero means the field ID has not been looked up yet. The first get or set of Freq fills
		/// it, and later calls on any instance reuse it.
		/// </summary>
		static IntPtr freq_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("freq")]
		public int Freq {
			get {
				if (freq_jfieldId == IntPtr.Zero)
					freq_jfieldId = JNIEnv.GetFieldID (class_ref, "freq", "I");
				return JNIEnv.GetIntField (Handle, freq_jfieldId);
			}
			set {
				if (freq_jfieldId == IntPtr.Zero)
					freq_jfieldId = JNIEnv.GetFieldID (class_ref, "freq", "I");
				JNIEnv.SetField (Handle, freq_jfieldId, value);
			}
		}

		static IntPtr rssi_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("rssi")]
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

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/soltalin/nurapi/NurRespScanChannelInfo", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NurRespScanChannelInfo); }
		}

		protected NurRespScanChannelInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public NurRespScanChannelInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs its own Java peer class instantiated, so the object is
			// created from GetType() rather than from the cached base-class constructor ID.
			if (GetType () != typeof (NurRespScanChannelInfo)) {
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
