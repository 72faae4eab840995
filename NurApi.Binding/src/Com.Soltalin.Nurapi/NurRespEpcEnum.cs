/*
 * Exposes eight boolean fields of a Java object to C# as read-write properties. Each get or set
 * goes through JNI straight to the Java field, with no C# copy. Field IDs, the class handle and
 * the constructor ID are looked up on first use and then kept in static fields shared by every
 * instance, so only the first access pays for the lookup by name. The public constructor creates a
 * new Java object, while the protected one wraps a Java reference that already exists.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespEpcEnum']"
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurRespEpcEnum", DoNotGenerateAcw=true)]
	public class NurRespEpcEnum : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI field ID for the Java boolean field of the same name. It stays IntPtr.Zero
		/// until the first get or set of BitLenError, and each ID below works the same way for its
		/// own property.
		/// </summary>
		static IntPtr bitLenError_jfieldId;
		static IntPtr epcLenError_jfieldId;
		static IntPtr modAddrError_jfieldId;
		static IntPtr modTooBig_jfieldId;
		static IntPtr noAntenna_jfieldId;
		static IntPtr tidLenError_jfieldId;
		static IntPtr wasError_jfieldId;
		static IntPtr writeTypeError_jfieldId;
		/// <summary>
		/// Filled in through class_ref, which passes it by ref to JNIEnv.FindClass so the class
		/// lookup can be kept across calls.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// JNI method ID of the no-argument Java constructor, looked up only when the public
		/// constructor builds an object of exactly this type.
		/// </summary>
		static IntPtr id_ctor;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespEpcEnum']/field[@name='bitLenError']"
		[Register ("bitLenError")]
		public bool BitLenError {
			get {
				// "Z" is the JNI signature for a Java boolean; a wrong name or signature here
				// makes the lookup fail at run time, since nothing checks these strings at build
				// time.
				if (bitLenError_jfieldId == IntPtr.Zero)
					bitLenError_jfieldId = JNIEnv.GetFieldID (class_ref, "bitLenError", "Z");
				// Reads the field from the Java object behind Handle, so a value changed on the
				// Java side shows up on the next read.
				return JNIEnv.GetBooleanField (Handle, bitLenError_jfieldId);
			}
			set {
				if (bitLenError_jfieldId == IntPtr.Zero)
					bitLenError_jfieldId = JNIEnv.GetFieldID (class_ref, "bitLenError", "Z");
				// Writes straight into the Java object; there is no C# backing field, so Java code
				// holding the same object sees the change.
				JNIEnv.SetField (Handle, bitLenError_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespEpcEnum']/field[@name='epcLenError']"
		[Register ("epcLenError")]
		public bool EpcLenError {
			get {
				if (epcLenError_jfieldId == IntPtr.Zero)
					epcLenError_jfieldId = JNIEnv.GetFieldID (class_ref, "epcLenError", "Z");
				return JNIEnv.GetBooleanField (Handle, epcLenError_jfieldId);
			}
			set {
				if (epcLenError_jfieldId == IntPtr.Zero)
					epcLenError_jfieldId = JNIEnv.GetFieldID (class_ref, "epcLenError", "Z");
				JNIEnv.SetField (Handle, epcLenError_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespEpcEnum']/field[@name='modAddrError']"
		[Register ("modAddrError")]
		public bool ModAddrError {
			get {
				if (modAddrError_jfieldId == IntPtr.Zero)
					modAddrError_jfieldId = JNIEnv.GetFieldID (class_ref, "modAddrError", "Z");
				return JNIEnv.GetBooleanField (Handle, modAddrError_jfieldId);
			}
			set {
				if (modAddrError_jfieldId == IntPtr.Zero)
					modAddrError_jfieldId = JNIEnv.GetFieldID (class_ref, "modAddrError", "Z");
				JNIEnv.SetField (Handle, modAddrError_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespEpcEnum']/field[@name='modTooBig']"
		[Register ("modTooBig")]
		public bool ModTooBig {
			get {
				if (modTooBig_jfieldId == IntPtr.Zero)
					modTooBig_jfieldId = JNIEnv.GetFieldID (class_ref, "modTooBig", "Z");
				return JNIEnv.GetBooleanField (Handle, modTooBig_jfieldId);
			}
			set {
				if (modTooBig_jfieldId == IntPtr.Zero)
					modTooBig_jfieldId = JNIEnv.GetFieldID (class_ref, "modTooBig", "Z");
				JNIEnv.SetField (Handle, modTooBig_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespEpcEnum']/field[@name='noAntenna']"
		[Register ("noAntenna")]
		public bool NoAntenna {
			get {
				if (noAntenna_jfieldId == IntPtr.Zero)
					noAntenna_jfieldId = JNIEnv.GetFieldID (class_ref, "noAntenna", "Z");
				return JNIEnv.GetBooleanField (Handle, noAntenna_jfieldId);
			}
			set {
				if (noAntenna_jfieldId == IntPtr.Zero)
					noAntenna_jfieldId = JNIEnv.GetFieldID (class_ref, "noAntenna", "Z");
				JNIEnv.SetField (Handle, noAntenna_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespEpcEnum']/field[@name='tidLenError']"
		[Register ("tidLenError")]
		public bool TidLenError {
			get {
				if (tidLenError_jfieldId == IntPtr.Zero)
					tidLenError_jfieldId = JNIEnv.GetFieldID (class_ref, "tidLenError", "Z");
				return JNIEnv.GetBooleanField (Handle, tidLenError_jfieldId);
			}
			set {
				if (tidLenError_jfieldId == IntPtr.Zero)
					tidLenError_jfieldId = JNIEnv.GetFieldID (class_ref, "tidLenError", "Z");
				JNIEnv.SetField (Handle, tidLenError_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespEpcEnum']/field[@name='wasError']"
		[Register ("wasError")]
		public bool WasError {
			get {
				if (wasError_jfieldId == IntPtr.Zero)
					wasError_jfieldId = JNIEnv.GetFieldID (class_ref, "wasError", "Z");
				return JNIEnv.GetBooleanField (Handle, wasError_jfieldId);
			}
			set {
				// The setter repeats the lookup because it may be the first access to this field,
				// before any read has filled the cache.
				if (wasError_jfieldId == IntPtr.Zero)
					wasError_jfieldId = JNIEnv.GetFieldID (class_ref, "wasError", "Z");
				JNIEnv.SetField (Handle, wasError_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespEpcEnum']/field[@name='writeTypeError']"
		[Register ("writeTypeError")]
		public bool WriteTypeError {
			get {
				if (writeTypeError_jfieldId == IntPtr.Zero)
					writeTypeError_jfieldId = JNIEnv.GetFieldID (class_ref, "writeTypeError", "Z");
				return JNIEnv.GetBooleanField (Handle, writeTypeError_jfieldId);
			}
			set {
				if (writeTypeError_jfieldId == IntPtr.Zero)
					writeTypeError_jfieldId = JNIEnv.GetFieldID (class_ref, "writeTypeError", "Z");
				JNIEnv.SetField (Handle, writeTypeError_jfieldId, value);
			}
		}

		/// <summary>
		/// Resolves the Java class by its JNI name, written with slashes instead of dots; every
		/// field and constructor lookup in this class starts from it.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/soltalin/nurapi/NurRespEpcEnum", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding stands for, so the base can compare them with an instance's
		/// actual type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NurRespEpcEnum); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new object; transfer says whether
		/// this wrapper takes over that reference or leaves it with the caller.
		/// </summary>
		protected NurRespEpcEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespEpcEnum']/constructor[@name='NurRespEpcEnum' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public NurRespEpcEnum () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached when the base constructor returns, a second one
			// is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (NurRespEpcEnum)) {
					// A managed subclass is instantiated from the Java class registered for
					// GetType(), using the no-argument "()V" signature, rather than from this
					// class.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
							JniHandleOwnership.TransferLocalRef);
					// Allocation and the constructor call are split so SetHandle can attach the
					// new object before its Java constructor runs; TransferLocalRef hands the
					// local reference from the allocation over to this wrapper.
					JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the no-argument Java constructor of this class on the object allocated just
				// above.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
	}
}
