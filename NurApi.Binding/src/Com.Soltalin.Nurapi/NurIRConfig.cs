/*
 * Exposes a Java NurIRConfig object to C#, mapping its one boolean field and four int fields to
 * properties that read or write the live Java field through JNI on every access, with no value
 * kept on the C# side. Each property looks up its field ID on first use and stores it in a static
 * shared by all instances. All lookups go through class_ref, which finds the Java class once and
 * caches it. Instances either wrap an existing Java object through the protected constructor or
 * get a new Java object from the public parameterless one.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurIRConfig']"
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurIRConfig", DoNotGenerateAcw=true)]
	public partial class NurIRConfig : global::Java.Lang.Object {

		/// <summary>
		/// Zero means the field ID has not been looked up yet. The first get or set of IsRunning
		/// fills it in, and every instance then reuses it, because a field ID belongs to the class
		/// and not to one object.
		/// </summary>
		static IntPtr IsRunning_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurIRConfig']/field[@name='IsRunning']"
		[Register ("IsRunning")]
		public unsafe bool IsRunning {
			get {
				// "Z" is the JNI signature for boolean. Nothing is cached, so each read returns
				// whatever Java code last stored in the field.
				if (IsRunning_jfieldId == IntPtr.Zero)
					IsRunning_jfieldId = JNIEnv.GetFieldID (class_ref, "IsRunning", "Z");
				return JNIEnv.GetBooleanField (Handle, IsRunning_jfieldId);
			}
			set {
				if (IsRunning_jfieldId == IntPtr.Zero)
					IsRunning_jfieldId = JNIEnv.GetFieldID (class_ref, "IsRunning", "Z");
				// Writes straight into the Java object, so Java code that reads IsRunning sees the
				// new value at once.
				JNIEnv.SetField (Handle, IsRunning_jfieldId, value);
			}
		}

		static IntPtr irAddr_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurIRConfig']/field[@name='irAddr']"
		[Register ("irAddr")]
		public unsafe int IrAddr {
			get {
				// "I" is the JNI signature for int. If it does not match the Java field's declared
				// type, the field lookup fails.
				if (irAddr_jfieldId == IntPtr.Zero)
					irAddr_jfieldId = JNIEnv.GetFieldID (class_ref, "irAddr", "I");
				return JNIEnv.GetIntField (Handle, irAddr_jfieldId);
			}
			set {
				if (irAddr_jfieldId == IntPtr.Zero)
					irAddr_jfieldId = JNIEnv.GetFieldID (class_ref, "irAddr", "I");
				JNIEnv.SetField (Handle, irAddr_jfieldId, value);
			}
		}

		static IntPtr irBank_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurIRConfig']/field[@name='irBank']"
		[Register ("irBank")]
		public unsafe int IrBank {
			get {
				if (irBank_jfieldId == IntPtr.Zero)
					irBank_jfieldId = JNIEnv.GetFieldID (class_ref, "irBank", "I");
				return JNIEnv.GetIntField (Handle, irBank_jfieldId);
			}
			set {
				if (irBank_jfieldId == IntPtr.Zero)
					irBank_jfieldId = JNIEnv.GetFieldID (class_ref, "irBank", "I");
				JNIEnv.SetField (Handle, irBank_jfieldId, value);
			}
		}

		static IntPtr irType_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurIRConfig']/field[@name='irType']"
		[Register ("irType")]
		public unsafe int IrType {
			get {
				if (irType_jfieldId == IntPtr.Zero)
					irType_jfieldId = JNIEnv.GetFieldID (class_ref, "irType", "I");
				return JNIEnv.GetIntField (Handle, irType_jfieldId);
			}
			set {
				if (irType_jfieldId == IntPtr.Zero)
					irType_jfieldId = JNIEnv.GetFieldID (class_ref, "irType", "I");
				JNIEnv.SetField (Handle, irType_jfieldId, value);
			}
		}

		static IntPtr irWordCount_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurIRConfig']/field[@name='irWordCount']"
		[Register ("irWordCount")]
		public unsafe int IrWordCount {
			get {
				if (irWordCount_jfieldId == IntPtr.Zero)
					irWordCount_jfieldId = JNIEnv.GetFieldID (class_ref, "irWordCount", "I");
				return JNIEnv.GetIntField (Handle, irWordCount_jfieldId);
			}
			set {
				if (irWordCount_jfieldId == IntPtr.Zero)
					irWordCount_jfieldId = JNIEnv.GetFieldID (class_ref, "irWordCount", "I");
				JNIEnv.SetField (Handle, irWordCount_jfieldId, value);
			}
		}
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass search for the class only while
				// the handle is still zero and return the stored handle after that, so property
				// accesses do not repeat the search.
				return JNIEnv.FindClass ("com/soltalin/nurapi/NurIRConfig", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this tells the base wrapper which Java class and which
		/// managed type this binding stands for, so it can tell a direct instance from a C#
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NurIRConfig); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given JNI reference.
		/// </summary>
		protected NurIRConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurIRConfig']/constructor[@name='NurIRConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public NurIRConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero. A nonzero handle means a Java peer was already
			// attached during construction, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a C# subclass, the Java object is created from the Java type found through
				// GetType, so that overridden methods called from Java reach the managed code.
				if (GetType () != typeof (NurIRConfig)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Creation happens in two steps. StartCreateInstance allocates the object,
					// SetHandle binds it to this wrapper, and only then does FinishCreateInstance
					// run the Java constructor, so callbacks made from inside that constructor can
					// already find this managed object.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor method ID is looked up once and cached for every later direct
				// instance.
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
