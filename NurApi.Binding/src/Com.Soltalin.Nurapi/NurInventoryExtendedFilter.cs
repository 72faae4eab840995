/*
 * Wraps a Java NurInventoryExtendedFilter object, exposing its int, boolean and byte-array fields
 * as C# properties and its getFilterByteSize method as the read-only FilterByteSize. The field
 * properties go straight to the Java fields through JNI on every access, and field IDs are cached
 * in statics on first use. Maskdata converts between a C# IList<byte> and a Java byte[] and
 * handles the local JNI reference that the conversion needs. FilterByteSize is virtual: a C#
 * subclass can override it, Java callers reach that override through the registered callback, and
 * the base getter calls the Java method non-virtually for subclasses so it does not re-enter the
 * override.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurInventoryExtendedFilter']"
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurInventoryExtendedFilter", DoNotGenerateAcw=true)]
	public partial class NurInventoryExtendedFilter : global::Java.Lang.Object {

		/// <summary>
		/// Looked up on the first get or set of Action and then shared by all instances.
		/// </summary>
		static IntPtr action_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurInventoryExtendedFilter']/field[@name='action']"
		[Register ("action")]
		public unsafe int Action {
			get {
				if (action_jfieldId == IntPtr.Zero)
					action_jfieldId = JNIEnv.GetFieldID (class_ref, "action", "I");
				return JNIEnv.GetIntField (Handle, action_jfieldId);
			}
			set {
				if (action_jfieldId == IntPtr.Zero)
					action_jfieldId = JNIEnv.GetFieldID (class_ref, "action", "I");
				JNIEnv.SetField (Handle, action_jfieldId, value);
			}
		}

		static IntPtr address_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurInventoryExtendedFilter']/field[@name='address']"
		[Register ("address")]
		public unsafe int Address {
			get {
				if (address_jfieldId == IntPtr.Zero)
					address_jfieldId = JNIEnv.GetFieldID (class_ref, "address", "I");
				return JNIEnv.GetIntField (Handle, address_jfieldId);
			}
			set {
				if (address_jfieldId == IntPtr.Zero)
					address_jfieldId = JNIEnv.GetFieldID (class_ref, "address", "I");
				JNIEnv.SetField (Handle, address_jfieldId, value);
			}
		}

		static IntPtr bank_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurInventoryExtendedFilter']/field[@name='bank']"
		[Register ("bank")]
		public unsafe int Bank {
			get {
				if (bank_jfieldId == IntPtr.Zero)
					bank_jfieldId = JNIEnv.GetFieldID (class_ref, "bank", "I");
				return JNIEnv.GetIntField (Handle, bank_jfieldId);
			}
			set {
				if (bank_jfieldId == IntPtr.Zero)
					bank_jfieldId = JNIEnv.GetFieldID (class_ref, "bank", "I");
				JNIEnv.SetField (Handle, bank_jfieldId, value);
			}
		}

		static IntPtr maskBitLength_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurInventoryExtendedFilter']/field[@name='maskBitLength']"
		[Register ("maskBitLength")]
		public unsafe int MaskBitLength {
			get {
				if (maskBitLength_jfieldId == IntPtr.Zero)
					maskBitLength_jfieldId = JNIEnv.GetFieldID (class_ref, "maskBitLength", "I");
				// Read as a plain int. Nothing in this binding ties it to the length of Maskdata,
				// so keeping the two consistent is up to the caller.
				return JNIEnv.GetIntField (Handle, maskBitLength_jfieldId);
			}
			set {
				if (maskBitLength_jfieldId == IntPtr.Zero)
					maskBitLength_jfieldId = JNIEnv.GetFieldID (class_ref, "maskBitLength", "I");
				JNIEnv.SetField (Handle, maskBitLength_jfieldId, value);
			}
		}

		/// <summary>
		/// "[B" is the JNI signature for byte[].
		/// </summary>
		static IntPtr maskdata_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurInventoryExtendedFilter']/field[@name='maskdata']"
		[Register ("maskdata")]
		public unsafe global::System.Collections.Generic.IList<byte> Maskdata {
			get {
				if (maskdata_jfieldId == IntPtr.Zero)
					maskdata_jfieldId = JNIEnv.GetFieldID (class_ref, "maskdata", "[B");

				// Under JNI rules, GetObjectField returns a new local reference to the Java array,
				// or a null reference when the Java field holds null.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, maskdata_jfieldId);
				// TransferLocalRef hands that local reference to the returned list wrapper, so it
				// is not deleted here.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (maskdata_jfieldId == IntPtr.Zero)
					maskdata_jfieldId = JNIEnv.GetFieldID (class_ref, "maskdata", "[B");
				// Converts the managed list into a Java array and returns a local reference that
				// this setter must release.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					// Once the field is set, it holds its own reference to the array, so deleting
					// the local reference afterwards does not free the array.
					JNIEnv.SetField (Handle, maskdata_jfieldId, native_value);
				} finally {
					// Runs even if SetField throws, so the local reference is released on every
					// path; JNI allows only a limited number of local references at once.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr targetSession_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurInventoryExtendedFilter']/field[@name='targetSession']"
		[Register ("targetSession")]
		public unsafe int TargetSession {
			get {
				if (targetSession_jfieldId == IntPtr.Zero)
					targetSession_jfieldId = JNIEnv.GetFieldID (class_ref, "targetSession", "I");
				return JNIEnv.GetIntField (Handle, targetSession_jfieldId);
			}
			set {
				if (targetSession_jfieldId == IntPtr.Zero)
					targetSession_jfieldId = JNIEnv.GetFieldID (class_ref, "targetSession", "I");
				JNIEnv.SetField (Handle, targetSession_jfieldId, value);
			}
		}

		static IntPtr truncate_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurInventoryExtendedFilter']/field[@name='truncate']"
		[Register ("truncate")]
		public unsafe bool Truncate {
			// "Z" marks the Java field as boolean, which maps directly to a C# bool.
			get {
				if (truncate_jfieldId == IntPtr.Zero)
					truncate_jfieldId = JNIEnv.GetFieldID (class_ref, "truncate", "Z");
				return JNIEnv.GetBooleanField (Handle, truncate_jfieldId);
			}
			set {
				if (truncate_jfieldId == IntPtr.Zero)
					truncate_jfieldId = JNIEnv.GetFieldID (class_ref, "truncate", "Z");
				JNIEnv.SetField (Handle, truncate_jfieldId, value);
			}
		}
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/soltalin/nurapi/NurInventoryExtendedFilter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NurInventoryExtendedFilter); }
		}

		protected NurInventoryExtendedFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurInventoryExtendedFilter']/constructor[@name='NurInventoryExtendedFilter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public NurInventoryExtendedFilter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, so no new one is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A subclass gets a Java object of its own Java type, so overrides called from
				// Java reach managed code.
				if (GetType () != typeof (NurInventoryExtendedFilter)) {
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
				// Binding the handle before the Java constructor runs lets callbacks from that
				// constructor find this wrapper.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate through which Java calls into a managed FilterByteSize override. It
		/// is created once and then reused.
		/// </summary>
		static Delegate cb_getFilterByteSize;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on FilterByteSize names this method; the runtime calls it to hook
		/// a C# subclass override up to Java's getFilterByteSize.
		/// </summary>
		static Delegate GetGetFilterByteSizeHandler ()
		{
			if (cb_getFilterByteSize == null)
				cb_getFilterByteSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFilterByteSize);
			return cb_getFilterByteSize;
		}

		/// <summary>
		/// Called from Java, where native__this is the Java object. DoNotTransfer is used because
		/// that reference belongs to the JNI call, and the result comes from FilterByteSize, which
		/// may be a subclass override.
		/// </summary>
		static int n_GetFilterByteSize (IntPtr jnienv, IntPtr native__this)
		{
			NurInventoryExtendedFilter __this = global::Java.Lang.Object.GetObject<NurInventoryExtendedFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FilterByteSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Used only on the direct-instance path; the subclass path looks the method up again on
		/// ThresholdClass.
		/// </summary>
		static IntPtr id_getFilterByteSize;
		public virtual unsafe int FilterByteSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurInventoryExtendedFilter']/method[@name='getFilterByteSize' and count(parameter)=0]"
			[Register ("getFilterByteSize", "()I", "GetGetFilterByteSizeHandler")]
			get {
				if (id_getFilterByteSize == IntPtr.Zero)
					id_getFilterByteSize = JNIEnv.GetMethodID (class_ref, "getFilterByteSize", "()I");
				// When this object's type is exactly NurInventoryExtendedFilter, a normal virtual
				// call is made. For a subclass, the Java base method is called non-virtually on
				// ThresholdClass, so a base call from an override does not bounce back into that
				// override and recurse without end.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getFilterByteSize);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFilterByteSize", "()I"));
			}
		}

	}
}
