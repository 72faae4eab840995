/*
 * Exposes methods of the Java class com.soltalin.nurapi.NurApi to C# through JNI, in both
 * directions. A managed call caches a JNI method ID in a static field and packs its arguments into
 * a stack JValue array. Strings and byte arrays become JNI local references, Java is invoked, and
 * the result is converted, with those references released in a finally block. Java-originated
 * calls enter through static n_ methods, whose delegates the Get...Handler methods build once;
 * they find the managed wrapper and call the virtual C# method so overrides run. Comparing the
 * runtime type with ThresholdType keeps these two paths from calling each other endlessly.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {
	public partial class NurApi : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='checkNurFwBinaryFile' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("checkNurFwBinaryFile", "(Ljava/lang/String;Ljava/lang/String;)Lcom/soltalin/nurapi/NurBinFileType;", "GetCheckNurFwBinaryFile_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurBinFileType CheckNurFwBinaryFile (string fileName, string desiredModuleType)
		{
			// The method ID is looked up on class_ref only on the first call and kept in a static
			// field. The signature string must match the Java method exactly, parameters and
			// return type, or the lookup finds nothing.
			if (id_checkNurFwBinaryFile_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_checkNurFwBinaryFile_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "checkNurFwBinaryFile", "(Ljava/lang/String;Ljava/lang/String;)Lcom/soltalin/nurapi/NurBinFileType;");
			// Each string becomes a new JNI local reference that this method owns. The finally
			// block deletes both whether the Java call returns or throws, so repeated calls on one
			// thread do not pile up local references.
			IntPtr native_fileName = JNIEnv.NewString (fileName);
			IntPtr native_desiredModuleType = JNIEnv.NewString (desiredModuleType);
			try {
				// The argument block lives on the stack for this call only, and its slots must
				// follow the order of the JNI signature: fileName first, desiredModuleType second.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_fileName);
				__args [1] = new JValue (native_desiredModuleType);
				// GetObject takes over the returned local reference (TransferLocalRef) and wraps
				// it, so the finally block has nothing to free for the result.
				global::Com.Soltalin.Nurapi.NurBinFileType __ret;
				// When the object is exactly the bound type, a normal virtual call lets Java pick
				// the implementation. For a C# subclass, a virtual call could dispatch back
				// through a Java-to-managed handler into the C# override. The nonvirtual call on
				// ThresholdClass runs the Java base implementation instead, which is what a base
				// call from such an override needs. That branch resolves its method ID anew on
				// every call rather than using the cached field.
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurBinFileType> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_checkNurFwBinaryFile_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurBinFileType> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkNurFwBinaryFile", "(Ljava/lang/String;Ljava/lang/String;)Lcom/soltalin/nurapi/NurBinFileType;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_fileName);
				JNIEnv.DeleteLocalRef (native_desiredModuleType);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate the runtime binds to Java's clearIdBuffer() so Java-side calls can
		/// reach managed code; its name is the third argument of the Register attribute on
		/// ClearIdBuffer. The delegate is made once and cached in cb_clearIdBuffer, and the same
		/// instance is returned on every later request.
		/// </summary>
		static Delegate GetClearIdBufferHandler ()
		{
			if (cb_clearIdBuffer == null)
				cb_clearIdBuffer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearIdBuffer);
			return cb_clearIdBuffer;
		}

		/// <summary>
		/// Entry point invoked from Java with the JNI environment and the Java object's reference.
		/// DoNotTransfer leaves that reference owned by the caller's JNI frame. The lookup yields
		/// the managed wrapper, and the call goes through the virtual ClearIdBuffer so a C#
		/// override, if any, handles it.
		/// </summary>
		static void n_ClearIdBuffer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearIdBuffer ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='clearIdBuffer' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clearIdBuffer", "()V", "GetClearIdBufferHandler")]
		public virtual unsafe void ClearIdBuffer ()
		{
			// Same lazy method ID caching as the other wrappers, keyed to the no-argument void
			// signature "()V".
			if (id_clearIdBuffer == IntPtr.Zero)
				id_clearIdBuffer = JNIEnv.GetMethodID (class_ref, "clearIdBuffer", "()V");
			// Plain bound instances use virtual dispatch; subclass instances go nonvirtually to
			// ThresholdClass so the Java base method runs.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_clearIdBuffer);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearIdBuffer", "()V"));
		}

		#pragma warning disable 0169
		/// <summary>
		/// Separate delegate cache for the boolean overload. The two clearIdBuffer overloads need
		/// distinct handlers because their JNI signatures, "()V" and "(Z)V", differ.
		/// </summary>
		static Delegate GetClearIdBuffer_ZHandler ()
		{
			if (cb_clearIdBuffer_Z == null)
				cb_clearIdBuffer_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_ClearIdBuffer_Z);
			return cb_clearIdBuffer_Z;
		}

		/// <summary>
		/// The Java boolean arrives already converted to a C# bool, so clearInternal goes straight
		/// to the managed overload.
		/// </summary>
		static void n_ClearIdBuffer_Z (IntPtr jnienv, IntPtr native__this, bool clearInternal)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearIdBuffer (clearInternal);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='clearIdBuffer' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("clearIdBuffer", "(Z)V", "GetClearIdBuffer_ZHandler")]
		public virtual unsafe void ClearIdBuffer (bool clearInternal)
		{
			// Cached apart from id_clearIdBuffer, because a method ID belongs to one exact
			// signature and reusing the no-argument ID here would call the other overload.
			if (id_clearIdBuffer_Z == IntPtr.Zero)
				id_clearIdBuffer_Z = JNIEnv.GetMethodID (class_ref, "clearIdBuffer", "(Z)V");
			// One slot for the single argument; JValue(bool) stores it as a JNI boolean, matching
			// the Z in the signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (clearInternal);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_clearIdBuffer_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearIdBuffer", "(Z)V"), __args);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java-to-managed calls of connect(), created on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate GetConnectHandler ()
		{
			if (cb_connect == null)
				cb_connect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Connect);
			return cb_connect;
		}

		/// <summary>
		/// Forwards a Java-side connect() to the managed Connect, where a C# override can take
		/// over.
		/// </summary>
		static void n_Connect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Connect ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='connect' and count(parameter)=0]"
		[global::Android.Runtime.Register ("connect", "()V", "GetConnectHandler")]
		public virtual unsafe void Connect ()
		{
			// Resolved once against class_ref; later calls reuse id_connect without a lookup.
			if (id_connect == IntPtr.Zero)
				id_connect = JNIEnv.GetMethodID (class_ref, "connect", "()V");
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_connect);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "connect", "()V"));
		}

		#pragma warning disable 0169
		/// <summary>
		/// The Func shape mirrors the Java signature (I[B)[B. It takes the JNI environment, the
		/// this reference, the int cmd and the array reference, and gives back an array reference.
		/// </summary>
		static Delegate GetCustomCmd_IarrayBHandler ()
		{
			if (cb_customCmd_IarrayB == null)
				cb_customCmd_IarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_CustomCmd_IarrayB);
			return cb_customCmd_IarrayB;
		}

		/// <summary>
		/// Bridges a Java customCmd(int, byte[]) call into managed code. The Java array is copied
		/// into a managed byte[], and the managed CustomCmd runs. Its result becomes a new Java
		/// array, and the managed input is then written back into the Java array so in-place
		/// changes reach the caller. Example: if an override sets dataIn[0] to 5, the Java caller's
		/// array also holds 5 after return.
		/// </summary>
		static IntPtr n_CustomCmd_IarrayB (IntPtr jnienv, IntPtr native__this, int cmd, IntPtr native_dataIn)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer: the Java array reference is borrowed from the caller and must not be
			// freed here; only its contents are copied.
			byte[] dataIn = (byte[]) JNIEnv.GetArray (native_dataIn, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The handle to the new Java array is what this native method returns to its Java
			// caller.
			IntPtr __ret = JNIEnv.NewArray (__this.CustomCmd (cmd, dataIn));
			// The copy-back runs only when a managed array was produced from the input.
			if (dataIn != null)
				JNIEnv.CopyArray (dataIn, native_dataIn);
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='customCmd' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("customCmd", "(I[B)[B", "GetCustomCmd_IarrayBHandler")]
		public virtual unsafe byte[] CustomCmd (int cmd, byte[] dataIn)
		{
			if (id_customCmd_IarrayB == IntPtr.Zero)
				id_customCmd_IarrayB = JNIEnv.GetMethodID (class_ref, "customCmd", "(I[B)[B");
			// The managed bytes are copied into a fresh Java array whose local reference this
			// method owns until the finally block.
			IntPtr native_dataIn = JNIEnv.NewArray (dataIn);
			try {
				// Slot order follows (I[B)[B: cmd first, then the Java array.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (cmd);
				__args [1] = new JValue (native_dataIn);
				byte[] __ret;
				// GetArray with TransferLocalRef copies the returned Java array into a new managed
				// byte[] and takes over its local reference, leaving only native_dataIn for the
				// finally block.
				if (((object) this).GetType () == ThresholdType)
					__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_customCmd_IarrayB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "customCmd", "(I[B)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __ret;
			} finally {
				// Whatever the Java method wrote into its copy of dataIn is copied back into the
				// caller's managed array before the temporary Java array is freed. With a null
				// dataIn, both steps are skipped.
				if (dataIn != null) {
					JNIEnv.CopyArray (native_dataIn, dataIn);
					JNIEnv.DeleteLocalRef (native_dataIn);
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Distinct delegate cache for the overload with an extra int timeout, signature (I[BI)[B.
		/// </summary>
		static Delegate GetCustomCmd_IarrayBIHandler ()
		{
			if (cb_customCmd_IarrayBI == null)
				cb_customCmd_IarrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int, IntPtr>) n_CustomCmd_IarrayBI);
			return cb_customCmd_IarrayBI;
		}

		/// <summary>
		/// Same bridging as n_CustomCmd_IarrayB, with timeout passed through unchanged to the
		/// managed overload.
		/// </summary>
		static IntPtr n_CustomCmd_IarrayBI (IntPtr jnienv, IntPtr native__this, int cmd, IntPtr native_dataIn, int timeout)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] dataIn = (byte[]) JNIEnv.GetArray (native_dataIn, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.NewArray (__this.CustomCmd (cmd, dataIn, timeout));
			if (dataIn != null)
				JNIEnv.CopyArray (dataIn, native_dataIn);
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='customCmd' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("customCmd", "(I[BI)[B", "GetCustomCmd_IarrayBIHandler")]
		public virtual unsafe byte[] CustomCmd (int cmd, byte[] dataIn, int timeout)
		{
			// Kept in its own field because (I[BI)[B is a different JNI method from (I[B)[B.
			if (id_customCmd_IarrayBI == IntPtr.Zero)
				id_customCmd_IarrayBI = JNIEnv.GetMethodID (class_ref, "customCmd", "(I[BI)[B");
			IntPtr native_dataIn = JNIEnv.NewArray (dataIn);
			try {
				// Three slots in signature order: cmd, array reference, timeout.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (cmd);
				__args [1] = new JValue (native_dataIn);
				__args [2] = new JValue (timeout);
				byte[] __ret;
				if (((object) this).GetType () == ThresholdType)
					__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_customCmd_IarrayBI, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "customCmd", "(I[BI)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __ret;
			} finally {
				// Same copy-back and release as the two-argument overload, run even when the Java
				// call throws.
				if (dataIn != null) {
					JNIEnv.CopyArray (native_dataIn, dataIn);
					JNIEnv.DeleteLocalRef (native_dataIn);
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Delegate for the seven-argument customExchange. Its Func type lists jnienv and this,
		/// then an int, a bool and three ints in signature order, then the mask and params
		/// references, and returns a reference.
		/// </summary>
		static Delegate GetCustomExchange_IZIIIarrayBLcom_soltalin_nurapi_CustomExchangeParams_Handler ()
		{
			if (cb_customExchange_IZIIIarrayBLcom_soltalin_nurapi_CustomExchangeParams_ == null)
				cb_customExchange_IZIIIarrayBLcom_soltalin_nurapi_CustomExchangeParams_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool, int, int, int, IntPtr, IntPtr, IntPtr>) n_CustomExchange_IZIIIarrayBLcom_soltalin_nurapi_CustomExchangeParams_);
			return cb_customExchange_IZIIIarrayBLcom_soltalin_nurapi_CustomExchangeParams_;
		}

		/// <summary>
		/// Java-to-managed entry. sMask is copied into a managed array, params is wrapped as a
		/// managed CustomExchangeParams, and the managed CustomExchange result is turned back into
		/// a JNI handle.
		/// </summary>
		static IntPtr n_CustomExchange_IZIIIarrayBLcom_soltalin_nurapi_CustomExchangeParams_ (IntPtr jnienv, IntPtr native__this, int passwd, bool secured, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, IntPtr native__params)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] sMask = (byte[]) JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Soltalin.Nurapi.CustomExchangeParams? @params = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.CustomExchangeParams> (native__params, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle produces a new local reference to the result's Java object, which
			// becomes the value returned to the Java caller.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CustomExchange (passwd, secured, sBank, sAddress, sMaskBitLength, sMask, @params));
			// Mask bytes changed by managed code are written back so the Java caller's array
			// reflects them.
			if (sMask != null)
				JNIEnv.CopyArray (sMask, native_sMask);
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='customExchange' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='byte[]'] and parameter[7][@type='com.soltalin.nurapi.CustomExchangeParams']]"
		[global::Android.Runtime.Register ("customExchange", "(IZIII[BLcom/soltalin/nurapi/CustomExchangeParams;)Lcom/soltalin/nurapi/NurRespCustomExchange;", "GetCustomExchange_IZIIIarrayBLcom_soltalin_nurapi_CustomExchangeParams_Handler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurRespCustomExchange CustomExchange (int passwd, bool secured, int sBank, int sAddress, int sMaskBitLength, byte[] sMask, global::Com.Soltalin.Nurapi.CustomExchangeParams? @params)
		{
			if (id_customExchange_IZIIIarrayBLcom_soltalin_nurapi_CustomExchangeParams_ == IntPtr.Zero)
				id_customExchange_IZIIIarrayBLcom_soltalin_nurapi_CustomExchangeParams_ = JNIEnv.GetMethodID (class_ref, "customExchange", "(IZIII[BLcom/soltalin/nurapi/CustomExchangeParams;)Lcom/soltalin/nurapi/NurRespCustomExchange;");
			// Only sMask needs conversion into a Java array. The ints and the bool go into JValue
			// slots directly, and params is passed as an existing Java object.
			IntPtr native_sMask = JNIEnv.NewArray (sMask);
			try {
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (passwd);
				// secured travels as a JNI boolean, matching the Z in (IZIII[B...).
				__args [1] = new JValue (secured);
				__args [2] = new JValue (sBank);
				__args [3] = new JValue (sAddress);
				__args [4] = new JValue (sMaskBitLength);
				__args [5] = new JValue (native_sMask);
				// params is passed by its Java peer's reference rather than converted, so the
				// finally block frees nothing for it.
				__args [6] = new JValue (@params);
				global::Com.Soltalin.Nurapi.NurRespCustomExchange __ret;
				// The result wrapper takes ownership of the returned local reference, as in the
				// other object-returning wrappers.
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespCustomExchange> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_customExchange_IZIIIarrayBLcom_soltalin_nurapi_CustomExchangeParams_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespCustomExchange> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "customExchange", "(IZIII[BLcom/soltalin/nurapi/CustomExchangeParams;)Lcom/soltalin/nurapi/NurRespCustomExchange;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Copy-back and release of the mask array happen together, and only when sMask is
				// non-null.
				if (sMask != null) {
					JNIEnv.CopyArray (native_sMask, sMask);
					JNIEnv.DeleteLocalRef (native_sMask);
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Delegate for the five-argument customExchange, which lacks the passwd and secured
		/// arguments of the longer overload.
		/// </summary>
		static Delegate GetCustomExchange_IIIarrayBLcom_soltalin_nurapi_CustomExchangeParams_Handler ()
		{
			if (cb_customExchange_IIIarrayBLcom_soltalin_nurapi_CustomExchangeParams_ == null)
				cb_customExchange_IIIarrayBLcom_soltalin_nurapi_CustomExchangeParams_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, IntPtr, IntPtr, IntPtr>) n_CustomExchange_IIIarrayBLcom_soltalin_nurapi_CustomExchangeParams_);
			return cb_customExchange_IIIarrayBLcom_soltalin_nurapi_CustomExchangeParams_;
		}

		/// <summary>
		/// Same marshaling as the seven-argument handler: borrowed references, a copied mask, and a
		/// fresh local handle for the result.
		/// </summary>
		static IntPtr n_CustomExchange_IIIarrayBLcom_soltalin_nurapi_CustomExchangeParams_ (IntPtr jnienv, IntPtr native__this, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, IntPtr native__params)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] sMask = (byte[]) JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Soltalin.Nurapi.CustomExchangeParams? @params = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.CustomExchangeParams> (native__params, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CustomExchange (sBank, sAddress, sMaskBitLength, sMask, @params));
			if (sMask != null)
				JNIEnv.CopyArray (sMask, native_sMask);
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='customExchange' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='com.soltalin.nurapi.CustomExchangeParams']]"
		[global::Android.Runtime.Register ("customExchange", "(III[BLcom/soltalin/nurapi/CustomExchangeParams;)Lcom/soltalin/nurapi/NurRespCustomExchange;", "GetCustomExchange_IIIarrayBLcom_soltalin_nurapi_CustomExchangeParams_Handler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurRespCustomExchange CustomExchange (int sBank, int sAddress, int sMaskBitLength, byte[] sMask, global::Com.Soltalin.Nurapi.CustomExchangeParams? @params)
		{
			// Separate ID from the seven-argument overload, since (III[B...) and (IZIII[B...) name
			// different Java methods.
			if (id_customExchange_IIIarrayBLcom_soltalin_nurapi_CustomExchangeParams_ == IntPtr.Zero)
				id_customExchange_IIIarrayBLcom_soltalin_nurapi_CustomExchangeParams_ = JNIEnv.GetMethodID (class_ref, "customExchange", "(III[BLcom/soltalin/nurapi/CustomExchangeParams;)Lcom/soltalin/nurapi/NurRespCustomExchange;");
			IntPtr native_sMask = JNIEnv.NewArray (sMask);
			try {
				// Five slots in signature order: sBank, sAddress, sMaskBitLength, mask array,
				// params.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (sBank);
				__args [1] = new JValue (sAddress);
				__args [2] = new JValue (sMaskBitLength);
				__args [3] = new JValue (native_sMask);
				__args [4] = new JValue (@params);
				global::Com.Soltalin.Nurapi.NurRespCustomExchange __ret;
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespCustomExchange> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_customExchange_IIIarrayBLcom_soltalin_nurapi_CustomExchangeParams_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespCustomExchange> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "customExchange", "(III[BLcom/soltalin/nurapi/CustomExchangeParams;)Lcom/soltalin/nurapi/NurRespCustomExchange;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				if (sMask != null) {
					JNIEnv.CopyArray (native_sMask, sMask);
					JNIEnv.DeleteLocalRef (native_sMask);
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Delegate for customExchangeByEpc(byte[], CustomExchangeParams); its Func takes two
		/// reference arguments after jnienv and this and returns one reference.
		/// </summary>
		static Delegate GetCustomExchangeByEpc_arrayBLcom_soltalin_nurapi_CustomExchangeParams_Handler ()
		{
			if (cb_customExchangeByEpc_arrayBLcom_soltalin_nurapi_CustomExchangeParams_ == null)
				cb_customExchangeByEpc_arrayBLcom_soltalin_nurapi_CustomExchangeParams_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CustomExchangeByEpc_arrayBLcom_soltalin_nurapi_CustomExchangeParams_);
			return cb_customExchangeByEpc_arrayBLcom_soltalin_nurapi_CustomExchangeParams_;
		}

		/// <summary>
		/// Copies the Java epc bytes into managed memory, wraps params and runs the managed
		/// CustomExchangeByEpc. It returns a new local reference to the result and writes epc back
		/// afterwards when it exists.
		/// </summary>
		static IntPtr n_CustomExchangeByEpc_arrayBLcom_soltalin_nurapi_CustomExchangeParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_epc, IntPtr native__params)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] epc = (byte[]) JNIEnv.GetArray (native_epc, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Soltalin.Nurapi.CustomExchangeParams? @params = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.CustomExchangeParams> (native__params, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CustomExchangeByEpc (epc, @params));
			if (epc != null)
				JNIEnv.CopyArray (epc, native_epc);
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='customExchangeByEpc' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='com.soltalin.nurapi.CustomExchangeParams']]"
		[global::Android.Runtime.Register ("customExchangeByEpc", "([BLcom/soltalin/nurapi/CustomExchangeParams;)Lcom/soltalin/nurapi/NurRespCustomExchange;", "GetCustomExchangeByEpc_arrayBLcom_soltalin_nurapi_CustomExchangeParams_Handler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurRespCustomExchange CustomExchangeByEpc (byte[] epc, global::Com.Soltalin.Nurapi.CustomExchangeParams? @params)
		{
			if (id_customExchangeByEpc_arrayBLcom_soltalin_nurapi_CustomExchangeParams_ == IntPtr.Zero)
				id_customExchangeByEpc_arrayBLcom_soltalin_nurapi_CustomExchangeParams_ = JNIEnv.GetMethodID (class_ref, "customExchangeByEpc", "([BLcom/soltalin/nurapi/CustomExchangeParams;)Lcom/soltalin/nurapi/NurRespCustomExchange;");
			// epc becomes a new Java array owned by this call; its contents are copied back and
			// the array is deleted in the finally block.
			IntPtr native_epc = JNIEnv.NewArray (epc);
			try {
				JValue* __args = stackalloc JValue [2];
				// Two slots: the epc array reference, then params.
				__args [0] = new JValue (native_epc);
				__args [1] = new JValue (@params);
				global::Com.Soltalin.Nurapi.NurRespCustomExchange __ret;
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespCustomExchange> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_customExchangeByEpc_arrayBLcom_soltalin_nurapi_CustomExchangeParams_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespCustomExchange> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "customExchangeByEpc", "([BLcom/soltalin/nurapi/CustomExchangeParams;)Lcom/soltalin/nurapi/NurRespCustomExchange;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				if (epc != null) {
					JNIEnv.CopyArray (native_epc, epc);
					JNIEnv.DeleteLocalRef (native_epc);
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Delegate for the overload that puts passwd and secured ahead of epc.
		/// </summary>
		static Delegate GetCustomExchangeByEpc_IZarrayBLcom_soltalin_nurapi_CustomExchangeParams_Handler ()
		{
			if (cb_customExchangeByEpc_IZarrayBLcom_soltalin_nurapi_CustomExchangeParams_ == null)
				cb_customExchangeByEpc_IZarrayBLcom_soltalin_nurapi_CustomExchangeParams_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool, IntPtr, IntPtr, IntPtr>) n_CustomExchangeByEpc_IZarrayBLcom_soltalin_nurapi_CustomExchangeParams_);
			return cb_customExchangeByEpc_IZarrayBLcom_soltalin_nurapi_CustomExchangeParams_;
		}

		/// <summary>
		/// Arguments arrive in Java order (passwd, secured, epc, params) and are handed to the
		/// managed overload in that same order.
		/// </summary>
		static IntPtr n_CustomExchangeByEpc_IZarrayBLcom_soltalin_nurapi_CustomExchangeParams_ (IntPtr jnienv, IntPtr native__this, int passwd, bool secured, IntPtr native_epc, IntPtr native__params)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] epc = (byte[]) JNIEnv.GetArray (native_epc, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Soltalin.Nurapi.CustomExchangeParams? @params = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.CustomExchangeParams> (native__params, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CustomExchangeByEpc (passwd, secured, epc, @params));
			if (epc != null)
				JNIEnv.CopyArray (epc, native_epc);
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='customExchangeByEpc' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='byte[]'] and parameter[4][@type='com.soltalin.nurapi.CustomExchangeParams']]"
		[global::Android.Runtime.Register ("customExchangeByEpc", "(IZ[BLcom/soltalin/nurapi/CustomExchangeParams;)Lcom/soltalin/nurapi/NurRespCustomExchange;", "GetCustomExchangeByEpc_IZarrayBLcom_soltalin_nurapi_CustomExchangeParams_Handler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurRespCustomExchange CustomExchangeByEpc (int passwd, bool secured, byte[] epc, global::Com.Soltalin.Nurapi.CustomExchangeParams? @params)
		{
			if (id_customExchangeByEpc_IZarrayBLcom_soltalin_nurapi_CustomExchangeParams_ == IntPtr.Zero)
				id_customExchangeByEpc_IZarrayBLcom_soltalin_nurapi_CustomExchangeParams_ = JNIEnv.GetMethodID (class_ref, "customExchangeByEpc", "(IZ[BLcom/soltalin/nurapi/CustomExchangeParams;)Lcom/soltalin/nurapi/NurRespCustomExchange;");
			IntPtr native_epc = JNIEnv.NewArray (epc);
			try {
				// Four slots: passwd, secured as a JNI boolean, the epc array, params.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (passwd);
				__args [1] = new JValue (secured);
				__args [2] = new JValue (native_epc);
				__args [3] = new JValue (@params);
				global::Com.Soltalin.Nurapi.NurRespCustomExchange __ret;
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespCustomExchange> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_customExchangeByEpc_IZarrayBLcom_soltalin_nurapi_CustomExchangeParams_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespCustomExchange> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "customExchangeByEpc", "(IZ[BLcom/soltalin/nurapi/CustomExchangeParams;)Lcom/soltalin/nurapi/NurRespCustomExchange;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				if (epc != null) {
					JNIEnv.CopyArray (native_epc, epc);
					JNIEnv.DeleteLocalRef (native_epc);
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Delegate for disableCustomReselect(), built once and cached in cb_disableCustomReselect.
		/// </summary>
		static Delegate GetDisableCustomReselectHandler ()
		{
			if (cb_disableCustomReselect == null)
				cb_disableCustomReselect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisableCustomReselect);
			return cb_disableCustomReselect;
		}

		/// <summary>
		/// Routes a Java-side call to the managed DisableCustomReselect, which a subclass may
		/// override.
		/// </summary>
		static void n_DisableCustomReselect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DisableCustomReselect ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='disableCustomReselect' and count(parameter)=0]"
		[global::Android.Runtime.Register ("disableCustomReselect", "()V", "GetDisableCustomReselectHandler")]
		public virtual unsafe void DisableCustomReselect ()
		{
			if (id_disableCustomReselect == IntPtr.Zero)
				id_disableCustomReselect = JNIEnv.GetMethodID (class_ref, "disableCustomReselect", "()V");
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_disableCustomReselect);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "disableCustomReselect", "()V"));
		}

		#pragma warning disable 0169
		/// <summary>
		/// Delegate for disconnect(), made on first request and reused afterwards.
		/// </summary>
		static Delegate GetDisconnectHandler ()
		{
			if (cb_disconnect == null)
				cb_disconnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Disconnect);
			return cb_disconnect;
		}

		/// <summary>
		/// Forwards Java's disconnect() to the managed Disconnect.
		/// </summary>
		static void n_Disconnect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Disconnect ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='disconnect' and count(parameter)=0]"
		[global::Android.Runtime.Register ("disconnect", "()V", "GetDisconnectHandler")]
		public virtual unsafe void Disconnect ()
		{
			// With no arguments and no result, no JValue array or local references are needed;
			// only the method ID is resolved and cached.
			if (id_disconnect == IntPtr.Zero)
				id_disconnect = JNIEnv.GetMethodID (class_ref, "disconnect", "()V");
			// Subclass instances take the nonvirtual branch, so the Java base disconnect() runs
			// instead of dispatching back to the override.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_disconnect);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "disconnect", "()V"));
		}

		#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the delegate bound to n_Dispose for Java's dispose(), following the
		/// same lazy pattern as the other handlers.
		/// </summary>
		static Delegate GetDisposeHandler ()
		{
			if (cb_dispose == null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
			return cb_dispose;
		}
		#pragma warning restore 0169
	}
}
