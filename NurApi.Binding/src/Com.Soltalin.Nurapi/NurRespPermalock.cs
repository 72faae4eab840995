/*
 * Wraps a Java object whose fields are three ints, two booleans and one short array, each exposed
 * as a read-write property that goes through JNI on every access. Field IDs, the class handle and
 * the constructor ID are cached in statics after their first lookup. The array property differs
 * from the rest: its getter wraps a returned Java reference, and its setter builds a Java array
 * from the list and then releases its own local reference.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespPermalock']"
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurRespPermalock", DoNotGenerateAcw=true)]
	public class NurRespPermalock : global::Java.Lang.Object {
		/// <summary>
		/// Six cached field IDs, one per property below, each IntPtr.Zero until first use.
		/// </summary>
		static IntPtr atAddr_jfieldId;
		static IntPtr fromBank_jfieldId;
		static IntPtr isTagError_jfieldId;
		static IntPtr lockWords_jfieldId;
		static IntPtr tagError_jfieldId;
		static IntPtr wasOk_jfieldId;
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespPermalock']/field[@name='atAddr']"
		[Register ("atAddr")]
		public int AtAddr {
			get {
				if (atAddr_jfieldId == IntPtr.Zero)
					atAddr_jfieldId = JNIEnv.GetFieldID (class_ref, "atAddr", "I");
				// "I" maps the Java int straight onto C# int, so any value, including a negative
				// one, is stored and returned unchanged.
				return JNIEnv.GetIntField (Handle, atAddr_jfieldId);
			}
			set {
				if (atAddr_jfieldId == IntPtr.Zero)
					atAddr_jfieldId = JNIEnv.GetFieldID (class_ref, "atAddr", "I");
				JNIEnv.SetField (Handle, atAddr_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespPermalock']/field[@name='fromBank']"
		[Register ("fromBank")]
		public int FromBank {
			get {
				if (fromBank_jfieldId == IntPtr.Zero)
					fromBank_jfieldId = JNIEnv.GetFieldID (class_ref, "fromBank", "I");
				return JNIEnv.GetIntField (Handle, fromBank_jfieldId);
			}
			set {
				if (fromBank_jfieldId == IntPtr.Zero)
					fromBank_jfieldId = JNIEnv.GetFieldID (class_ref, "fromBank", "I");
				JNIEnv.SetField (Handle, fromBank_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespPermalock']/field[@name='isTagError']"
		[Register ("isTagError")]
		public bool IsTagError {
			get {
				if (isTagError_jfieldId == IntPtr.Zero)
					isTagError_jfieldId = JNIEnv.GetFieldID (class_ref, "isTagError", "Z");
				return JNIEnv.GetBooleanField (Handle, isTagError_jfieldId);
			}
			set {
				if (isTagError_jfieldId == IntPtr.Zero)
					isTagError_jfieldId = JNIEnv.GetFieldID (class_ref, "isTagError", "Z");
				JNIEnv.SetField (Handle, isTagError_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespPermalock']/field[@name='lockWords']"
		[Register ("lockWords")]
		public System.Collections.Generic.IList<short> LockWords {
			get {
				// "[S" is the JNI signature for a Java short[], so the lookup fails if the Java
				// field has any other type.
				if (lockWords_jfieldId == IntPtr.Zero)
					lockWords_jfieldId = JNIEnv.GetFieldID (class_ref, "lockWords", "[S");
				// GetObjectField returns a local reference to the array the field holds at this
				// moment.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, lockWords_jfieldId);
				// TransferLocalRef hands that local reference to the returned list, so the getter
				// does not delete it itself. Elements are 16-bit signed: a Java short with all
				// bits set reads as -1.
				return JavaArray<short>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (lockWords_jfieldId == IntPtr.Zero)
					lockWords_jfieldId = JNIEnv.GetFieldID (class_ref, "lockWords", "[S");
				// Converts the list into a Java short array and returns a local reference to it.
				IntPtr native_value = JavaArray<short>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, lockWords_jfieldId, native_value);
				} finally {
					// The field now holds its own reference to the array, so the local reference
					// is released in finally, even when SetField throws, and the array stays
					// reachable through the field.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespPermalock']/field[@name='tagError']"
		[Register ("tagError")]
		public int TagError {
			get {
				if (tagError_jfieldId == IntPtr.Zero)
					tagError_jfieldId = JNIEnv.GetFieldID (class_ref, "tagError", "I");
				return JNIEnv.GetIntField (Handle, tagError_jfieldId);
			}
			set {
				if (tagError_jfieldId == IntPtr.Zero)
					tagError_jfieldId = JNIEnv.GetFieldID (class_ref, "tagError", "I");
				JNIEnv.SetField (Handle, tagError_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespPermalock']/field[@name='wasOk']"
		[Register ("wasOk")]
		public bool WasOk {
			// WasOk and IsTagError are separate Java fields; nothing here keeps them consistent
			// with each other or with TagError.
			get {
				if (wasOk_jfieldId == IntPtr.Zero)
					wasOk_jfieldId = JNIEnv.GetFieldID (class_ref, "wasOk", "Z");
				return JNIEnv.GetBooleanField (Handle, wasOk_jfieldId);
			}
			set {
				if (wasOk_jfieldId == IntPtr.Zero)
					wasOk_jfieldId = JNIEnv.GetFieldID (class_ref, "wasOk", "Z");
				JNIEnv.SetField (Handle, wasOk_jfieldId, value);
			}
		}

		/// <summary>
		/// Every field and constructor lookup in this class resolves against the class returned
		/// here, which is kept in java_class_handle.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/soltalin/nurapi/NurRespPermalock", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NurRespPermalock); }
		}

		protected NurRespPermalock (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespPermalock']/constructor[@name='NurRespPermalock' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public NurRespPermalock () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns at once when a Java object is already attached, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java class registered for GetType() is instantiated
				// with "()V" instead of this class.
				if (GetType () != typeof (NurRespPermalock)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The allocated object is attached before FinishCreateInstance runs its
				// constructor, and TransferLocalRef makes this wrapper own the local reference.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
	}
}
