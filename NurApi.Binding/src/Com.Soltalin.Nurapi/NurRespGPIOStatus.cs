/*
 * Wraps a Java object with two boolean fields and one int field, reading and writing each through
 * JNI on every access instead of keeping C# copies. Field IDs, the class handle and the
 * constructor ID are looked up lazily and cached in static fields shared by all instances.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespGPIOStatus']"
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurRespGPIOStatus", DoNotGenerateAcw=true)]
	public class NurRespGPIOStatus : global::Java.Lang.Object {
		/// <summary>
		/// Each of these three IDs is IntPtr.Zero until its property is first read or written;
		/// after that, every instance reuses it.
		/// </summary>
		static IntPtr enabled_jfieldId;
		static IntPtr state_jfieldId;
		static IntPtr type_jfieldId;
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespGPIOStatus']/field[@name='enabled']"
		[Register ("enabled")]
		public bool Enabled {
			get {
				if (enabled_jfieldId == IntPtr.Zero)
					enabled_jfieldId = JNIEnv.GetFieldID (class_ref, "enabled", "Z");
				return JNIEnv.GetBooleanField (Handle, enabled_jfieldId);
			}
			set {
				if (enabled_jfieldId == IntPtr.Zero)
					enabled_jfieldId = JNIEnv.GetFieldID (class_ref, "enabled", "Z");
				JNIEnv.SetField (Handle, enabled_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespGPIOStatus']/field[@name='state']"
		[Register ("state")]
		public bool State {
			get {
				if (state_jfieldId == IntPtr.Zero)
					state_jfieldId = JNIEnv.GetFieldID (class_ref, "state", "Z");
				return JNIEnv.GetBooleanField (Handle, state_jfieldId);
			}
			set {
				if (state_jfieldId == IntPtr.Zero)
					state_jfieldId = JNIEnv.GetFieldID (class_ref, "state", "Z");
				JNIEnv.SetField (Handle, state_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespGPIOStatus']/field[@name='type']"
		[Register ("type")]
		public int Type {
			get {
				// "I" is the JNI signature for a 32-bit Java int, which maps directly onto C# int
				// with no conversion.
				if (type_jfieldId == IntPtr.Zero)
					type_jfieldId = JNIEnv.GetFieldID (class_ref, "type", "I");
				return JNIEnv.GetIntField (Handle, type_jfieldId);
			}
			set {
				if (type_jfieldId == IntPtr.Zero)
					type_jfieldId = JNIEnv.GetFieldID (class_ref, "type", "I");
				// Only the Java field changes; nothing here checks the value against any range.
				JNIEnv.SetField (Handle, type_jfieldId, value);
			}
		}

		/// <summary>
		/// Both the field lookups and ThresholdClass go through this property, and FindClass keeps
		/// its result in java_class_handle.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/soltalin/nurapi/NurRespGPIOStatus", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NurRespGPIOStatus); }
		}

		protected NurRespGPIOStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespGPIOStatus']/constructor[@name='NurRespGPIOStatus' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public NurRespGPIOStatus () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the base constructor has already attached a Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is built from the Java class registered for GetType();
				// otherwise the object comes from this class, using the cached no-argument
				// constructor ID.
				if (GetType () != typeof (NurRespGPIOStatus)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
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
