/*
 * Wrapper over an existing Java NurEventInventory object that reads and writes two of its fields,
 * stopped and tagsAdded, directly through JNI. Writes land in the Java object itself, so Java code
 * holding the same event sees them.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {

	// Written to complete the binding: the files use this class and none holds it.
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurEventInventory", DoNotGenerateAcw=true)]
	public class NurEventInventory : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/soltalin/nurapi/NurEventInventory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NurEventInventory); }
		}

		protected NurEventInventory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Field IDs are shared by all instances and looked up on first access from either the
		/// getter or the setter.
		/// </summary>
		static IntPtr stopped_jfieldId;

		[Register ("stopped")]
		public bool Stopped {
			get {
				if (stopped_jfieldId == IntPtr.Zero)
					stopped_jfieldId = JNIEnv.GetFieldID (class_ref, "stopped", "Z");
				return JNIEnv.GetBooleanField (((global::Java.Lang.Object) this).Handle, stopped_jfieldId);
			}
			set {
				if (stopped_jfieldId == IntPtr.Zero)
					stopped_jfieldId = JNIEnv.GetFieldID (class_ref, "stopped", "Z");
				JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, stopped_jfieldId, value);
			}
		}

		static IntPtr tagsAdded_jfieldId;

		[Register ("tagsAdded")]
		public int TagsAdded {
			get {
				if (tagsAdded_jfieldId == IntPtr.Zero)
					tagsAdded_jfieldId = JNIEnv.GetFieldID (class_ref, "tagsAdded", "I");
				return JNIEnv.GetIntField (((global::Java.Lang.Object) this).Handle, tagsAdded_jfieldId);
			}
			set {
				if (tagsAdded_jfieldId == IntPtr.Zero)
					tagsAdded_jfieldId = JNIEnv.GetFieldID (class_ref, "tagsAdded", "I");
				JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, tagsAdded_jfieldId, value);
			}
		}
	}
}
