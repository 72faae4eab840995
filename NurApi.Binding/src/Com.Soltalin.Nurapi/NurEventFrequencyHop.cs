/*
 * Presents the int fields index and regionId of a Java event object as read-write C# properties
 * over JNI, together with constructors that wrap an existing Java instance or create a new one.
 */
using Java.Interop;
using System;
using System.Runtime;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEventFrequencyHop']"
	[Register ("com/soltalin/nurapi/NurEventFrequencyHop", DoNotGenerateAcw=true)]
	public class NurEventFrequencyHop : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEventFrequencyHop']/field[@name='index']"
		[Register ("index")]
		public int Index {
			get {
				// The field ID is resolved on the first get or set and then reused by every
				// instance through the static index_jfieldId.
				if (index_jfieldId == IntPtr.Zero)
					index_jfieldId = JNIEnv.GetFieldID (class_ref, "index", "I");
				return JNIEnv.GetIntField (Handle, index_jfieldId);
			}
			set {
				if (index_jfieldId == IntPtr.Zero)
					index_jfieldId = JNIEnv.GetFieldID (class_ref, "index", "I");
				// Writes through to the Java object at once; nothing is stored on the managed
				// side.
				JNIEnv.SetField (Handle, index_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEventFrequencyHop']/field[@name='regionId']"
		[Register ("regionId")]
		public int RegionId {
			get {
				if (regionId_jfieldId == IntPtr.Zero)
					regionId_jfieldId = JNIEnv.GetFieldID (class_ref, "regionId", "I");
				return JNIEnv.GetIntField (Handle, regionId_jfieldId);
			}
			set {
				if (regionId_jfieldId == IntPtr.Zero)
					regionId_jfieldId = JNIEnv.GetFieldID (class_ref, "regionId", "I");
				JNIEnv.SetField (Handle, regionId_jfieldId, value);
			}
		}

		static IntPtr index_jfieldId;

		static IntPtr regionId_jfieldId;

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass caches the class reference in java_class_handle, so repeated calls
				// return the stored reference.
				return JNIEnv.FindClass ("com/soltalin/nurapi/NurEventFrequencyHop", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NurEventFrequencyHop); }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists; transfer says who owns javaReference
		/// afterwards.
		/// </summary>
		protected NurEventFrequencyHop (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurEventFrequencyHop']/constructor[@name='NurEventFrequencyHop' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public NurEventFrequencyHop () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached to this peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass gets a Java object made from its own runtime type with the
				// "()V" signature.
				if (GetType () != typeof (NurEventFrequencyHop)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The Java object is allocated first and SetHandle takes over its local reference.
				// Only then does FinishCreateInstance run the constructor.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
