/*
 * Wraps the Java class NurBinFileType, giving C# read and write access to its char field build and
 * its int fields fwType, versionMajor, versionMinor and versionNumber. Access goes through JNI
 * field IDs cached on first use. The Version property calls the Java getVersion method and
 * converts the Java string it returns into a C# string. The n_GetVersion callback works the other
 * way, letting Java reach a managed override of Version. A managed subclass calls Java getVersion
 * nonvirtually so that it does not re-enter its own override.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {
	[global::Android.Runtime.RegisterAttribute ("com/soltalin/nurapi/NurBinFileType", DoNotGenerateAcw=true)]
	public partial class NurBinFileType : global::Java.Lang.Object {
		static IntPtr build_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("build")]
		public char Build {
			get {
				if (build_jfieldId == IntPtr.Zero)
					build_jfieldId = JNIEnv.GetFieldID (class_ref, "build", "C");
				return JNIEnv.GetCharField (Handle, build_jfieldId);
			}
			set {
				if (build_jfieldId == IntPtr.Zero)
					build_jfieldId = JNIEnv.GetFieldID (class_ref, "build", "C");
				JNIEnv.SetField (Handle, build_jfieldId, value);
			}
		}

		static IntPtr fwType_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("fwType")]
		public int FwType {
			get {
				if (fwType_jfieldId == IntPtr.Zero)
					fwType_jfieldId = JNIEnv.GetFieldID (class_ref, "fwType", "I");
				// There is no range check here: whatever int the Java field holds is returned, and
				// any int can be written back.
				return JNIEnv.GetIntField (Handle, fwType_jfieldId);
			}
			set {
				if (fwType_jfieldId == IntPtr.Zero)
					fwType_jfieldId = JNIEnv.GetFieldID (class_ref, "fwType", "I");
				JNIEnv.SetField (Handle, fwType_jfieldId, value);
			}
		}

		static IntPtr versionMajor_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("versionMajor")]
		public int VersionMajor {
			get {
				if (versionMajor_jfieldId == IntPtr.Zero)
					versionMajor_jfieldId = JNIEnv.GetFieldID (class_ref, "versionMajor", "I");
				return JNIEnv.GetIntField (Handle, versionMajor_jfieldId);
			}
			set {
				if (versionMajor_jfieldId == IntPtr.Zero)
					versionMajor_jfieldId = JNIEnv.GetFieldID (class_ref, "versionMajor", "I");
				JNIEnv.SetField (Handle, versionMajor_jfieldId, value);
			}
		}

		static IntPtr versionMinor_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("versionMinor")]
		public int VersionMinor {
			get {
				if (versionMinor_jfieldId == IntPtr.Zero)
					versionMinor_jfieldId = JNIEnv.GetFieldID (class_ref, "versionMinor", "I");
				return JNIEnv.GetIntField (Handle, versionMinor_jfieldId);
			}
			set {
				if (versionMinor_jfieldId == IntPtr.Zero)
					versionMinor_jfieldId = JNIEnv.GetFieldID (class_ref, "versionMinor", "I");
				JNIEnv.SetField (Handle, versionMinor_jfieldId, value);
			}
		}

		static IntPtr versionNumber_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("versionNumber")]
		public int VersionNumber {
			get {
				if (versionNumber_jfieldId == IntPtr.Zero)
					versionNumber_jfieldId = JNIEnv.GetFieldID (class_ref, "versionNumber", "I");
				return JNIEnv.GetIntField (Handle, versionNumber_jfieldId);
			}
			set {
				if (versionNumber_jfieldId == IntPtr.Zero)
					versionNumber_jfieldId = JNIEnv.GetFieldID (class_ref, "versionNumber", "I");
				JNIEnv.SetField (Handle, versionNumber_jfieldId, value);
			}
		}
		/// <summary>
		/// Cached class reference used by class_ref. It stays zero until the first field, method or
		/// constructor lookup.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/soltalin/nurapi/NurBinFileType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NurBinFileType); }
		}

		protected NurBinFileType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public NurBinFileType () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returning early keeps the Java object that is already bound when this wrapper is
			// created for an existing instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is created through its own Java peer type, so Java calls to
				// its overrides reach the managed code.
				if (GetType () != typeof (NurBinFileType)) {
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

		static Delegate cb_getVersion;
		static IntPtr id_getVersion;
		/// <summary>
		/// Creates the JNI callback delegate once. It is requested by the name given in the Version
		/// getter's RegisterAttribute.
		/// </summary>
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVersion);
			return cb_getVersion;
		}

		static IntPtr n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurBinFileType __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurBinFileType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the override's managed string into a new Java string and returns that local
			// reference to the Java caller.
			return JNIEnv.NewString (__this.Version);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBinFileType']/method[@name='getVersion' and count(parameter)=0]"
		public virtual unsafe string Version {
			[global::Android.Runtime.RegisterAttribute ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
			get {
				if (id_getVersion == IntPtr.Zero)
					id_getVersion = JNIEnv.GetMethodID (class_ref, "getVersion", "()Ljava/lang/String;");
				// The property is read-only because it wraps only the Java getter. GetString takes
				// over the local string reference and frees it after converting. The nonvirtual
				// branch looks up its method ID on every call instead of using id_getVersion, so
				// that cache only helps when GetType() equals NurBinFileType.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getVersion), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVersion", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
