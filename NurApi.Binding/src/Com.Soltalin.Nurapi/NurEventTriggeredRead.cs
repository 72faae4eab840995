/*
 * Wraps the Java class com/soltalin/nurapi/NurEventTriggeredRead as a managed peer and exposes its
 * instance fields as C# properties. Each property lazily resolves its JNI field ID into a static
 * cache, then reads or writes the field on the Java object behind Handle. Reference-type fields
 * are marshalled through temporary local references released in the same call, while int and
 * boolean fields are copied by value. A Handle must exist first, and the public constructor
 * creates it by calling the Java no-argument constructor.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Soltalin.Nurapi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEventTriggeredRead']"
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurEventTriggeredRead", DoNotGenerateAcw=true)]
	public class NurEventTriggeredRead : global::Java.Lang.Object {
		/// <summary>
		/// Static cache for the Java class reference, shared by all instances. It stays zero until
		/// class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass with the ref argument does the lookup only while the cache is zero, then
		/// returns the stored handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/soltalin/nurapi/NurEventTriggeredRead", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NurEventTriggeredRead); }
		}

		/// <summary>
		/// Wraps an existing Java reference. transfer controls how the base class treats ownership
		/// of javaReference.
		/// </summary>
		protected NurEventTriggeredRead (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEventTriggeredRead']/constructor[@name='NurEventTriggeredRead' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NurEventTriggeredRead () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when a Java object is already attached, so the peer is never
			// bound twice.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// For a derived managed type, the Java object is created from that type's own Java
				// class. The cached id_ctor applies only to NurEventTriggeredRead itself.
				if (((object) this).GetType () != typeof (NurEventTriggeredRead)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
					return;
				}

				// The constructor ID is resolved once. StartCreateInstance allocates the object
				// and FinishCreateInstance then runs the constructor on it, in that order.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Zero means not yet resolved. Getter and setter share this ID, so whichever runs first
		/// does the lookup; the same holds for every *_jfieldId below.
		/// </summary>
		static IntPtr antennaId_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEventTriggeredRead']/field[@name='antennaId']"
		[Register ("antennaId")]
		public int AntennaId {
			get {
				if (antennaId_jfieldId == IntPtr.Zero)
					antennaId_jfieldId = JNIEnv.GetFieldID (class_ref, "antennaId", "I");
				return JNIEnv.GetIntField (Handle, antennaId_jfieldId);
			}
			set {
				if (antennaId_jfieldId == IntPtr.Zero)
					antennaId_jfieldId = JNIEnv.GetFieldID (class_ref, "antennaId", "I");
				JNIEnv.SetField (Handle, antennaId_jfieldId, value);
			}
		}

		static IntPtr epc_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEventTriggeredRead']/field[@name='epc']"
		[Register ("epc")]
		public IList<byte> Epc {
			get {
				if (epc_jfieldId == IntPtr.Zero)
					epc_jfieldId = JNIEnv.GetFieldID (class_ref, "epc", "[B");
				// The local array reference from GetObjectField goes to the returned wrapper
				// through TransferLocalRef, so no DeleteLocalRef is needed here.
				return JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, epc_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (epc_jfieldId == IntPtr.Zero)
					epc_jfieldId = JNIEnv.GetFieldID (class_ref, "epc", "[B");
				// Converts the managed list into a fresh Java byte[] referenced locally. The
				// finally block deletes that reference once the field holds the array, and also
				// when SetField throws.
				IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, epc_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		static IntPtr epcStr_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEventTriggeredRead']/field[@name='epcStr']"
		[Register ("epcStr")]
		public string EpcStr {
			get {
				if (epcStr_jfieldId == IntPtr.Zero)
					epcStr_jfieldId = JNIEnv.GetFieldID (class_ref, "epcStr", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, epcStr_jfieldId);
				// The Java string becomes a .NET string, and its local reference is released in
				// the same call.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (epcStr_jfieldId == IntPtr.Zero)
					epcStr_jfieldId = JNIEnv.GetFieldID (class_ref, "epcStr", "Ljava/lang/String;");
				// The temporary Java string is needed only until SetField stores it, so its local
				// reference is deleted right after.
				IntPtr local_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, epcStr_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		static IntPtr rssi_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEventTriggeredRead']/field[@name='rssi']"
		[Register ("rssi")]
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

		/// <summary>
		/// scaledRssi is read and written as the raw int the Java field holds. Nothing here derives
		/// it from Rssi.
		/// </summary>
		static IntPtr scaledRssi_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEventTriggeredRead']/field[@name='scaledRssi']"
		[Register ("scaledRssi")]
		public int ScaledRssi {
			get {
				if (scaledRssi_jfieldId == IntPtr.Zero)
					scaledRssi_jfieldId = JNIEnv.GetFieldID (class_ref, "scaledRssi", "I");
				return JNIEnv.GetIntField (Handle, scaledRssi_jfieldId);
			}
			set {
				if (scaledRssi_jfieldId == IntPtr.Zero)
					scaledRssi_jfieldId = JNIEnv.GetFieldID (class_ref, "scaledRssi", "I");
				JNIEnv.SetField (Handle, scaledRssi_jfieldId, value);
			}
		}

		/// <summary>
		/// sensor is the class's only boolean field, with JNI signature "Z".
		/// </summary>
		static IntPtr sensor_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEventTriggeredRead']/field[@name='sensor']"
		[Register ("sensor")]
		public bool Sensor {
			get {
				if (sensor_jfieldId == IntPtr.Zero)
					sensor_jfieldId = JNIEnv.GetFieldID (class_ref, "sensor", "Z");
				// GetBooleanField maps the JNI boolean field to a C# bool.
				return JNIEnv.GetBooleanField (Handle, sensor_jfieldId);
			}
			set {
				if (sensor_jfieldId == IntPtr.Zero)
					sensor_jfieldId = JNIEnv.GetFieldID (class_ref, "sensor", "Z");
				JNIEnv.SetField (Handle, sensor_jfieldId, value);
			}
		}

		/// <summary>
		/// source is an int field ("I"), and its values are passed through unchanged in both
		/// directions.
		/// </summary>
		static IntPtr source_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEventTriggeredRead']/field[@name='source']"
		[Register ("source")]
		public int Source {
			get {
				if (source_jfieldId == IntPtr.Zero)
					source_jfieldId = JNIEnv.GetFieldID (class_ref, "source", "I");
				return JNIEnv.GetIntField (Handle, source_jfieldId);
			}
			set {
				if (source_jfieldId == IntPtr.Zero)
					source_jfieldId = JNIEnv.GetFieldID (class_ref, "source", "I");
				JNIEnv.SetField (Handle, source_jfieldId, value);
			}
		}

	}
}
