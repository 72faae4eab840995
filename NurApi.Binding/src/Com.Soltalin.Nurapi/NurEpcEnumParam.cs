/*
 * Presents a Java NurEpcEnumParam object to .NET code as a wrapper whose seven properties read and
 * write the Java instance's fields through JNI. The managed side keeps only static IDs, not field
 * values. Each property looks up its Java field ID on first use and caches it in a static, and
 * every lookup resolves the class through class_ref. Boolean and int fields pass straight through,
 * while the two byte-array fields are converted to and from Java arrays on each access.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Soltalin.Nurapi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEpcEnumParam']"
	[global::Android.Runtime.Register("com/soltalin/nurapi/NurEpcEnumParam", DoNotGenerateAcw=true)]
	public class NurEpcEnumParam : global::Java.Lang.Object {


		/// <summary>
		/// Zero until bReset is first touched; after that every instance reuses this ID, because
		/// JNI field IDs belong to the class rather than to an object.
		/// </summary>
		static IntPtr bReset_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEpcEnumParam']/field[@name='bReset']"
		[Register ("bReset")]
		public bool BReset {
			get {
				// The signature "Z" denotes a Java boolean and must match the field's declared
				// type exactly, or GetFieldID cannot find the field.
				if (bReset_jfieldId == IntPtr.Zero)
					bReset_jfieldId = JNIEnv.GetFieldID (class_ref, "bReset", "Z");
				return JNIEnv.GetBooleanField (Handle, bReset_jfieldId);
			}
			set {
				if (bReset_jfieldId == IntPtr.Zero)
					bReset_jfieldId = JNIEnv.GetFieldID (class_ref, "bReset", "Z");
				try {
					JNIEnv.SetField (Handle, bReset_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr baseEPC_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEpcEnumParam']/field[@name='baseEPC']"
		[Register ("baseEPC")]
		public IList<byte> BaseEPC {
			get {
				if (baseEPC_jfieldId == IntPtr.Zero)
					baseEPC_jfieldId = JNIEnv.GetFieldID (class_ref, "baseEPC", "[B");
				// "[B" selects a Java byte[]; TransferLocalRef hands the local reference from
				// GetObjectField to the returned wrapper, so repeated reads do not accumulate
				// local references.
				return JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, baseEPC_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (baseEPC_jfieldId == IntPtr.Zero)
					baseEPC_jfieldId = JNIEnv.GetFieldID (class_ref, "baseEPC", "[B");
				// Produces a Java byte array for the managed list, held by a local reference that
				// must be released after use.
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, baseEPC_jfieldId, native_value);
				} finally {
					// Only the local reference is dropped, even if SetField throws; the Java field
					// still refers to the array, so the assigned value stays alive.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr bitLen_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEpcEnumParam']/field[@name='bitLen']"
		[Register ("bitLen")]
		public int BitLen {
			get {
				if (bitLen_jfieldId == IntPtr.Zero)
					bitLen_jfieldId = JNIEnv.GetFieldID (class_ref, "bitLen", "I");
				return JNIEnv.GetIntField (Handle, bitLen_jfieldId);
			}
			set {
				if (bitLen_jfieldId == IntPtr.Zero)
					bitLen_jfieldId = JNIEnv.GetFieldID (class_ref, "bitLen", "I");
				try {
					JNIEnv.SetField (Handle, bitLen_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr epcLen_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEpcEnumParam']/field[@name='epcLen']"
		[Register ("epcLen")]
		public int EpcLen {
			get {
				if (epcLen_jfieldId == IntPtr.Zero)
					epcLen_jfieldId = JNIEnv.GetFieldID (class_ref, "epcLen", "I");
				return JNIEnv.GetIntField (Handle, epcLen_jfieldId);
			}
			set {
				if (epcLen_jfieldId == IntPtr.Zero)
					epcLen_jfieldId = JNIEnv.GetFieldID (class_ref, "epcLen", "I");
				try {
					JNIEnv.SetField (Handle, epcLen_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr modAddr_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEpcEnumParam']/field[@name='modAddr']"
		[Register ("modAddr")]
		public int ModAddr {
			get {
				if (modAddr_jfieldId == IntPtr.Zero)
					modAddr_jfieldId = JNIEnv.GetFieldID (class_ref, "modAddr", "I");
				return JNIEnv.GetIntField (Handle, modAddr_jfieldId);
			}
			set {
				if (modAddr_jfieldId == IntPtr.Zero)
					modAddr_jfieldId = JNIEnv.GetFieldID (class_ref, "modAddr", "I");
				try {
					JNIEnv.SetField (Handle, modAddr_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr startVal_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEpcEnumParam']/field[@name='startVal']"
		[Register ("startVal")]
		public IList<byte> StartVal {
			get {
				if (startVal_jfieldId == IntPtr.Zero)
					startVal_jfieldId = JNIEnv.GetFieldID (class_ref, "startVal", "[B");
				return JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, startVal_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (startVal_jfieldId == IntPtr.Zero)
					startVal_jfieldId = JNIEnv.GetFieldID (class_ref, "startVal", "[B");
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, startVal_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr useBlWrite_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEpcEnumParam']/field[@name='useBlWrite']"
		[Register ("useBlWrite")]
		public int UseBlWrite {
			get {
				if (useBlWrite_jfieldId == IntPtr.Zero)
					useBlWrite_jfieldId = JNIEnv.GetFieldID (class_ref, "useBlWrite", "I");
				return JNIEnv.GetIntField (Handle, useBlWrite_jfieldId);
			}
			set {
				if (useBlWrite_jfieldId == IntPtr.Zero)
					useBlWrite_jfieldId = JNIEnv.GetFieldID (class_ref, "useBlWrite", "I");
				try {
					JNIEnv.SetField (Handle, useBlWrite_jfieldId, value);
				} finally {
				}
			}
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass stores the resolved class in java_class_handle, so every field and method ID
		/// lookup in this class reuses one cached reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/soltalin/nurapi/NurEpcEnumParam", ref java_class_handle);
			}
		}

		/// <summary>
		/// These two overrides give the binding runtime the Java class and managed type this
		/// wrapper binds, letting it tell this exact type apart from managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NurEpcEnumParam); }
		}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEpcEnumParam']/constructor[@name='NurEpcEnumParam' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NurEpcEnumParam () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached, so no second Java instance
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs an instance of its own Java counterpart, so creation
				// goes through GetType() and the signature string instead of this class's cached
				// id_ctor.
				if (GetType () != typeof (NurEpcEnumParam)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance allocates the Java object, SetHandle binds it to this
				// managed object, and only then does FinishCreateInstance run the no-argument Java
				// constructor, so the peer exists before Java constructor code executes.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		protected NurEpcEnumParam (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
