/*
 * Each public method here forwards a managed call to a same-named Java method on the wrapped
 * object through JNI, and each static n_ method does the reverse, so that Java can call into a
 * managed override. A public method resolves and caches a method ID, copies any byte[] argument
 * into a new Java array, and packs its arguments in the order of the JNI signature. It then makes
 * the call and wraps any returned object, and in a finally block copies the Java array back into
 * the managed array before releasing it. The Get…Handler methods build and cache the delegates
 * that route Java calls to the n_ methods.
 */
using System;
using Android.Runtime;
using Com.Soltalin.Nurapi;

namespace Com.Soltalin.Nurapi
{
    public partial class NurApi : global::Java.Lang.Object
    {
        /// <summary>
        /// The Register attribute pairs this method with the Java name and JNI signature
        /// "(III[BII)" (three ints, a byte array, two ints), which returns a NurRespV2ReadBuffer
        /// reference; its third value names the connector handler used when a managed subclass
        /// overrides it.
        /// </summary>
        [Register("gen2v2ReadBuffer", "(III[BII)Lcom/soltalin/nurapi/NurRespV2ReadBuffer;", "GetGen2v2ReadBuffer_IIIarrayBIIHandler")]
        public virtual unsafe global::Com.Soltalin.Nurapi.NurRespV2ReadBuffer Gen2v2ReadBuffer(int sBank, int sAddress, int sMaskBitLength, byte[] sMask, int bitAddress, int bitCount)
        {
            // The method ID is looked up once on class_ref and cached in the field; later calls
            // skip the lookup because the ID stays nonzero.
            if (id_gen2v2ReadBuffer_IIIarrayBII == IntPtr.Zero)
            {
                id_gen2v2ReadBuffer_IIIarrayBII = JNIEnv.GetMethodID(class_ref, "gen2v2ReadBuffer", "(III[BII)Lcom/soltalin/nurapi/NurRespV2ReadBuffer;");
            }

            // The managed mask is copied into a newly created Java byte array, because JNI can
            // only pass Java references; the local reference it returns must be released in the
            // finally block below.
            IntPtr native_sMask = JNIEnv.NewArray(sMask);
            try
            {
                // Six JValue slots live on the stack and last only for this call, which is why the
                // method is unsafe; slot order must match the signature, so the array handle goes
                // in slot 3, between sMaskBitLength and bitAddress.
                JValue* __args = stackalloc JValue[6];
                __args[0] = new JValue(sBank);
                __args[1] = new JValue(sAddress);
                __args[2] = new JValue(sMaskBitLength);
                __args[3] = new JValue(native_sMask);
                __args[4] = new JValue(bitAddress);
                __args[5] = new JValue(bitCount);
                global::Com.Soltalin.Nurapi.NurRespV2ReadBuffer __ret;
                // When the runtime type is exactly the bound type, a normal virtual call is made.
                // For a managed subclass, a nonvirtual call on ThresholdClass runs the Java
                // implementation directly, so that a managed override calling base does not
                // dispatch back into itself; the ID for that branch is looked up on every call.
                if (GetType() == ThresholdType)
                    __ret = GetObject<global::Com.Soltalin.Nurapi.NurRespV2ReadBuffer>(JNIEnv.CallObjectMethod(Handle, id_gen2v2ReadBuffer_IIIarrayBII, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = GetObject<global::Com.Soltalin.Nurapi.NurRespV2ReadBuffer>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "gen2v2ReadBuffer", "(III[BII)Lcom/soltalin/nurapi/NurRespV2ReadBuffer;"), __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            }
            finally
            {
                // Copying back happens before DeleteLocalRef because the handle is invalid
                // afterwards; this makes any bytes the Java side wrote into the mask visible in
                // the caller's array, and a null sMask skips both steps.
                if (sMask != null)
                {
                    JNIEnv.CopyArray(native_sMask, sMask);
                    JNIEnv.DeleteLocalRef(native_sMask);
                }
            }
        }
        #region delegates
        /// <summary>
        /// The delegate wraps n_Gen2v2ReadBuffer_IIIIarrayBII once and is cached in the cb_ field;
        /// its Func type lists the JNI env, the Java this, the seven Java arguments and an IntPtr
        /// for the returned object reference.
        /// </summary>
        private static Delegate GetGen2v2ReadBuffer_IIIIarrayBIIHandler()
        {
            if (cb_gen2v2ReadBuffer_IIIIarrayBII == null)
                cb_gen2v2ReadBuffer_IIIIarrayBII = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int, int, int, IntPtr, int, int, IntPtr>)n_Gen2v2ReadBuffer_IIIIarrayBII);
            return cb_gen2v2ReadBuffer_IIIIarrayBII;
        }

