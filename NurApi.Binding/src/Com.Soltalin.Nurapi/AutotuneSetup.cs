/*
 * Wraps a Java object with two int fields, a mode and a threshold in dBm, and exposes them as
 * read-write properties that read or write the Java fields through JNI on every access. Field and
 * constructor IDs are cached in static fields on first use, after class_ref has resolved the Java
 * class.
 */
using System;

using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='AutotuneSetup']"
	[global::Android.Runtime.Register ("com/soltalin/nurapi/AutotuneSetup", DoNotGenerateAcw=true)]
	public class AutotuneSetup : global::Java.Lang.Object {
		/// <summary>
		/// These IDs are shared by the whole class and stay zero until first use; either a get or a
		/// set may be the first to resolve each one.
		/// </summary>
		static IntPtr mode_jfieldId;
		static IntPtr thresholddBm_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='AutotuneSetup']/field[@name='mode']"
		[Register ("mode")]
		public int Mode {
			get {
				if (mode_jfieldId == IntPtr.Zero)
					mode_jfieldId = JNIEnv.GetFieldID (class_ref, "mode", "I");
				return JNIEnv.GetIntField (Handle, mode_jfieldId);
			}
			set {
				if (mode_jfieldId == IntPtr.Zero)
					mode_jfieldId = JNIEnv.GetFieldID (class_ref, "mode", "I");
				JNIEnv.SetField (Handle, mode_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='AutotuneSetup']/field[@name='thresholddBm']"
		[Register ("thresholddBm")]
		public int ThresholddBm {
			get {
				if (thresholddBm_jfieldId == IntPtr.Zero)
					thresholddBm_jfieldId = JNIEnv.GetFieldID (class_ref, "thresholddBm", "I");
				return JNIEnv.GetIntField (Handle, thresholddBm_jfieldId);
			}
			set {
				if (thresholddBm_jfieldId == IntPtr.Zero)
					thresholddBm_jfieldId = JNIEnv.GetFieldID (class_ref, "thresholddBm", "I");
				JNIEnv.SetField (Handle, thresholddBm_jfieldId, value);
			}
		}

		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/soltalin/nurapi/AutotuneSetup", ref java_class_handle);
			}
		}

		/// <summary>
		/// Lets the base Java.Lang.Object compare the runtime type with AutotuneSetup to tell this
		/// wrapper apart from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AutotuneSetup); }
		}

		/// <summary>
		/// Wraps a Java instance that already exists instead of creating one; transfer decides
		/// whether this wrapper takes over the given reference.
		/// </summary>
		protected AutotuneSetup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='AutotuneSetup']/constructor[@name='AutotuneSetup' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AutotuneSetup () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, so no second Java object is
			// made.
			if (Handle != IntPtr.Zero)
				return;
			// Subclasses are created by signature against their own Java type; the direct path
			// below caches id_ctor for this class only.
			if (GetType () != typeof (AutotuneSetup)) {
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

		static IntPtr id_ctor_II;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='AutotuneSetup']/constructor[@name='AutotuneSetup' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register (".ctor", "(II)V", "")]
		public unsafe AutotuneSetup (int mode, int thresh) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Two int slots in (II)V order: slot 0 is mode and slot 1 is thresh, so swapping them
			// would pass the values to the Java constructor in the wrong order. Both are
			// primitives, so no local references need freeing afterwards.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (mode);
			__args [1] = new JValue (thresh);
			if (GetType () != typeof (AutotuneSetup)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(II)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(II)V", __args);
				return;
			}
			if (id_ctor_II == IntPtr.Zero)
				id_ctor_II = JNIEnv.GetMethodID (class_ref, "<init>", "(II)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_II, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_II, __args);
		}

	}
}
