/*
 * Exposes thirteen int fields of a Java object to C# as read-write properties through JNI. Every
 * property follows the same pattern. The first access resolves the field ID with signature "I" and
 * stores it in the matching static. Each later get or set reads or writes the live Java field, so
 * values changed on the Java side are seen at once and nothing is cached per instance. class_ref
 * resolves the Java class a single time, and the constructors either wrap an existing reference or
 * create a new Java object.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {
	[global::Android.Runtime.RegisterAttribute ("com/soltalin/nurapi/NurRespSystemInfo", DoNotGenerateAcw=true)]
	public class NurRespSystemInfo : global::Java.Lang.Object {
		/// <summary>
		/// Static, so one cached field ID serves every instance. It stays zero until AppAddr is
		/// first read or written.
		/// </summary>
		static IntPtr appAddr_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("appAddr")]
		public int AppAddr {
			get {
				if (appAddr_jfieldId == IntPtr.Zero)
					appAddr_jfieldId = JNIEnv.GetFieldID (class_ref, "appAddr", "I");
				// Java int and C# int are both 32-bit signed, so a Java value with the top bit
				// set, such as 0x80000000, comes back here as -2147483648.
				return JNIEnv.GetIntField (Handle, appAddr_jfieldId);
			}
			set {
				if (appAddr_jfieldId == IntPtr.Zero)
					appAddr_jfieldId = JNIEnv.GetFieldID (class_ref, "appAddr", "I");
				// The value is written into the Java object immediately. There is no managed copy
				// to keep in sync.
				JNIEnv.SetField (Handle, appAddr_jfieldId, value);
			}
		}

		static IntPtr appCRCWord_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("appCRCWord")]
		public int AppCRCWord {
			get {
				if (appCRCWord_jfieldId == IntPtr.Zero)
					appCRCWord_jfieldId = JNIEnv.GetFieldID (class_ref, "appCRCWord", "I");
				return JNIEnv.GetIntField (Handle, appCRCWord_jfieldId);
			}
			set {
				if (appCRCWord_jfieldId == IntPtr.Zero)
					appCRCWord_jfieldId = JNIEnv.GetFieldID (class_ref, "appCRCWord", "I");
				JNIEnv.SetField (Handle, appCRCWord_jfieldId, value);
			}
		}

		static IntPtr appSzWord_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("appSzWord")]
		public int AppSzWord {
			get {
				if (appSzWord_jfieldId == IntPtr.Zero)
					appSzWord_jfieldId = JNIEnv.GetFieldID (class_ref, "appSzWord", "I");
				return JNIEnv.GetIntField (Handle, appSzWord_jfieldId);
			}
			set {
				if (appSzWord_jfieldId == IntPtr.Zero)
					appSzWord_jfieldId = JNIEnv.GetFieldID (class_ref, "appSzWord", "I");
				JNIEnv.SetField (Handle, appSzWord_jfieldId, value);
			}
		}

		static IntPtr blAddr_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("blAddr")]
		public int BlAddr {
			get {
				if (blAddr_jfieldId == IntPtr.Zero)
					blAddr_jfieldId = JNIEnv.GetFieldID (class_ref, "blAddr", "I");
				return JNIEnv.GetIntField (Handle, blAddr_jfieldId);
			}
			set {
				if (blAddr_jfieldId == IntPtr.Zero)
					blAddr_jfieldId = JNIEnv.GetFieldID (class_ref, "blAddr", "I");
				JNIEnv.SetField (Handle, blAddr_jfieldId, value);
			}
		}

		static IntPtr mainStackUsage_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("mainStackUsage")]
		public int MainStackUsage {
			get {
				if (mainStackUsage_jfieldId == IntPtr.Zero)
					mainStackUsage_jfieldId = JNIEnv.GetFieldID (class_ref, "mainStackUsage", "I");
				return JNIEnv.GetIntField (Handle, mainStackUsage_jfieldId);
			}
			set {
				if (mainStackUsage_jfieldId == IntPtr.Zero)
					mainStackUsage_jfieldId = JNIEnv.GetFieldID (class_ref, "mainStackUsage", "I");
				JNIEnv.SetField (Handle, mainStackUsage_jfieldId, value);
			}
		}

		static IntPtr nvSetAddr_jfieldId;

		/// <summary>
		/// Renaming the C# property is harmless, but the string "nvSetAddr" and the signature "I"
		/// must match the Java field exactly, or the lookup fails on first access.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("nvSetAddr")]
		public int NvSetAddr {
			get {
				if (nvSetAddr_jfieldId == IntPtr.Zero)
					nvSetAddr_jfieldId = JNIEnv.GetFieldID (class_ref, "nvSetAddr", "I");
				return JNIEnv.GetIntField (Handle, nvSetAddr_jfieldId);
			}
			set {
				if (nvSetAddr_jfieldId == IntPtr.Zero)
					nvSetAddr_jfieldId = JNIEnv.GetFieldID (class_ref, "nvSetAddr", "I");
				JNIEnv.SetField (Handle, nvSetAddr_jfieldId, value);
			}
		}

		static IntPtr stackTop_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("stackTop")]
		public int StackTop {
			get {
				if (stackTop_jfieldId == IntPtr.Zero)
					stackTop_jfieldId = JNIEnv.GetFieldID (class_ref, "stackTop", "I");
				return JNIEnv.GetIntField (Handle, stackTop_jfieldId);
			}
			set {
				if (stackTop_jfieldId == IntPtr.Zero)
					stackTop_jfieldId = JNIEnv.GetFieldID (class_ref, "stackTop", "I");
				JNIEnv.SetField (Handle, stackTop_jfieldId, value);
			}
		}

		static IntPtr szFlash_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("szFlash")]
		public int SzFlash {
			get {
				if (szFlash_jfieldId == IntPtr.Zero)
					szFlash_jfieldId = JNIEnv.GetFieldID (class_ref, "szFlash", "I");
				return JNIEnv.GetIntField (Handle, szFlash_jfieldId);
			}
			set {
				if (szFlash_jfieldId == IntPtr.Zero)
					szFlash_jfieldId = JNIEnv.GetFieldID (class_ref, "szFlash", "I");
				JNIEnv.SetField (Handle, szFlash_jfieldId, value);
			}
		}

		static IntPtr szNvSettings_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("szNvSettings")]
		public int SzNvSettings {
			get {
				if (szNvSettings_jfieldId == IntPtr.Zero)
					szNvSettings_jfieldId = JNIEnv.GetFieldID (class_ref, "szNvSettings", "I");
				return JNIEnv.GetIntField (Handle, szNvSettings_jfieldId);
			}
			set {
				if (szNvSettings_jfieldId == IntPtr.Zero)
					szNvSettings_jfieldId = JNIEnv.GetFieldID (class_ref, "szNvSettings", "I");
				JNIEnv.SetField (Handle, szNvSettings_jfieldId, value);
			}
		}

		static IntPtr szSram_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("szSram")]
		public int SzSram {
			get {
				if (szSram_jfieldId == IntPtr.Zero)
					szSram_jfieldId = JNIEnv.GetFieldID (class_ref, "szSram", "I");
				return JNIEnv.GetIntField (Handle, szSram_jfieldId);
			}
			set {
				if (szSram_jfieldId == IntPtr.Zero)
					szSram_jfieldId = JNIEnv.GetFieldID (class_ref, "szSram", "I");
				JNIEnv.SetField (Handle, szSram_jfieldId, value);
			}
		}

		static IntPtr szTagBuffer_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("szTagBuffer")]
		public int SzTagBuffer {
			get {
				if (szTagBuffer_jfieldId == IntPtr.Zero)
					szTagBuffer_jfieldId = JNIEnv.GetFieldID (class_ref, "szTagBuffer", "I");
				return JNIEnv.GetIntField (Handle, szTagBuffer_jfieldId);
			}
			set {
				if (szTagBuffer_jfieldId == IntPtr.Zero)
					szTagBuffer_jfieldId = JNIEnv.GetFieldID (class_ref, "szTagBuffer", "I");
				JNIEnv.SetField (Handle, szTagBuffer_jfieldId, value);
			}
		}

		static IntPtr szUsedSram_jfieldId;

		/// <summary>
		/// Reads go to the Java object each time, so two reads of this and SzSram can see values
		/// from different moments if the Java side changes them in between.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("szUsedSram")]
		public int SzUsedSram {
			get {
				if (szUsedSram_jfieldId == IntPtr.Zero)
					szUsedSram_jfieldId = JNIEnv.GetFieldID (class_ref, "szUsedSram", "I");
				return JNIEnv.GetIntField (Handle, szUsedSram_jfieldId);
			}
			set {
				if (szUsedSram_jfieldId == IntPtr.Zero)
					szUsedSram_jfieldId = JNIEnv.GetFieldID (class_ref, "szUsedSram", "I");
				JNIEnv.SetField (Handle, szUsedSram_jfieldId, value);
			}
		}

		static IntPtr vectorBase_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("vectorBase")]
		public int VectorBase {
			get {
				if (vectorBase_jfieldId == IntPtr.Zero)
					vectorBase_jfieldId = JNIEnv.GetFieldID (class_ref, "vectorBase", "I");
				return JNIEnv.GetIntField (Handle, vectorBase_jfieldId);
			}
			set {
				if (vectorBase_jfieldId == IntPtr.Zero)
					vectorBase_jfieldId = JNIEnv.GetFieldID (class_ref, "vectorBase", "I");
				JNIEnv.SetField (Handle, vectorBase_jfieldId, value);
			}
		}

		/// <summary>
		/// Filled by JNIEnv.FindClass on the first read of class_ref and reused afterwards, so
		/// every field and constructor lookup in this class shares one class reference.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/soltalin/nurapi/NurRespSystemInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// This override and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which managed type this wrapper is bound to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NurRespSystemInfo); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument says whether this wrapper
		/// takes over the given reference.
		/// </summary>
		protected NurRespSystemInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public NurRespSystemInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means a wrapper was already attached, so no second Java object
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is created from the subclass's own type, so
			// its Java peer class is instantiated instead of the base class.
			if (GetType () != typeof (NurRespSystemInfo)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
				return;
			}

			// The constructor method ID is looked up once and reused. It is kept apart from the
			// field IDs because it identifies <init> with signature ()V.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// SetHandle runs between the start and finish calls, so the wrapper owns the new local
			// reference through TransferLocalRef before creation completes.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, Array.Empty<JValue> ());
		}
	}
}
