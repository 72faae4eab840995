/*
 * Wraps the Java class com/soltalin/nurapi/RssiFilter, exposing its int fields min and max as
 * properties that read and write the Java object over JNI through lazily cached field IDs. Two
 * constructors create the Java peer, one with no arguments and one passing min then max; each has
 * one path for managed subclasses and one for the exact type.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='RssiFilter']"
	[global::Android.Runtime.Register ("com/soltalin/nurapi/RssiFilter", DoNotGenerateAcw=true)]
	public class RssiFilter : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='RssiFilter']/field[@name='max']"
		[Register ("max")]
		public int Max {
		 	// The field ID is fetched once and kept in max_jfieldId; every get and set then goes
		 	// straight to the Java object, so nothing is cached on the managed side.
		 	get {
				if (max_jfieldId == System.IntPtr.Zero)
					max_jfieldId = JNIEnv.GetFieldID (class_ref, "max", "I");
				return JNIEnv.GetIntField (Handle, max_jfieldId);
			}
			set {
				if (max_jfieldId == System.IntPtr.Zero)
					max_jfieldId = JNIEnv.GetFieldID (class_ref, "max", "I");
				JNIEnv.SetField (Handle, max_jfieldId, value);
			}
		}

		static IntPtr max_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='RssiFilter']/field[@name='min']"
		[Register ("min")]
		public int Min {
		 	get {
				if (min_jfieldId == System.IntPtr.Zero)
					min_jfieldId = JNIEnv.GetFieldID (class_ref, "min", "I");
				return JNIEnv.GetIntField (Handle, min_jfieldId);
			}
			set {
				if (min_jfieldId == System.IntPtr.Zero)
					min_jfieldId = JNIEnv.GetFieldID (class_ref, "min", "I");
				JNIEnv.SetField (Handle, min_jfieldId, value);
			}
		}

		static IntPtr min_jfieldId;
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass stores the class reference in java_class_handle on first use and returns the
		/// stored one later; all field and constructor lookups here go through it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/soltalin/nurapi/RssiFilter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RssiFilter); }
		}

		/// <summary>
		/// Wraps an existing Java object handle rather than creating one; transfer decides whether
		/// this wrapper takes over the reference.
		/// </summary>
		protected RssiFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='RssiFilter']/constructor[@name='RssiFilter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public RssiFilter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is created from its own type so its Java peer is used instead of
			// RssiFilter's no-argument constructor.
			if (GetType () != typeof (RssiFilter)) {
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
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='RssiFilter']/constructor[@name='RssiFilter' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register (".ctor", "(II)V", "")]
		public unsafe RssiFilter (int min, int max) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Arguments go in Java order, min first and max second, matching the (II)V signature
			// of the Java constructor.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (min);
			__args [1] = new JValue (max);
			if (GetType () != typeof (RssiFilter)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(II)V", __args),
						 JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(II)V", __args);
				return;
			}

			// This ID is cached apart from id_ctor because it belongs to the two-int overload, not
			// the no-argument one.
			if (id_ctor_II == IntPtr.Zero)
				id_ctor_II = JNIEnv.GetMethodID (class_ref, "<init>", "(II)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_II, __args),
					 JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_II, __args);
		}

	}
}
