/*
 * Wraps the Java class NurAuthenticateParam so C# can read and write its five int fields and two
 * boolean fields. Each property resolves its JNI field ID once, keeps it in a static and then
 * works on the live Java field, so no value is held on the managed side. Two constructors create
 * the Java instance, either empty or copied from another instance. GetMessage and SetMessage pass
 * the message byte array to and from Java. Each method also has an n_ callback and a handler so a
 * Java call can reach a managed subclass override. A managed subclass that calls the base method
 * is routed nonvirtually to the Java implementation.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {
	[global::Android.Runtime.RegisterAttribute ("com/soltalin/nurapi/NurAuthenticateParam", DoNotGenerateAcw=true)]
	public partial class NurAuthenticateParam : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI field ID for csi. It stays zero until the first get or set, then every
		/// instance shares it, because field IDs belong to the class rather than to an object.
		/// </summary>
		static IntPtr csi_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("csi")]
		public int Csi {
			get {
				if (csi_jfieldId == IntPtr.Zero)
					csi_jfieldId = JNIEnv.GetFieldID (class_ref, "csi", "I");
				// The value is read from the Java object on every call, so a change made on the
				// Java side is seen at once.
				return JNIEnv.GetIntField (Handle, csi_jfieldId);
			}
			set {
				if (csi_jfieldId == IntPtr.Zero)
					csi_jfieldId = JNIEnv.GetFieldID (class_ref, "csi", "I");
				JNIEnv.SetField (Handle, csi_jfieldId, value);
			}
		}

		static IntPtr msgBitLength_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("msgBitLength")]
		public int MsgBitLength {
			get {
				if (msgBitLength_jfieldId == IntPtr.Zero)
					msgBitLength_jfieldId = JNIEnv.GetFieldID (class_ref, "msgBitLength", "I");
				return JNIEnv.GetIntField (Handle, msgBitLength_jfieldId);
			}
			set {
				if (msgBitLength_jfieldId == IntPtr.Zero)
					msgBitLength_jfieldId = JNIEnv.GetFieldID (class_ref, "msgBitLength", "I");
				JNIEnv.SetField (Handle, msgBitLength_jfieldId, value);
			}
		}

		static IntPtr preTxWait_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("preTxWait")]
		public int PreTxWait {
			get {
				if (preTxWait_jfieldId == IntPtr.Zero)
					preTxWait_jfieldId = JNIEnv.GetFieldID (class_ref, "preTxWait", "I");
				return JNIEnv.GetIntField (Handle, preTxWait_jfieldId);
			}
			set {
				if (preTxWait_jfieldId == IntPtr.Zero)
					preTxWait_jfieldId = JNIEnv.GetFieldID (class_ref, "preTxWait", "I");
				JNIEnv.SetField (Handle, preTxWait_jfieldId, value);
			}
		}

		static IntPtr reSelect_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("reSelect")]
		public bool ReSelect {
			get {
				if (reSelect_jfieldId == IntPtr.Zero)
					reSelect_jfieldId = JNIEnv.GetFieldID (class_ref, "reSelect", "Z");
				return JNIEnv.GetBooleanField (Handle, reSelect_jfieldId);
			}
			set {
				if (reSelect_jfieldId == IntPtr.Zero)
					reSelect_jfieldId = JNIEnv.GetFieldID (class_ref, "reSelect", "Z");
				JNIEnv.SetField (Handle, reSelect_jfieldId, value);
			}
		}

		static IntPtr rxAttn_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("rxAttn")]
		public bool RxAttn {
			get {
				if (rxAttn_jfieldId == IntPtr.Zero)
					rxAttn_jfieldId = JNIEnv.GetFieldID (class_ref, "rxAttn", "Z");
				return JNIEnv.GetBooleanField (Handle, rxAttn_jfieldId);
			}
			set {
				if (rxAttn_jfieldId == IntPtr.Zero)
					rxAttn_jfieldId = JNIEnv.GetFieldID (class_ref, "rxAttn", "Z");
				JNIEnv.SetField (Handle, rxAttn_jfieldId, value);
			}
		}

		static IntPtr rxLength_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("rxLength")]
		public int RxLength {
			get {
				if (rxLength_jfieldId == IntPtr.Zero)
					rxLength_jfieldId = JNIEnv.GetFieldID (class_ref, "rxLength", "I");
				return JNIEnv.GetIntField (Handle, rxLength_jfieldId);
			}
			set {
				if (rxLength_jfieldId == IntPtr.Zero)
					rxLength_jfieldId = JNIEnv.GetFieldID (class_ref, "rxLength", "I");
				JNIEnv.SetField (Handle, rxLength_jfieldId, value);
			}
		}

		static IntPtr timeout_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("timeout")]
		public int Timeout {
			get {
				if (timeout_jfieldId == IntPtr.Zero)
					timeout_jfieldId = JNIEnv.GetFieldID (class_ref, "timeout", "I");
				return JNIEnv.GetIntField (Handle, timeout_jfieldId);
			}
			set {
				if (timeout_jfieldId == IntPtr.Zero)
					timeout_jfieldId = JNIEnv.GetFieldID (class_ref, "timeout", "I");
				JNIEnv.SetField (Handle, timeout_jfieldId, value);
			}
		}
		/// <summary>
		/// Holds the class reference that FindClass fills in on first use. Every field and method
		/// lookup in this class goes through it via class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/soltalin/nurapi/NurAuthenticateParam", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and the managed type this wrapper
		/// binds. The methods compare GetType() with ThresholdType to choose between a virtual and
		/// a nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NurAuthenticateParam); }
		}

		/// <summary>
		/// Used to wrap an existing Java object. transfer says whether the wrapper takes over the
		/// given reference or leaves it with the caller.
		/// </summary>
		protected NurAuthenticateParam (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public NurAuthenticateParam () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists, and creating another would
			// give one managed object two Java peers.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass must be created from its own Java peer type so that Java
				// calls to overridden methods reach the managed overrides. The cached id_ctor fits
				// only the base class.
				if (GetType () != typeof (NurAuthenticateParam)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the local reference from StartCreateInstance to the
				// wrapper, so no separate DeleteLocalRef is needed.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_ctor_Lcom_soltalin_nurapi_NurAuthenticateParam_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurAuthenticateParam']/constructor[@name='NurAuthenticateParam' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurAuthenticateParam']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/soltalin/nurapi/NurAuthenticateParam;)V", "")]
		public unsafe NurAuthenticateParam (global::Com.Soltalin.Nurapi.NurAuthenticateParam other) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The one argument is packed into a stack-allocated JValue array, which is why
				// this constructor is unsafe. The array only has to live for the calls below.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (other);
				if (GetType () != typeof (NurAuthenticateParam)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/soltalin/nurapi/NurAuthenticateParam;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/soltalin/nurapi/NurAuthenticateParam;)V", __args);
					return;
				}

				// This ID is cached separately from id_ctor because a JNI method ID depends on the
				// signature, which here takes one NurAuthenticateParam argument.
				if (id_ctor_Lcom_soltalin_nurapi_NurAuthenticateParam_ == IntPtr.Zero)
					id_ctor_Lcom_soltalin_nurapi_NurAuthenticateParam_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/soltalin/nurapi/NurAuthenticateParam;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_soltalin_nurapi_NurAuthenticateParam_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_soltalin_nurapi_NurAuthenticateParam_, __args);
			} finally {
			}
		}

		static Delegate cb_getMessage;
		static IntPtr id_getMessage;
		/// <summary>
		/// Returns the delegate that RegisterAttribute names as the connector for Java's
		/// getMessage. It is created on the first request and reused after that.
		/// </summary>
		static Delegate GetGetMessageHandler ()
		{
			if (cb_getMessage == null)
				cb_getMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessage);
			return cb_getMessage;
		}

		static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the Java caller, so the
			// managed peer must not release it.
			global::Com.Soltalin.Nurapi.NurAuthenticateParam __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurAuthenticateParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is copied into a new Java byte array, and that array's local
			// reference is returned to Java.
			return JNIEnv.NewArray (__this.GetMessage ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurAuthenticateParam']/method[@name='getMessage' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("getMessage", "()[B", "GetGetMessageHandler")]
		public virtual byte[] GetMessage ()
		{
			if (id_getMessage == IntPtr.Zero)
				id_getMessage = JNIEnv.GetMethodID (class_ref, "getMessage", "()[B");
			// Example: on a plain NurAuthenticateParam, GetType() equals ThresholdType, so an
			// ordinary virtual call is made. On a managed subclass that overrides GetMessage, a
			// virtual call would dispatch back through n_GetMessage into that override and loop.
			// So the Java base implementation is called nonvirtually instead.
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getMessage), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMessage", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_setMessage_IarrayB;
		static IntPtr id_setMessage_IarrayB;
		static Delegate GetSetMessage_IarrayBHandler ()
		{
			if (cb_setMessage_IarrayB == null)
				cb_setMessage_IarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetMessage_IarrayB);
			return cb_setMessage_IarrayB;
		}

		static void n_SetMessage_IarrayB (IntPtr jnienv, IntPtr native__this, int msgBitLen, IntPtr native_message)
		{
			global::Com.Soltalin.Nurapi.NurAuthenticateParam __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurAuthenticateParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array is copied into a managed array for the override. Any changes the
			// override makes are then copied back into the same Java array, so the Java caller
			// sees them.
			byte[] message = (byte[]) JNIEnv.GetArray (native_message, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetMessage (msgBitLen, message);
			if (message != null)
				JNIEnv.CopyArray (message, native_message);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurAuthenticateParam']/method[@name='setMessage' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.RegisterAttribute ("setMessage", "(I[B)V", "GetSetMessage_IarrayBHandler")]
		public virtual unsafe void SetMessage (int msgBitLen, byte[] message)
		{
			if (id_setMessage_IarrayB == IntPtr.Zero)
				id_setMessage_IarrayB = JNIEnv.GetMethodID (class_ref, "setMessage", "(I[B)V");
			// Java receives a copy of the message made here, not the caller's managed array.
			IntPtr native_message = JNIEnv.NewArray (message);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (msgBitLen);
				__args [1] = new JValue (native_message);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMessage_IarrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMessage", "(I[B)V"), __args);
			} finally {
				// Changes Java made to the copy are written back into the caller's array before
				// the local reference is freed. Both steps run only when message is not null.
				if (message != null) {
					JNIEnv.CopyArray (native_message, message);
					JNIEnv.DeleteLocalRef (native_message);
				}
			}
		}

	}
}