        /// <summary>
        /// Java invokes this when the Java method is called on an object backed by a managed
        /// subclass; it recovers the managed instance, converts the arguments and calls the virtual
        /// C# overload, which may be the subclass override.
        /// </summary>
        private static IntPtr n_Gen2v2ReadBuffer_IIIIarrayBII(IntPtr jnienv, IntPtr native__this, int password, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int bitAddress, int bitCount)
        {
            // DoNotTransfer is used because the incoming references belong to the JNI call frame,
            // not to this code.
            var __this = GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java byte array is copied into a new managed array, so changes made by the
            // override affect only this copy until it is copied back below.
            var sMask = (byte[])JNIEnv.GetArray(native_sMask, JniHandleOwnership.DoNotTransfer, typeof(byte));
            // The managed result is turned into a new local JNI reference, because Java expects a
            // reference, not a managed object.
            var __ret = JNIEnv.ToLocalJniHandle(__this.Gen2v2ReadBuffer(password, sBank, sAddress, sMaskBitLength, sMask, bitAddress, bitCount));
            // The mask bytes are written back so the Java caller sees any changes the managed
            // override made to the mask.
            if (sMask != null)
                JNIEnv.CopyArray(sMask, native_sMask);
            return __ret;
        }
        #endregion
        #region Methods - Registration
        /// <summary>
        /// This overload adds a leading password int, giving the signature "(IIII[BII)": four ints,
        /// the mask array, then bitAddress and bitCount.
        /// </summary>
        [Register("gen2v2ReadBuffer", "(IIII[BII)Lcom/soltalin/nurapi/NurRespV2ReadBuffer;", "GetGen2v2ReadBuffer_IIIIarrayBIIHandler")]
        public virtual unsafe global::Com.Soltalin.Nurapi.NurRespV2ReadBuffer Gen2v2ReadBuffer(int password, int sBank, int sAddress, int sMaskBitLength, byte[] sMask, int bitAddress, int bitCount)
        {
            if (id_gen2v2ReadBuffer_IIIIarrayBII == IntPtr.Zero)
            {
                id_gen2v2ReadBuffer_IIIIarrayBII = JNIEnv.GetMethodID(class_ref, "gen2v2ReadBuffer", "(IIII[BII)Lcom/soltalin/nurapi/NurRespV2ReadBuffer;");
            }

            IntPtr native_sMask = JNIEnv.NewArray(sMask);
            try
            {
                // With password first, every later argument shifts one slot, so the mask handle
                // sits in slot 4 here rather than slot 3.
                JValue* __args = stackalloc JValue[7];
                __args[0] = new JValue(password);
                __args[1] = new JValue(sBank);
                __args[2] = new JValue(sAddress);
                __args[3] = new JValue(sMaskBitLength);
                __args[4] = new JValue(native_sMask);
                __args[5] = new JValue(bitAddress);
                __args[6] = new JValue(bitCount);
                global::Com.Soltalin.Nurapi.NurRespV2ReadBuffer __ret;
                // The dispatch rule is the same as in the six-argument overload; only the cached
                // ID field and the signature string differ.
                if (GetType() == ThresholdType)
                    __ret = GetObject<global::Com.Soltalin.Nurapi.NurRespV2ReadBuffer>(JNIEnv.CallObjectMethod(Handle, id_gen2v2ReadBuffer_IIIIarrayBII, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = GetObject<global::Com.Soltalin.Nurapi.NurRespV2ReadBuffer>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "gen2v2ReadBuffer", "(IIII[BII)Lcom/soltalin/nurapi/NurRespV2ReadBuffer;"), __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            }
            finally
            {
                // The password overload uses the same copy-back-then-release order for the mask.
                if (sMask != null)
                {
                    JNIEnv.CopyArray(native_sMask, sMask);
                    JNIEnv.DeleteLocalRef(native_sMask);
                }
            }
        }
        #endregion

        #region delegates
        /// <summary>
        /// The cached delegate covers the callback form that takes a byte array and two ints and
        /// returns an object reference.
        /// </summary>
        private static Delegate GetGen2v2ReadBufferByEpc_arrayBIIHandler()
        {
            if (cb_gen2v2ReadBufferByEpc_arrayBII == null)
                cb_gen2v2ReadBufferByEpc_arrayBII = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr>)n_Gen2v2ReadBufferByEpc_arrayBII);
            return cb_gen2v2ReadBufferByEpc_arrayBII;
        }

        /// <summary>
        /// This callback mirrors the forwarding method below in reverse: it copies the Java EPC
        /// array to managed, calls the override, and then copies the array back.
        /// </summary>
        private static IntPtr n_Gen2v2ReadBufferByEpc_arrayBII(IntPtr jnienv, IntPtr native__this, IntPtr native_epc, int bitAddress, int bitCount)
        {
            var __this = GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var epc = (byte[])JNIEnv.GetArray(native_epc, JniHandleOwnership.DoNotTransfer, typeof(byte));
            // The result goes back to Java as a local reference; the JNI runtime frees that
            // reference once the native method returns.
            var __ret = JNIEnv.ToLocalJniHandle(__this.Gen2v2ReadBufferByEpc(epc, bitAddress, bitCount));
            if (epc != null)
                JNIEnv.CopyArray(epc, native_epc);
            return __ret;
        }
        #endregion
        #region Methods - Registration
        /// <summary>
        /// This overload selects by the epc bytes alone, with no bank, address or mask arguments;
        /// the signature "([BII)" is the array followed by bitAddress and bitCount.
        /// </summary>
        [Register("gen2v2ReadBufferByEpc", "([BII)Lcom/soltalin/nurapi/NurRespV2ReadBuffer;", "GetGen2v2ReadBufferByEpc_arrayBIIHandler")]
        public virtual unsafe global::Com.Soltalin.Nurapi.NurRespV2ReadBuffer Gen2v2ReadBufferByEpc(byte[] epc, int bitAddress, int bitCount)
        {
            if (id_gen2v2ReadBufferByEpc_arrayBII == IntPtr.Zero)
            {
                id_gen2v2ReadBufferByEpc_arrayBII = JNIEnv.GetMethodID(class_ref, "gen2v2ReadBufferByEpc", "([BII)Lcom/soltalin/nurapi/NurRespV2ReadBuffer;");
            }

            // The epc array is the only argument that needs a Java copy; it must be released in
            // the finally block whether or not the call throws.
            IntPtr native_epc = JNIEnv.NewArray(epc);
            try
            {
                JValue* __args = stackalloc JValue[3];
                __args[0] = new JValue(native_epc);
                __args[1] = new JValue(bitAddress);
                __args[2] = new JValue(bitCount);
                global::Com.Soltalin.Nurapi.NurRespV2ReadBuffer __ret;
                // The call returns a local reference, and TransferLocalRef hands ownership of it
                // to GetObject, so no separate delete is needed here.
                if (GetType() == ThresholdType)
                    __ret = GetObject<global::Com.Soltalin.Nurapi.NurRespV2ReadBuffer>(JNIEnv.CallObjectMethod(Handle, id_gen2v2ReadBufferByEpc_arrayBII, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = GetObject<global::Com.Soltalin.Nurapi.NurRespV2ReadBuffer>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "gen2v2ReadBufferByEpc", "([BII)Lcom/soltalin/nurapi/NurRespV2ReadBuffer;"), __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            }
            finally
            {
                // If the Java side changed the epc bytes, copying them back here makes the
                // caller's array reflect those changes.
                if (epc != null)
                {
                    JNIEnv.CopyArray(native_epc, epc);
                    JNIEnv.DeleteLocalRef(native_epc);
                }
            }
        }
        #endregion

        #region delegates
        /// <summary>
        /// The Func type here has an int before the array IntPtr, matching the password-first
        /// callback below.
        /// </summary>
        private static Delegate GetGen2v2ReadBufferByEpc_IarrayBIIHandler()
        {
            if (cb_gen2v2ReadBufferByEpc_IarrayBII == null)
                cb_gen2v2ReadBufferByEpc_IarrayBII = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr, int, int, IntPtr>)n_Gen2v2ReadBufferByEpc_IarrayBII);
            return cb_gen2v2ReadBufferByEpc_IarrayBII;
        }

        /// <summary>
        /// The password is passed through unchanged as an int; only the epc array needs to be
        /// converted.
        /// </summary>
        private static IntPtr n_Gen2v2ReadBufferByEpc_IarrayBII(IntPtr jnienv, IntPtr native__this, int password, IntPtr native_epc, int bitAddress, int bitCount)
        {
            var __this = GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var epc = (byte[])JNIEnv.GetArray(native_epc, JniHandleOwnership.DoNotTransfer, typeof(byte));
            var __ret = JNIEnv.ToLocalJniHandle(__this.Gen2v2ReadBufferByEpc(password, epc, bitAddress, bitCount));
            if (epc != null)
                JNIEnv.CopyArray(epc, native_epc);
            return __ret;
        }
        #endregion
        #region Methods - Registration
        /// <summary>
        /// This is the password variant of the EPC-based read; its signature "(I[BII)" puts
        /// password before the array.
        /// </summary>
        [Register("gen2v2ReadBufferByEpc", "(I[BII)Lcom/soltalin/nurapi/NurRespV2ReadBuffer;", "GetGen2v2ReadBufferByEpc_IarrayBIIHandler")]
        public virtual unsafe global::Com.Soltalin.Nurapi.NurRespV2ReadBuffer Gen2v2ReadBufferByEpc(int password, byte[] epc, int bitAddress, int bitCount)
        {
            if (id_gen2v2ReadBufferByEpc_IarrayBII == IntPtr.Zero)
            {
                id_gen2v2ReadBufferByEpc_IarrayBII = JNIEnv.GetMethodID(class_ref, "gen2v2ReadBufferByEpc", "(I[BII)Lcom/soltalin/nurapi/NurRespV2ReadBuffer;");
            }

            // Creating the array happens outside the try block, so an exception from NewArray runs
            // no cleanup and has nothing to release.
            IntPtr native_epc = JNIEnv.NewArray(epc);
            try
            {
                // Four slots in signature order: password, array handle, bitAddress, bitCount.
                JValue* __args = stackalloc JValue[4];
                __args[0] = new JValue(password);
                __args[1] = new JValue(native_epc);
                __args[2] = new JValue(bitAddress);
                __args[3] = new JValue(bitCount);
                global::Com.Soltalin.Nurapi.NurRespV2ReadBuffer __ret;
                if (GetType() == ThresholdType)
                    __ret = GetObject<global::Com.Soltalin.Nurapi.NurRespV2ReadBuffer>(JNIEnv.CallObjectMethod(Handle, id_gen2v2ReadBufferByEpc_IarrayBII, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = GetObject<global::Com.Soltalin.Nurapi.NurRespV2ReadBuffer>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "gen2v2ReadBufferByEpc", "(I[BII)Lcom/soltalin/nurapi/NurRespV2ReadBuffer;"), __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            }
            finally
            {
                // Copy-back and release follow the same pattern as the other overloads.
                if (epc != null)
                {
                    JNIEnv.CopyArray(native_epc, epc);
                    JNIEnv.DeleteLocalRef(native_epc);
                }
            }
        }
        #endregion

        #region delegates
        /// <summary>
        /// An Action is used instead of a Func because the Java method returns void ("V" in the
        /// signature), so the callback has no value to return.
        /// </summary>
        private static Delegate GetGen2v2Untraceable_ILcom_soltalin_nurapi_NurUntraceableParam_Handler()
        {
            if (cb_gen2v2Untraceable_ILcom_soltalin_nurapi_NurUntraceableParam_ == null)
                cb_gen2v2Untraceable_ILcom_soltalin_nurapi_NurUntraceableParam_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, IntPtr>)n_Gen2v2Untraceable_ILcom_soltalin_nurapi_NurUntraceableParam_);
            return cb_gen2v2Untraceable_ILcom_soltalin_nurapi_NurUntraceableParam_;
        }

        /// <summary>
        /// The callback wraps the parameter object without taking ownership and forwards both
        /// arguments to the virtual C# method; it has no array, so there is nothing to copy back.
        /// </summary>
        private static void n_Gen2v2Untraceable_ILcom_soltalin_nurapi_NurUntraceableParam_(IntPtr jnienv, IntPtr native__this, int password, IntPtr native_utrParam)
        {
            var __this = GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The NurUntraceableParam reference is wrapped as a managed peer with DoNotTransfer,
            // since the Java caller still owns that reference.
            var utrParam = GetObject<global::Com.Soltalin.Nurapi.NurUntraceableParam>(native_utrParam, JniHandleOwnership.DoNotTransfer);
            __this.Gen2v2Untraceable(password, utrParam);
        }
        #endregion
        #region Methods - Registration
        /// <summary>
        /// This void method takes only a password and a parameter object, so it needs no array
        /// marshaling and no try/finally.
        /// </summary>
        [Register("gen2v2Untraceable", "(ILcom/soltalin/nurapi/NurUntraceableParam;)V", "GetGen2v2Untraceable_ILcom_soltalin_nurapi_NurUntraceableParam_Handler")]
        public virtual unsafe void Gen2v2Untraceable(int password, global::Com.Soltalin.Nurapi.NurUntraceableParam utrParam)
        {
            if (id_gen2v2Untraceable_ILcom_soltalin_nurapi_NurUntraceableParam_ == IntPtr.Zero)
            {
                id_gen2v2Untraceable_ILcom_soltalin_nurapi_NurUntraceableParam_ = JNIEnv.GetMethodID(class_ref, "gen2v2Untraceable", "(ILcom/soltalin/nurapi/NurUntraceableParam;)V");
            }

            // Two stack slots hold the arguments; utrParam is passed as a Java object reference
            // through its JValue constructor.
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(password);
            __args[1] = new JValue(utrParam);
            // The CallVoidMethod and CallNonvirtualVoidMethod variants are used because there is
            // no result to wrap.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_gen2v2Untraceable_ILcom_soltalin_nurapi_NurUntraceableParam_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "gen2v2Untraceable", "(ILcom/soltalin/nurapi/NurUntraceableParam;)V"), __args);
        }
        #endregion

        #region delegates
        /// <summary>
        /// The cached delegate's Action type lists four ints, the mask array and the parameter
        /// object, in signature order after env and this.
        /// </summary>
        private static Delegate GetGen2v2Untraceable_IIIIarrayBLcom_soltalin_nurapi_NurUntraceableParam_Handler()
        {
            if (cb_gen2v2Untraceable_IIIIarrayBLcom_soltalin_nurapi_NurUntraceableParam_ == null)
                cb_gen2v2Untraceable_IIIIarrayBLcom_soltalin_nurapi_NurUntraceableParam_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, int, int, IntPtr, IntPtr>)n_Gen2v2Untraceable_IIIIarrayBLcom_soltalin_nurapi_NurUntraceableParam_);
            return cb_gen2v2Untraceable_IIIIarrayBLcom_soltalin_nurapi_NurUntraceableParam_;
        }

        /// <summary>
        /// This callback converts the mask and the parameter object separately, calls the override,
        /// and then writes the mask bytes back to Java.
        /// </summary>
        private static void n_Gen2v2Untraceable_IIIIarrayBLcom_soltalin_nurapi_NurUntraceableParam_(IntPtr jnienv, IntPtr native__this, int password, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, IntPtr native_utrParam)
        {
            var __this = GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var sMask = (byte[])JNIEnv.GetArray(native_sMask, JniHandleOwnership.DoNotTransfer, typeof(byte));
            var utrParam = GetObject<global::Com.Soltalin.Nurapi.NurUntraceableParam>(native_utrParam, JniHandleOwnership.DoNotTransfer);
            // The mask copy-back happens only after the managed call returns, so Java sees the
            // final state of the array.
            __this.Gen2v2Untraceable(password, sBank, sAddress, sMaskBitLength, sMask, utrParam);
            if (sMask != null)
                JNIEnv.CopyArray(sMask, native_sMask);
        }
        #endregion
        #region Methods - Registration
        /// <summary>
        /// The signature "(IIII[BLcom/soltalin/nurapi/NurUntraceableParam;)V" is password, bank,
        /// address and mask bit length, then the mask array and the parameter object, with no
        /// return value.
        /// </summary>
        [Register("gen2v2Untraceable", "(IIII[BLcom/soltalin/nurapi/NurUntraceableParam;)V", "GetGen2v2Untraceable_IIIIarrayBLcom_soltalin_nurapi_NurUntraceableParam_Handler")]
        public virtual unsafe void Gen2v2Untraceable(int password, int sBank, int sAddress, int sMaskBitLength, byte[] sMask, global::Com.Soltalin.Nurapi.NurUntraceableParam utrParam)
        {
            if (id_gen2v2Untraceable_IIIIarrayBLcom_soltalin_nurapi_NurUntraceableParam_ == IntPtr.Zero)
            {
                id_gen2v2Untraceable_IIIIarrayBLcom_soltalin_nurapi_NurUntraceableParam_ = JNIEnv.GetMethodID(class_ref, "gen2v2Untraceable", "(IIII[BLcom/soltalin/nurapi/NurUntraceableParam;)V");
            }

            // Only the mask needs a Java copy; utrParam already wraps a Java object and is passed
            // by its handle.
            IntPtr native_sMask = JNIEnv.NewArray(sMask);
            try
            {
                // Six slots in signature order put the mask handle in slot 4 and utrParam in slot
                // 5.
                JValue* __args = stackalloc JValue[6];
                __args[0] = new JValue(password);
                __args[1] = new JValue(sBank);
                __args[2] = new JValue(sAddress);
                __args[3] = new JValue(sMaskBitLength);
                __args[4] = new JValue(native_sMask);
                __args[5] = new JValue(utrParam);
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_gen2v2Untraceable_IIIIarrayBLcom_soltalin_nurapi_NurUntraceableParam_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "gen2v2Untraceable", "(IIII[BLcom/soltalin/nurapi/NurUntraceableParam;)V"), __args);
            }
            finally
            {
                // The finally block runs even on a void call that throws, so the mask is always
                // copied back and its local reference freed when the mask is non-null.
                if (sMask != null)
                {
                    JNIEnv.CopyArray(native_sMask, sMask);
                    JNIEnv.DeleteLocalRef(native_sMask);
                }
            }
        }
        #endregion

        #region delegates
        /// <summary>
        /// The delegate type has password, epc array and parameter object, with no return value.
        /// </summary>
        private static Delegate GetGen2v2UntraceableByEpc_IarrayBLcom_soltalin_nurapi_NurUntraceableParam_Handler()
        {
            if (cb_gen2v2UntraceableByEpc_IarrayBLcom_soltalin_nurapi_NurUntraceableParam_ == null)
                cb_gen2v2UntraceableByEpc_IarrayBLcom_soltalin_nurapi_NurUntraceableParam_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>)n_Gen2v2UntraceableByEpc_IarrayBLcom_soltalin_nurapi_NurUntraceableParam_);
            return cb_gen2v2UntraceableByEpc_IarrayBLcom_soltalin_nurapi_NurUntraceableParam_;
        }

        /// <summary>
        /// This callback converts both the epc array and the parameter object, and copies only the
        /// epc array back, since the parameter object is already shared by reference.
        /// </summary>
        private static void n_Gen2v2UntraceableByEpc_IarrayBLcom_soltalin_nurapi_NurUntraceableParam_(IntPtr jnienv, IntPtr native__this, int password, IntPtr native_epc, IntPtr native_utrParam)
        {
            var __this = GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var epc = (byte[])JNIEnv.GetArray(native_epc, JniHandleOwnership.DoNotTransfer, typeof(byte));
            var utrParam = GetObject<global::Com.Soltalin.Nurapi.NurUntraceableParam>(native_utrParam, JniHandleOwnership.DoNotTransfer);
            __this.Gen2v2UntraceableByEpc(password, epc, utrParam);
            if (epc != null)
                JNIEnv.CopyArray(epc, native_epc);
        }
        #endregion
        #region Methods - Registration
        /// <summary>
        /// This EPC-addressed variant of the untraceable call takes the epc bytes in place of bank,
        /// address and mask.
        /// </summary>
        [Register("gen2v2UntraceableByEpc", "(I[BLcom/soltalin/nurapi/NurUntraceableParam;)V", "GetGen2v2UntraceableByEpc_IarrayBLcom_soltalin_nurapi_NurUntraceableParam_Handler")]
        public virtual unsafe void Gen2v2UntraceableByEpc(int password, byte[] epc, global::Com.Soltalin.Nurapi.NurUntraceableParam utrParam)
        {
            if (id_gen2v2UntraceableByEpc_IarrayBLcom_soltalin_nurapi_NurUntraceableParam_ == IntPtr.Zero)
            {
                id_gen2v2UntraceableByEpc_IarrayBLcom_soltalin_nurapi_NurUntraceableParam_ = JNIEnv.GetMethodID(class_ref, "gen2v2UntraceableByEpc", "(I[BLcom/soltalin/nurapi/NurUntraceableParam;)V");
            }

            // The epc array's local reference is created before the try block and released in the
            // finally block.
            IntPtr native_epc = JNIEnv.NewArray(epc);
            try
            {
                JValue* __args = stackalloc JValue[3];
                __args[0] = new JValue(password);
                __args[1] = new JValue(native_epc);
                __args[2] = new JValue(utrParam);
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_gen2v2UntraceableByEpc_IarrayBLcom_soltalin_nurapi_NurUntraceableParam_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "gen2v2UntraceableByEpc", "(I[BLcom/soltalin/nurapi/NurUntraceableParam;)V"), __args);
            }
            finally
            {
                // The epc copy-back runs before the reference is deleted, as in the other methods.
                if (epc != null)
                {
                    JNIEnv.CopyArray(native_epc, epc);
                    JNIEnv.DeleteLocalRef(native_epc);
                }
            }
        }
        #endregion

        #region delegates
        /// <summary>
        /// The Func type ends in int because the Java method returns a Java int, which JNI passes
        /// as a plain value, not as a reference.
        /// </summary>
        private static Delegate GetGetAccessPassword_IIIarrayBHandler()
        {
            if (cb_getAccessPassword_IIIarrayB == null)
                cb_getAccessPassword_IIIarrayB = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int, int, IntPtr, int>)n_GetAccessPassword_IIIarrayB);
            return cb_getAccessPassword_IIIarrayB;
        }

        /// <summary>
        /// The int result needs no handle conversion; only the mask array is copied back before it
        /// is returned.
        /// </summary>
        private static int n_GetAccessPassword_IIIarrayB(IntPtr jnienv, IntPtr native__this, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask)
        {
            var __this = GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var sMask = (byte[])JNIEnv.GetArray(native_sMask, JniHandleOwnership.DoNotTransfer, typeof(byte));
            var __ret = __this.GetAccessPassword(sBank, sAddress, sMaskBitLength, sMask);
            if (sMask != null)
                JNIEnv.CopyArray(sMask, native_sMask);
            return __ret;
        }
        #endregion
        #region Methods - Registration
        /// <summary>
        /// Because the return type is int ("(III[B)I"), CallIntMethod is used and its result is
        /// returned directly, without GetObject or any ownership transfer.
        /// </summary>
        [Register("getAccessPassword", "(III[B)I", "GetGetAccessPassword_IIIarrayBHandler")]
        public virtual unsafe int GetAccessPassword(int sBank, int sAddress, int sMaskBitLength, byte[] sMask)
        {
            if (id_getAccessPassword_IIIarrayB == IntPtr.Zero)
            {
                id_getAccessPassword_IIIarrayB = JNIEnv.GetMethodID(class_ref, "getAccessPassword", "(III[B)I");
            }

            // The mask is copied into a Java array in the same way as in the read-buffer methods,
            // and the same null guard in finally applies.
            IntPtr native_sMask = JNIEnv.NewArray(sMask);
            try
            {
                JValue* __args = stackalloc JValue[4];
                __args[0] = new JValue(sBank);
                __args[1] = new JValue(sAddress);
                __args[2] = new JValue(sMaskBitLength);
                __args[3] = new JValue(native_sMask);
                int __ret;
                // The same threshold rule picks between the virtual and nonvirtual int calls.
                if (GetType() == ThresholdType)
                    __ret = JNIEnv.CallIntMethod(Handle, id_getAccessPassword_IIIarrayB, __args);
                else
                    __ret = JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getAccessPassword", "(III[B)I"), __args);
                return __ret;
            }
            finally
            {
                if (sMask != null)
                {
                    JNIEnv.CopyArray(native_sMask, sMask);
                    JNIEnv.DeleteLocalRef(native_sMask);
                }
            }
        }
        #endregion

        #region delegates
        /// <summary>
        /// The delegate type has one more int than the three-int handler, for the leading passwd
        /// argument.
        /// </summary>
        private static Delegate GetGetAccessPassword_IIIIarrayBHandler()
        {
            if (cb_getAccessPassword_IIIIarrayB == null)
                cb_getAccessPassword_IIIIarrayB = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int, int, int, IntPtr, int>)n_GetAccessPassword_IIIIarrayB);
            return cb_getAccessPassword_IIIIarrayB;
        }

        /// <summary>
        /// This callback forwards passwd and the mask arguments to the five-argument C# overload
        /// and returns its int unchanged.
        /// </summary>
        private static int n_GetAccessPassword_IIIIarrayB(IntPtr jnienv, IntPtr native__this, int passwd, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask)
        {
            var __this = GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var sMask = (byte[])JNIEnv.GetArray(native_sMask, JniHandleOwnership.DoNotTransfer, typeof(byte));
            var __ret = __this.GetAccessPassword(passwd, sBank, sAddress, sMaskBitLength, sMask);
            if (sMask != null)
                JNIEnv.CopyArray(sMask, native_sMask);
            return __ret;
        }
        #endregion
        #region Methods - Registration
        /// <summary>
        /// This is the passwd variant, with signature "(IIII[B)I": four ints and the mask array,
        /// returning an int.
        /// </summary>
        [Register("getAccessPassword", "(IIII[B)I", "GetGetAccessPassword_IIIIarrayBHandler")]
        public virtual unsafe int GetAccessPassword(int passwd, int sBank, int sAddress, int sMaskBitLength, byte[] sMask)
        {
            if (id_getAccessPassword_IIIIarrayB == IntPtr.Zero)
            {
                id_getAccessPassword_IIIIarrayB = JNIEnv.GetMethodID(class_ref, "getAccessPassword", "(IIII[B)I");
            }

            IntPtr native_sMask = JNIEnv.NewArray(sMask);
            try
            {
                // Five slots place passwd first, so the mask handle ends up in slot 4.
                JValue* __args = stackalloc JValue[5];
                __args[0] = new JValue(passwd);
                __args[1] = new JValue(sBank);
                __args[2] = new JValue(sAddress);
                __args[3] = new JValue(sMaskBitLength);
                __args[4] = new JValue(native_sMask);
                int __ret;
                if (GetType() == ThresholdType)
                    __ret = JNIEnv.CallIntMethod(Handle, id_getAccessPassword_IIIIarrayB, __args);
                else
                    __ret = JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getAccessPassword", "(IIII[B)I"), __args);
                return __ret;
            }
            finally
            {
                // The mask is copied back and then released, as in the other overloads.
                if (sMask != null)
                {
                    JNIEnv.CopyArray(native_sMask, sMask);
                    JNIEnv.DeleteLocalRef(native_sMask);
                }
            }
        }
        #endregion

        #region delegates
        /// <summary>
        /// The delegate type takes the array handle and one int and returns an int, matching
        /// "([BI)I".
        /// </summary>
        private static Delegate GetGetAccessPasswordByEpc_arrayBIHandler()
        {
            if (cb_getAccessPasswordByEpc_arrayBI == null)
                cb_getAccessPasswordByEpc_arrayBI = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int, int>)n_GetAccessPasswordByEpc_arrayBI);
            return cb_getAccessPasswordByEpc_arrayBI;
        }

        /// <summary>
        /// This callback passes epcBufferLength through as given; nothing here checks it against
        /// the actual length of the copied array.
        /// </summary>
        private static int n_GetAccessPasswordByEpc_arrayBI(IntPtr jnienv, IntPtr native__this, IntPtr native_epcBuffer, int epcBufferLength)
        {
            var __this = GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var epcBuffer = (byte[])JNIEnv.GetArray(native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof(byte));
            var __ret = __this.GetAccessPasswordByEpc(epcBuffer, epcBufferLength);
            if (epcBuffer != null)
                JNIEnv.CopyArray(epcBuffer, native_epcBuffer);
            return __ret;
        }
        #endregion
        #region Methods - Registration
        /// <summary>
        /// The array and a separate length are both sent to Java, so the length passed can differ
        /// from epcBuffer.Length; this wrapper does not check either one.
        /// </summary>
        [Register("getAccessPasswordByEpc", "([BI)I", "GetGetAccessPasswordByEpc_arrayBIHandler")]
        public virtual unsafe int GetAccessPasswordByEpc(byte[] epcBuffer, int epcBufferLength)
        {
            if (id_getAccessPasswordByEpc_arrayBI == IntPtr.Zero)
            {
                id_getAccessPasswordByEpc_arrayBI = JNIEnv.GetMethodID(class_ref, "getAccessPasswordByEpc", "([BI)I");
            }

            // The buffer is copied to Java before the call and copied back after it, so bytes the
            // Java side writes are visible to the caller.
            IntPtr native_epcBuffer = JNIEnv.NewArray(epcBuffer);
            try
            {
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(native_epcBuffer);
                __args[1] = new JValue(epcBufferLength);
                int __ret;
                // The virtual and nonvirtual int calls are chosen in the same way as in the other
                // methods.
                if (GetType() == ThresholdType)
                    __ret = JNIEnv.CallIntMethod(Handle, id_getAccessPasswordByEpc_arrayBI, __args);
                else
                    __ret = JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getAccessPasswordByEpc", "([BI)I"), __args);
                return __ret;
            }
            finally
            {
                // A null epcBuffer skips both copy-back and release; otherwise the bytes are
                // copied back first and the local reference is then deleted.
                if (epcBuffer != null)
                {
                    JNIEnv.CopyArray(native_epcBuffer, epcBuffer);
                    JNIEnv.DeleteLocalRef(native_epcBuffer);
                }
            }
        }
        #endregion
    }
}
