/*
 * Wraps a Java NurRespCustomExchange object that is built from an int tagError and a byte array
 * tagBytes, and reads them back through getTagError and getTagBytes. The constructor copies the
 * managed array into a new Java array, runs the Java constructor with it, then copies the Java
 * array back into the caller's array and releases the local reference. Both getters are virtual
 * and have registered callbacks, so a C# subclass can override them and Java callers reach the
 * override. A base call made from such a subclass goes non-virtually to the Java method.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespCustomExchange']"
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurRespCustomExchange", DoNotGenerateAcw=true)]
	public partial class NurRespCustomExchange : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/soltalin/nurapi/NurRespCustomExchange", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NurRespCustomExchange); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; no array copying happens on this path.
		/// </summary>
		protected NurRespCustomExchange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static IntPtr id_ctor_IarrayB;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespCustomExchange']/constructor[@name='NurRespCustomExchange' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[Register (".ctor", "(I[B)V", "")]
		public unsafe NurRespCustomExchange (int tagError, byte[] tagBytes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// NewArray creates a Java byte[] holding the contents of tagBytes. It is made before
			// the try so that the finally block can copy it back and release it.
			IntPtr native_tagBytes = JNIEnv.NewArray (tagBytes);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (tagError);
				// Passed as a JNI object reference in the second slot, matching the [B parameter
				// of (I[B)V.
				__args [1] = new JValue (native_tagBytes);
				// A C# subclass is created from its own Java type with the same arguments; a
				// direct instance uses the cached constructor ID below.
				if (GetType () != typeof (NurRespCustomExchange)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(I[B)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(I[B)V", __args);
					return;
				}

				if (id_ctor_IarrayB == IntPtr.Zero)
					id_ctor_IarrayB = JNIEnv.GetMethodID (class_ref, "<init>", "(I[B)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_IarrayB, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IarrayB, __args);
			} finally {
				// Skipped when tagBytes is null. Otherwise the Java array's contents are copied
				// back into tagBytes, so any change the Java constructor made to the array shows
				// up in the caller's array, and the local reference is then freed.
				if (tagBytes != null) {
					JNIEnv.CopyArray (native_tagBytes, tagBytes);
					JNIEnv.DeleteLocalRef (native_tagBytes);
				}
			}
		}

		static Delegate cb_getTagError;
#pragma warning disable 0169
		static Delegate GetGetTagErrorHandler ()
		{
			// Created on first request and cached, so every registration of getTagError for a
			// subclass shares one delegate.
			if (cb_getTagError == null)
				cb_getTagError = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTagError);
			return cb_getTagError;
		}

		/// <summary>
		/// Called from Java for a subclass. The Java object is mapped back to its managed wrapper
		/// without taking over the JNI reference, and the value comes from TagError, which may be
		/// an override.
		/// </summary>
		static int n_GetTagError (IntPtr jnienv, IntPtr native__this)
		{
			NurRespCustomExchange __this = global::Java.Lang.Object.GetObject<NurRespCustomExchange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TagError;
		}
#pragma warning restore 0169

		static IntPtr id_getTagError;
		public virtual unsafe int TagError {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespCustomExchange']/method[@name='getTagError' and count(parameter)=0]"
			[Register ("getTagError", "()I", "GetGetTagErrorHandler")]
			get {
				if (id_getTagError == IntPtr.Zero)
					id_getTagError = JNIEnv.GetMethodID (class_ref, "getTagError", "()I");
				// Direct instances make a virtual Java call. Subclasses call the Java method
				// non-virtually so a base call from an override does not loop back into it.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getTagError);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTagError", "()I"));
			}
		}

		static Delegate cb_getTagBytes;
#pragma warning disable 0169
		static Delegate GetGetTagBytesHandler ()
		{
			if (cb_getTagBytes == null)
				cb_getTagBytes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTagBytes);
			return cb_getTagBytes;
		}

		static IntPtr n_GetTagBytes (IntPtr jnienv, IntPtr native__this)
		{
			NurRespCustomExchange __this = global::Java.Lang.Object.GetObject<NurRespCustomExchange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new Java array, and its local reference is
			// returned to the Java caller.
			return JNIEnv.NewArray (__this.GetTagBytes ());
		}
#pragma warning restore 0169

		static IntPtr id_getTagBytes;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespCustomExchange']/method[@name='getTagBytes' and count(parameter)=0]"
		[Register ("getTagBytes", "()[B", "GetGetTagBytesHandler")]
		public virtual unsafe byte[] GetTagBytes ()
		{
			if (id_getTagBytes == IntPtr.Zero)
				id_getTagBytes = JNIEnv.GetMethodID (class_ref, "getTagBytes", "()[B");
			// CallObjectMethod returns a local reference to the Java array. GetArray builds a
			// managed byte[] from it, and TransferLocalRef lets GetArray release that reference,
			// so nothing leaks on either branch.
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getTagBytes), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTagBytes", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

	}
}
