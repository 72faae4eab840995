/*
 * Gives managed code access to the Java class com/soltalin/nurapi/NurTagStorage. Clear, Get and
 * Size each look up their Java method ID on first use, cache it in a static field and call it
 * through JNI on this object's handle. Each call compares the runtime type with ThresholdType: an
 * exact NurTagStorage makes a virtual call, while a managed subclass makes a nonvirtual call to
 * this class's Java method. The n_ methods, reached through the Get...Handler connectors named in
 * the Register attributes, are the way back from Java. They find the managed peer of the Java
 * object and call its managed method, so a subclass override runs.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {

	// Written to complete the binding: the files use this class and none holds it.
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurTagStorage", DoNotGenerateAcw=true)]
	public class NurTagStorage : global::Java.Lang.Object {
		/// <summary>
		/// Cache for the Java class reference, passed by ref to FindClass so that class_ref fills
		/// it on first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/soltalin/nurapi/NurTagStorage", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NurTagStorage); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells whether the wrapper takes over the JNI
		/// reference (TransferLocalRef, as Get uses) or leaves it with the caller (DoNotTransfer).
		/// </summary>
		protected NurTagStorage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			// The delegate is created on the first request and kept, so later requests return the
			// same object.
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the handle belongs to the Java caller and the wrapper must
			// not release it.
			global::Com.Soltalin.Nurapi.NurTagStorage __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTagStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}
#pragma warning restore 0169

		static IntPtr id_clear;
		[Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			// The nonvirtual branch below does not use this cached ID and looks the method up on
			// ThresholdClass at each call.
			if (id_clear == IntPtr.Zero)
				id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
			// A subclass gets a nonvirtual call so that Java runs NurTagStorage.clear itself. A
			// virtual call would dispatch back through n_Clear into the subclass's override.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_clear);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clear", "()V"));
		}

		static Delegate cb_get_I;
#pragma warning disable 0169
		static Delegate GetGet_IHandler ()
		{
			if (cb_get_I == null)
				cb_get_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Get_I);
			return cb_get_I;
		}

		static IntPtr n_Get_I (IntPtr jnienv, IntPtr native__this, int idx)
		{
			global::Com.Soltalin.Nurapi.NurTagStorage __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTagStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed NurTag into a JNI local reference that Java
			// receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.Get (idx));
		}
#pragma warning restore 0169

		static IntPtr id_get_I;
		[Register ("get", "(I)Lcom/soltalin/nurapi/NurTag;", "GetGet_IHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurTag Get (int idx)
		{
			if (id_get_I == IntPtr.Zero)
				id_get_I = JNIEnv.GetMethodID (class_ref, "get", "(I)Lcom/soltalin/nurapi/NurTag;");
			// One JValue on the stack carries the index: Get(3) sets __args[0].i to 3 and passes
			// the pointer to the JNI call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (idx);
			// TransferLocalRef gives the local reference returned by Java to the new NurTag
			// wrapper, which then owns it.
			if (((object) this).GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_get_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "(I)Lcom/soltalin/nurapi/NurTag;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_size;
#pragma warning disable 0169
		static Delegate GetSizeHandler ()
		{
			if (cb_size == null)
				cb_size = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Size);
			return cb_size;
		}

		static int n_Size (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurTagStorage __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTagStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Size ();
		}
#pragma warning restore 0169

		static IntPtr id_size;
		[Register ("size", "()I", "GetSizeHandler")]
		public virtual unsafe int Size ()
		{
			if (id_size == IntPtr.Zero)
				id_size = JNIEnv.GetMethodID (class_ref, "size", "()I");
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_size);
			else
				return JNIEnv.CallNonvirtualIntMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "size", "()I"));
		}
	}
}
