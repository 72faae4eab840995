/*
 * Wraps a Java object with two boolean fields, PublicMemory and Reduce, and reads and writes them
 * through JNI on each access with no managed copy. Field IDs, the class handle and the constructor
 * ID are looked up on first use and cached in statics shared by all instances.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespMonzaQT']"
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurRespMonzaQT", DoNotGenerateAcw=true)]
	public class NurRespMonzaQT : global::Java.Lang.Object {
		/// <summary>
		/// Both IDs start as IntPtr.Zero and are filled in by whichever accessor of their property
		/// runs first.
		/// </summary>
		static IntPtr publicMemory_jfieldId;
		static IntPtr reduce_jfieldId;
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespMonzaQT']/field[@name='publicMemory']"
		[Register ("publicMemory")]
		public bool PublicMemory {
			get {
				if (publicMemory_jfieldId == IntPtr.Zero)
					publicMemory_jfieldId = JNIEnv.GetFieldID (class_ref, "publicMemory", "Z");
				// JNI reads the Java boolean and returns it as a C# bool, so values set on the
				// Java side are seen on the next read.
				return JNIEnv.GetBooleanField (Handle, publicMemory_jfieldId);
			}
			set {
				if (publicMemory_jfieldId == IntPtr.Zero)
					publicMemory_jfieldId = JNIEnv.GetFieldID (class_ref, "publicMemory", "Z");
				JNIEnv.SetField (Handle, publicMemory_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespMonzaQT']/field[@name='reduce']"
		[Register ("reduce")]
		public bool Reduce {
			get {
				if (reduce_jfieldId == IntPtr.Zero)
					reduce_jfieldId = JNIEnv.GetFieldID (class_ref, "reduce", "Z");
				return JNIEnv.GetBooleanField (Handle, reduce_jfieldId);
			}
			set {
				if (reduce_jfieldId == IntPtr.Zero)
					reduce_jfieldId = JNIEnv.GetFieldID (class_ref, "reduce", "Z");
				JNIEnv.SetField (Handle, reduce_jfieldId, value);
			}
		}

		/// <summary>
		/// Every field and constructor lookup in this class resolves against the Java class
		/// returned here.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/soltalin/nurapi/NurRespMonzaQT", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NurRespMonzaQT); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper owns it.
		/// </summary>
		protected NurRespMonzaQT (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespMonzaQT']/constructor[@name='NurRespMonzaQT' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public NurRespMonzaQT () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is created from the Java class registered for its own type,
				// then constructed with no arguments.
				if (GetType () != typeof (NurRespMonzaQT)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Allocation and construction are split so the handle is attached before the Java
				// constructor runs.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
	}
}
