/*
 * Bare wrapper for the Java NurEventUnknown class. It resolves and caches the class handle and can
 * wrap an existing object, but binds no fields or methods.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {

	// Written to complete the binding: the files use this class and none holds it.
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurEventUnknown", DoNotGenerateAcw=true)]
	public class NurEventUnknown : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/soltalin/nurapi/NurEventUnknown", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NurEventUnknown); }
		}

		/// <summary>
		/// Protected, so only subclasses or the runtime can reach it.
		/// </summary>
		protected NurEventUnknown (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
