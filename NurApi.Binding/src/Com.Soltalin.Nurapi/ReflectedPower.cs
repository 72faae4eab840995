/*
 * Wraps the Java class com/soltalin/nurapi/ReflectedPower so managed code can create instances and
 * read or write its four public fields and its frequency string over JNI. Each field property
 * looks up its JNI field ID once, keeps it in a static, and then reads or writes the Java object
 * behind Handle directly, so no value is held on the managed side. The constructor builds the Java
 * peer, and Frequency calls the Java getter, with a registered handler that lets Java reach a
 * managed override.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='ReflectedPower']"
	[global::Android.Runtime.Register ("com/soltalin/nurapi/ReflectedPower", DoNotGenerateAcw=true)]
	public class ReflectedPower : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='ReflectedPower']/field[@name='divider']"
		[Register ("divider")]
		public int Divider {
		 	get {
				// The ID is looked up on first use and reused afterwards; the "I" signature must
				// match the Java field's int type or the lookup fails.
				if (divider_jfieldId == System.IntPtr.Zero)
					divider_jfieldId = JNIEnv.GetFieldID (class_ref, "divider", "I");
				return JNIEnv.GetIntField (Handle, divider_jfieldId);
			}
			set {
				if (divider_jfieldId == System.IntPtr.Zero)
					divider_jfieldId = JNIEnv.GetFieldID (class_ref, "divider", "I");
				JNIEnv.SetField (Handle, divider_jfieldId, value);
			}
		}

		static IntPtr divider_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='ReflectedPower']/field[@name='iPart']"
		[Register ("iPart")]
		public int IPart {
		 	get {
				if (iPart_jfieldId == System.IntPtr.Zero)
					iPart_jfieldId = JNIEnv.GetFieldID (class_ref, "iPart", "I");
				return JNIEnv.GetIntField (Handle, iPart_jfieldId);
			}
			set {
				if (iPart_jfieldId == System.IntPtr.Zero)
					iPart_jfieldId = JNIEnv.GetFieldID (class_ref, "iPart", "I");
				JNIEnv.SetField (Handle, iPart_jfieldId, value);
			}
		}

		static IntPtr iPart_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='ReflectedPower']/field[@name='mReflectedPower']"
		[Register ("mReflectedPower")]
		public float MReflectedPower {
		 	// Same lazy lookup as the int fields, but with the "F" signature and float accessors,
		 	// since this Java field is a float.
		 	get {
				if (mReflectedPower_jfieldId == System.IntPtr.Zero)
					mReflectedPower_jfieldId = JNIEnv.GetFieldID (class_ref, "mReflectedPower", "F");
				return JNIEnv.GetFloatField (Handle, mReflectedPower_jfieldId);
			}
			set {
				if (mReflectedPower_jfieldId == System.IntPtr.Zero)
					mReflectedPower_jfieldId = JNIEnv.GetFieldID (class_ref, "mReflectedPower", "F");
				JNIEnv.SetField (Handle, mReflectedPower_jfieldId, value);
			}
		}

		static IntPtr mReflectedPower_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='ReflectedPower']/field[@name='qPart']"
		[Register ("qPart")]
		public int QPart {
		 	get {
				if (qPart_jfieldId == System.IntPtr.Zero)
					qPart_jfieldId = JNIEnv.GetFieldID (class_ref, "qPart", "I");
				return JNIEnv.GetIntField (Handle, qPart_jfieldId);
			}
			set {
				if (qPart_jfieldId == System.IntPtr.Zero)
					qPart_jfieldId = JNIEnv.GetFieldID (class_ref, "qPart", "I");
				JNIEnv.SetField (Handle, qPart_jfieldId, value);
			}
		}

		static IntPtr qPart_jfieldId;
		/// <summary>
		/// Holds the class reference that FindClass fills in on its first call, so later reads of
		/// class_ref return it without a new lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/soltalin/nurapi/ReflectedPower", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ReflectedPower); }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object, as GetObject does in
		/// n_GetFrequency, instead of creating a new one.
		/// </summary>
		protected ReflectedPower (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_IIII;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='ReflectedPower']/constructor[@name='ReflectedPower' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register (".ctor", "(IIII)V", "")]
		public unsafe ReflectedPower (int I, int Q, int D, int f) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached to this wrapper, no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (I);
			__args [1] = new JValue (Q);
			__args [2] = new JValue (D);
			__args [3] = new JValue (f);
			// A managed subclass needs its own Java peer class, so the instance is created from
			// GetType() rather than from the fixed ReflectedPower constructor ID.
			if (GetType () != typeof (ReflectedPower)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(IIII)V", __args),
						 JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(IIII)V", __args);
				return;
			}

			// For the exact type, the constructor ID is cached in a static and the Java object is
			// created in two steps, with the local reference handed to this wrapper.
			if (id_ctor_IIII == IntPtr.Zero)
				id_ctor_IIII = JNIEnv.GetMethodID (class_ref, "<init>", "(IIII)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_IIII, __args),
					 JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IIII, __args);
		}

		static Delegate cb_getFrequency;
#pragma warning disable 0169
		static Delegate GetGetFrequencyHandler ()
		{
			if (cb_getFrequency == null)
				cb_getFrequency = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFrequency);
			return cb_getFrequency;
		}

		/// <summary>
		/// Entry point Java calls for getFrequency on a managed subclass: it finds the managed
		/// wrapper for the Java object without taking over the reference, reads Frequency, and
		/// returns it as a new Java string.
		/// </summary>
		static IntPtr n_GetFrequency (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.ReflectedPower __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.ReflectedPower> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Frequency);
		}
#pragma warning restore 0169

		static IntPtr id_getFrequency;
		public virtual unsafe string Frequency {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='ReflectedPower']/method[@name='getFrequency' and count(parameter)=0]"
			[Register ("getFrequency", "()Ljava/lang/String;", "GetGetFrequencyHandler")]
			get {
				if (id_getFrequency == IntPtr.Zero)
					id_getFrequency = JNIEnv.GetMethodID (class_ref, "getFrequency", "()Ljava/lang/String;");
				// On a managed subclass the nonvirtual call runs the Java getFrequency itself; a
				// virtual call would dispatch back through n_GetFrequency into the managed
				// override. TransferLocalRef frees the returned local reference once it is turned
				// into a string.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFrequency), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFrequency", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
