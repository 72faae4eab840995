/*
 * Wraps a Java object holding an int antenna id and a string name, and exposes both Java fields as
 * read-write properties that cross JNI on every access. Field and constructor IDs are looked up on
 * first use and kept in static fields. Every lookup starts from class_ref, which resolves and
 * caches the Java class. The constructors either build the Java instance directly or, for a
 * managed subclass, build an instance of that subclass's Java type.
 */
using System;
using System.Text;

using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='AntennaMapping']"
	[global::Android.Runtime.Register ("com/soltalin/nurapi/AntennaMapping", DoNotGenerateAcw=true)]
	public class AntennaMapping : global::Java.Lang.Object {
		static IntPtr antennaId_jfieldId;
		static IntPtr name_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='AntennaMapping']/field[@name='antennaId']"
		[Register ("antennaId")]
		public int AntennaId {
			get {
				// Each accessor repeats the lazy lookup, so either the get or the set may be the
				// first access; 'I' is the JNI signature for a Java int.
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

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='AntennaMapping']/field[@name='name']"
		[Register ("name")]
		public string Name {
			get {
				if (name_jfieldId == IntPtr.Zero)
					name_jfieldId = JNIEnv.GetFieldID (class_ref, "name", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, name_jfieldId);
				// GetObjectField returns a local reference, and TransferLocalRef hands it to
				// GetString, which releases it once the managed string is built.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (name_jfieldId == IntPtr.Zero)
					name_jfieldId = JNIEnv.GetFieldID (class_ref, "name", "Ljava/lang/String;");
				// NewString creates a temporary local reference. The finally deletes it even when
				// SetField throws, so repeated sets do not pile up local references, while the
				// Java field keeps its own reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, name_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr java_class_handle;
		/// <summary>
		/// FindClass stores the resolved class in java_class_handle, so only the first call
		/// searches by name.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/soltalin/nurapi/AntennaMapping", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AntennaMapping); }
		}

		protected AntennaMapping (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='AntennaMapping']/constructor[@name='AntennaMapping' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AntennaMapping () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java peer already exists, so the body must not create a
			// second one.
			if (Handle != IntPtr.Zero)
				return;
			// A managed subclass is created through its own Java type so that Java can reach its
			// overrides. id_ctor belongs to this class alone and is not used on that path.
			if (GetType () != typeof (AntennaMapping)) {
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
		}

		static IntPtr id_ctor_ILjava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='AntennaMapping']/constructor[@name='AntennaMapping' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(ILjava/lang/String;)V", "")]
		public unsafe AntennaMapping (int id, string name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// Argument order follows the signature (ILjava/lang/String;)V: slot 0 holds the
				// int id and slot 1 the string reference.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (id);
				__args [1] = new JValue (native_name);
				if (GetType () != typeof (AntennaMapping)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(ILjava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(ILjava/lang/String;)V", __args);
					return;
				}
				if (id_ctor_ILjava_lang_String_ == IntPtr.Zero)
					id_ctor_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(ILjava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_ILjava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ILjava_lang_String_, __args);
			} finally {
				// This runs after the Java constructor on both paths, including the early return,
				// because the argument array points at this reference until then.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

	}
}
