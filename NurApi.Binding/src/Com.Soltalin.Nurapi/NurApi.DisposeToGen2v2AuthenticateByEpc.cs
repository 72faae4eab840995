/*
 * Lets managed C# code and the Java NurApi class call each other through JNI. Each Java method is
 * bound by three pieces that the Register attribute links by Java name and JNI signature: a public
 * virtual managed method that calls into Java, a static n_ callback that Java invokes when a
 * managed subclass overrides the method, and a static handler getter that builds and caches the
 * delegate for that callback. Method IDs and callback delegates are stored in static fields on
 * first use and reused after that. Byte arrays cross the boundary as copies and are copied back
 * after the call in both directions, so writes made by the callee show up in the caller's array.
 */
using Android.Runtime;
using System;

namespace Com.Soltalin.Nurapi
{
    public partial class NurApi
    {
        /// <summary>
        /// Java calls this when a managed subclass overrides dispose. It looks up the managed peer
        /// for native__this with DoNotTransfer, so Java keeps ownership of that reference, and then
        /// goes through the virtual Dispose so the managed override is what runs.
        /// </summary>
        static void n_Dispose(IntPtr jnienv, IntPtr native__this)
        {
            NurApi __this = Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Dispose();
        }

        /// <summary>
        /// The JNI signature "()V" means no arguments and a void return; GetDisposeHandler is the
        /// connector named for the Java-to-managed callback.
        /// </summary>
        [Register("dispose", "()V", "GetDisposeHandler")]
        public virtual void Dispose()
        {
            // The method ID is looked up once against class_ref and cached in id_dispose, so later
            // calls skip the JNI lookup.
            if (id_dispose == IntPtr.Zero)
                id_dispose = JNIEnv.GetMethodID(class_ref, "dispose", "()V");

            // When the runtime type is exactly ThresholdType, a normal virtual JNI call is made.
            // For a managed subclass the call is made nonvirtually against ThresholdClass so the
            // Java base body runs; a virtual call would go to the Java override that forwards back
            // into the managed override, which would call base again and recurse without end. The
            // nonvirtual method ID is looked up on every call rather than cached.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_dispose);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "dispose", "()V"));
        }

        /// <summary>
        /// Creates the callback delegate on the first request and keeps it in
        /// cb_doDataLog_arrayBIZ. The Action's type arguments must match n_DoDataLog_arrayBIZ in
        /// order: env, this, array handle, int, bool.
        /// </summary>
        static Delegate GetDoDataLog_arrayBIZHandler()
        {
            if (cb_doDataLog_arrayBIZ == null)
                cb_doDataLog_arrayBIZ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, int, bool>(n_DoDataLog_arrayBIZ));
            return cb_doDataLog_arrayBIZ;
        }

        static void n_DoDataLog_arrayBIZ(IntPtr jnienv, IntPtr native__this, IntPtr native_d, int len, bool dataIn)
        {
            // The peer lookup uses DoNotTransfer because the handle belongs to the Java caller.
            NurApi __this = Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Makes a managed copy of the Java byte array; a null Java array comes back as null,
            // and the copy-back below is then skipped.
            byte[] data = (byte[])JNIEnv.GetArray(native_d, JniHandleOwnership.DoNotTransfer, typeof(byte));
            __this.DoDataLog(data, len, dataIn);
            // Copies the managed array back into the Java array after the override has run, so any
            // bytes it changed reach the array the Java caller holds.
            if (data != null)
                JNIEnv.CopyArray(data, native_d);
        }

        /// <summary>
        /// "([BIZ)V" means byte[] d, int len, boolean dataIn, void return; the same letters give
        /// the _arrayBIZ suffix on the related fields and methods.
        /// </summary>
        [Register("doDataLog", "([BIZ)V", "GetDoDataLog_arrayBIZHandler")]
        public virtual unsafe void DoDataLog(byte[] d, int len, bool dataIn)
        {
            if (id_doDataLog_arrayBIZ == IntPtr.Zero)
                id_doDataLog_arrayBIZ = JNIEnv.GetMethodID(class_ref, "doDataLog", "([BIZ)V");

            // The Java array is a separate copy of d made before the call; Java-side writes only
            // reach d through the copy-back in finally.
            IntPtr native_d = JNIEnv.NewArray(d);
            try
            {
                // Three JValue slots on the stack, one per Java parameter. They are filled in
                // signature order, and a different order would make Java read the arguments
                // wrongly.
                JValue* __args = stackalloc JValue[3];
                __args[0] = new JValue(native_d);
                __args[1] = new JValue(len);
                __args[2] = new JValue(dataIn);

                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_doDataLog_arrayBIZ, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "doDataLog", "([BIZ)V"), __args);
            }
            finally
            {
                // Runs even when the call throws. It copies the Java array's contents back into d
                // and then deletes the local reference, so repeated calls do not fill the JNI
                // local reference table. When d is null there is no managed array to update.
                if (d != null)
                {
                    JNIEnv.CopyArray(native_d, d);
                    JNIEnv.DeleteLocalRef(native_d);
                }
            }
        }

        /// <summary>
        /// Creates and caches the delegate for n_EnableInventoryStreamZeros_Z on the first request;
        /// the Action shape is env, this, bool.
        /// </summary>
        static Delegate GetEnableInventoryStreamZeros_ZHandler()
        {
            if (cb_enableInventoryStreamZeros_Z == null)
                cb_enableInventoryStreamZeros_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_EnableInventoryStreamZeros_Z));
            return cb_enableInventoryStreamZeros_Z;
        }

        /// <summary>
        /// Java calls this for a managed subclass that overrides enableInventoryStreamZeros; the
        /// bool is forwarded unchanged.
        /// </summary>
        static void n_EnableInventoryStreamZeros_Z(IntPtr jnienv, IntPtr native__this, bool enable)
        {
            NurApi __this = Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.EnableInventoryStreamZeros(enable);
        }

        /// <summary>
        /// "(Z)V" means one boolean and a void return.
        /// </summary>
        [Register("enableInventoryStreamZeros", "(Z)V", "GetEnableInventoryStreamZeros_ZHandler")]
        public virtual unsafe void EnableInventoryStreamZeros(bool enable)
        {
            // The method ID is looked up once and cached.
            if (id_enableInventoryStreamZeros_Z == IntPtr.Zero)
                id_enableInventoryStreamZeros_Z = JNIEnv.GetMethodID(class_ref, "enableInventoryStreamZeros", "(Z)V");

            // A single JValue carries the bool flag.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(enable);

            // Same dispatch rule as Dispose: a virtual call for the exact type, and a nonvirtual
            // call on ThresholdClass for subclasses, so a managed override calling base does not
            // recurse.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_enableInventoryStreamZeros_Z, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "enableInventoryStreamZeros", "(Z)V"), __args);
        }

        /// <summary>
        /// Creates and caches the delegate for n_EnableXPCRemoval_Z on the first request.
        /// </summary>
        static Delegate GetEnableXPCRemoval_ZHandler()
        {
            if (cb_enableXPCRemoval_Z == null)
                cb_enableXPCRemoval_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_EnableXPCRemoval_Z));
            return cb_enableXPCRemoval_Z;
        }

        /// <summary>
        /// Forwards the Java call to the managed virtual EnableXPCRemoval, so the subclass override
        /// receives the flag.
        /// </summary>
        static void n_EnableXPCRemoval_Z(IntPtr jnienv, IntPtr native__this, bool enable)
        {
            NurApi __this = Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.EnableXPCRemoval(enable);
        }

        /// <summary>
        /// "(Z)V" means one boolean and a void return.
        /// </summary>
        [Register("enableXPCRemoval", "(Z)V", "GetEnableXPCRemoval_ZHandler")]
        public virtual unsafe void EnableXPCRemoval(bool enable)
        {
            // Cached method ID, resolved on the first call.
            if (id_enableXPCRemoval_Z == IntPtr.Zero)
                id_enableXPCRemoval_Z = JNIEnv.GetMethodID(class_ref, "enableXPCRemoval", "(Z)V");

            // One JValue slot for the enable flag.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(enable);

            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_enableXPCRemoval_Z, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "enableXPCRemoval", "(Z)V"), __args);
        }

        /// <summary>
        /// Creates and caches the delegate for the argument-less enterBootLoader callback.
        /// </summary>
        static Delegate GetEnterBootLoaderHandler()
        {
            if (cb_enterBootLoader == null)
                cb_enterBootLoader = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_EnterBootLoader));
            return cb_enterBootLoader;
        }

        /// <summary>
        /// Bridges the Java call into the managed virtual EnterBootLoader.
        /// </summary>
        static void n_EnterBootLoader(IntPtr jnienv, IntPtr native__this)
        {
            NurApi __this = Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.EnterBootLoader();
        }

        /// <summary>
        /// No arguments, so there is no JValue buffer and the two-argument CallVoidMethod overload
        /// is used.
        /// </summary>
        [Register("enterBootLoader", "()V", "GetEnterBootLoaderHandler")]
        public virtual void EnterBootLoader()
        {
            // Cached method ID, resolved on the first call.
            if (id_enterBootLoader == IntPtr.Zero)
                id_enterBootLoader = JNIEnv.GetMethodID(class_ref, "enterBootLoader", "()V");

            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_enterBootLoader);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "enterBootLoader", "()V"));
        }

        /// <summary>
        /// Creates and caches the delegate for the exitBootLoader callback.
        /// </summary>
        static Delegate GetExitBootLoaderHandler()
        {
            if (cb_exitBootLoader == null)
                cb_exitBootLoader = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_ExitBootLoader));
            return cb_exitBootLoader;
        }

        /// <summary>
        /// Bridges the Java call into the managed virtual ExitBootLoader.
        /// </summary>
        static void n_ExitBootLoader(IntPtr jnienv, IntPtr native__this)
        {
            NurApi __this = Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ExitBootLoader();
        }

        /// <summary>
        /// "()V" means no arguments and a void return; dispatch follows the same ThresholdType rule
        /// as the other methods.
        /// </summary>
        [Register("exitBootLoader", "()V", "GetExitBootLoaderHandler")]
        public virtual void ExitBootLoader()
        {
            if (id_exitBootLoader == IntPtr.Zero)
                id_exitBootLoader = JNIEnv.GetMethodID(class_ref, "exitBootLoader", "()V");

            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_exitBootLoader);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "exitBootLoader", "()V"));
        }

        /// <summary>
        /// Creates and caches the delegate; the Action shape is env, this, int.
        /// </summary>
        static Delegate GetFactoryReset_IHandler()
        {
            if (cb_factoryReset_I == null)
                cb_factoryReset_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_FactoryReset_I));
            return cb_factoryReset_I;
        }

        /// <summary>
        /// resetCode is passed through unchanged, with no range check on this side.
        /// </summary>
        static void n_FactoryReset_I(IntPtr jnienv, IntPtr native__this, int resetCode)
        {
            NurApi __this = Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.FactoryReset(resetCode);
        }

        /// <summary>
        /// "(I)V" means a single int argument and a void return.
        /// </summary>
        [Register("factoryReset", "(I)V", "GetFactoryReset_IHandler")]
        public virtual unsafe void FactoryReset(int resetCode)
        {
            if (id_factoryReset_I == IntPtr.Zero)
                id_factoryReset_I = JNIEnv.GetMethodID(class_ref, "factoryReset", "(I)V");

            // One JValue slot holds resetCode.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(resetCode);

            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_factoryReset_I, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "factoryReset", "(I)V"), __args);
        }

        /// <summary>
        /// This is a Func rather than an Action because the callback returns a JNI handle to Java.
        /// </summary>
        static Delegate GetFetchTagAt_ZIHandler()
        {
            if (cb_fetchTagAt_ZI == null)
                cb_fetchTagAt_ZI = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool, int, IntPtr>(n_FetchTagAt_ZI));
            return cb_fetchTagAt_ZI;
        }

        /// <summary>
        /// Java calls this for a subclass override of the two-argument fetchTagAt.
        /// </summary>
        static IntPtr n_FetchTagAt_ZI(IntPtr jnienv, IntPtr native__this, bool includeMeta, int num)
        {
            NurApi __this = Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle turns the managed NurTag result into a new local reference that
            // Java takes as the return value; a null result becomes a null handle.
            return JNIEnv.ToLocalJniHandle(__this.FetchTagAt(includeMeta, num));
        }

        /// <summary>
        /// "(ZI)Lcom/soltalin/nurapi/NurTag;" means boolean includeMeta and int num, returning a
        /// NurTag object.
        /// </summary>
        [Register("fetchTagAt", "(ZI)Lcom/soltalin/nurapi/NurTag;", "GetFetchTagAt_ZIHandler")]
        public virtual unsafe NurTag FetchTagAt(bool includeMeta, int num)
        {
            if (id_fetchTagAt_ZI == IntPtr.Zero)
                id_fetchTagAt_ZI = JNIEnv.GetMethodID(class_ref, "fetchTagAt", "(ZI)Lcom/soltalin/nurapi/NurTag;");

            // Two JValue slots, boolean then int, matching the signature order.
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(includeMeta);
            __args[1] = new JValue(num);

            // TransferLocalRef lets the returned wrapper take over the local reference from the
            // call and release it, so no DeleteLocalRef is needed here.
            if (GetType() == ThresholdType)
                return Java.Lang.Object.GetObject<NurTag>(JNIEnv.CallObjectMethod(Handle, id_fetchTagAt_ZI, __args), JniHandleOwnership.TransferLocalRef);
            return Java.Lang.Object.GetObject<NurTag>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "fetchTagAt", "(ZI)Lcom/soltalin/nurapi/NurTag;"), __args), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// This overload has its own cached delegate and method ID, because Java resolves methods
        /// by name plus signature and "(ZIZ)" is a different method from "(ZI)".
        /// </summary>
        static Delegate GetFetchTagAt_ZIZHandler()
        {
            if (cb_fetchTagAt_ZIZ == null)
                cb_fetchTagAt_ZIZ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool, int, bool, IntPtr>(n_FetchTagAt_ZIZ));
            return cb_fetchTagAt_ZIZ;
        }

        /// <summary>
        /// Forwards all three values, including removeXPC, to the three-argument managed overload.
        /// </summary>
        static IntPtr n_FetchTagAt_ZIZ(IntPtr jnienv, IntPtr native__this, bool includeMeta, int num, bool removeXPC)
        {
            NurApi __this = Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.FetchTagAt(includeMeta, num, removeXPC));
        }

        /// <summary>
        /// "(ZIZ)" adds a trailing boolean removeXPC to the fetchTagAt signature.
        /// </summary>
        [Register("fetchTagAt", "(ZIZ)Lcom/soltalin/nurapi/NurTag;", "GetFetchTagAt_ZIZHandler")]
        public virtual unsafe NurTag FetchTagAt(bool includeMeta, int num, bool removeXPC)
        {
            if (id_fetchTagAt_ZIZ == IntPtr.Zero)
                id_fetchTagAt_ZIZ = JNIEnv.GetMethodID(class_ref, "fetchTagAt", "(ZIZ)Lcom/soltalin/nurapi/NurTag;");

            // Three slots: includeMeta, num and removeXPC, in that order.
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(includeMeta);
            __args[1] = new JValue(num);
            __args[2] = new JValue(removeXPC);

            if (GetType() == ThresholdType)
                return Java.Lang.Object.GetObject<NurTag>(JNIEnv.CallObjectMethod(Handle, id_fetchTagAt_ZIZ, __args), JniHandleOwnership.TransferLocalRef);
            return Java.Lang.Object.GetObject<NurTag>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "fetchTagAt", "(ZIZ)Lcom/soltalin/nurapi/NurTag;"), __args), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Delegate for the argument-less fetchTags overload, cached separately from the boolean
        /// overload.
        /// </summary>
        static Delegate GetFetchTagsHandler()
        {
            if (cb_fetchTags == null)
                cb_fetchTags = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_FetchTags));
            return cb_fetchTags;
        }

        /// <summary>
        /// Bridges the Java call into the managed FetchTags().
        /// </summary>
        static void n_FetchTags(IntPtr jnienv, IntPtr native__this)
        {
            NurApi __this = Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.FetchTags();
        }

        /// <summary>
        /// Uses the argument-less JNI call overload because "()V" takes nothing.
        /// </summary>
        [Register("fetchTags", "()V", "GetFetchTagsHandler")]
        public virtual void FetchTags()
        {
            if (id_fetchTags == IntPtr.Zero)
                id_fetchTags = JNIEnv.GetMethodID(class_ref, "fetchTags", "()V");

            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_fetchTags);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "fetchTags", "()V"));
        }

        /// <summary>
        /// Delegate for fetchTags(boolean), cached in its own field.
        /// </summary>
        static Delegate GetFetchTags_ZHandler()
        {
            if (cb_fetchTags_Z == null)
                cb_fetchTags_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_FetchTags_Z));
            return cb_fetchTags_Z;
        }

        /// <summary>
        /// Forwards includeMeta to the one-argument managed overload.
        /// </summary>
        static void n_FetchTags_Z(IntPtr jnienv, IntPtr native__this, bool includeMeta)
        {
            NurApi __this = Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.FetchTags(includeMeta);
        }

        /// <summary>
        /// "(Z)V" means one boolean and a void return; the separate id_fetchTags_Z field keeps its
        /// method ID apart from the argument-less overload.
        /// </summary>
        [Register("fetchTags", "(Z)V", "GetFetchTags_ZHandler")]
        public virtual unsafe void FetchTags(bool includeMeta)
        {
            if (id_fetchTags_Z == IntPtr.Zero)
                id_fetchTags_Z = JNIEnv.GetMethodID(class_ref, "fetchTags", "(Z)V");

            // One JValue slot holds includeMeta.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(includeMeta);

            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_fetchTags_Z, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "fetchTags", "(Z)V"), __args);
        }

        /// <summary>
        /// Creates and caches the delegate for the one-parameter gen2v2Authenticate; it takes one
        /// object handle in and returns one object handle out.
        /// </summary>
        static Delegate GetGen2v2Authenticate_Lcom_soltalin_nurapi_NurAuthenticateParam_Handler()
        {
            if (cb_gen2v2Authenticate_Lcom_soltalin_nurapi_NurAuthenticateParam_ == null)
                cb_gen2v2Authenticate_Lcom_soltalin_nurapi_NurAuthenticateParam_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_Gen2v2Authenticate_Lcom_soltalin_nurapi_NurAuthenticateParam_));
            return cb_gen2v2Authenticate_Lcom_soltalin_nurapi_NurAuthenticateParam_;
        }

        static IntPtr n_Gen2v2Authenticate_Lcom_soltalin_nurapi_NurAuthenticateParam_(IntPtr jnienv, IntPtr native__this, IntPtr native_authParam)
        {
            NurApi __this = Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming Java NurAuthenticateParam as a managed peer without taking
            // ownership of the caller's reference.
            NurAuthenticateParam authParam = Java.Lang.Object.GetObject<NurAuthenticateParam>(native_authParam, JniHandleOwnership.DoNotTransfer);
            // The NurAuthenticateResp from the managed override goes back to Java as a new local
            // reference.
            return JNIEnv.ToLocalJniHandle(__this.Gen2v2Authenticate(authParam));
        }

        /// <summary>
        /// The signature takes a NurAuthenticateParam object and returns a NurAuthenticateResp
        /// object.
        /// </summary>
        [Register("gen2v2Authenticate", "(Lcom/soltalin/nurapi/NurAuthenticateParam;)Lcom/soltalin/nurapi/NurAuthenticateResp;", "GetGen2v2Authenticate_Lcom_soltalin_nurapi_NurAuthenticateParam_Handler")]
        public virtual unsafe NurAuthenticateResp Gen2v2Authenticate(NurAuthenticateParam authParam)
        {
            if (id_gen2v2Authenticate_Lcom_soltalin_nurapi_NurAuthenticateParam_ == IntPtr.Zero)
                id_gen2v2Authenticate_Lcom_soltalin_nurapi_NurAuthenticateParam_ = JNIEnv.GetMethodID(class_ref, "gen2v2Authenticate", "(Lcom/soltalin/nurapi/NurAuthenticateParam;)Lcom/soltalin/nurapi/NurAuthenticateResp;");

            JValue* __args = stackalloc JValue[1];
            // The JValue carries the Java handle behind the authParam wrapper.
            __args[0] = new JValue(authParam);

            // The response is wrapped with TransferLocalRef, so the wrapper owns and later
            // releases the returned reference.
            if (GetType() == ThresholdType)
                return Java.Lang.Object.GetObject<NurAuthenticateResp>(JNIEnv.CallObjectMethod(Handle, id_gen2v2Authenticate_Lcom_soltalin_nurapi_NurAuthenticateParam_, __args), JniHandleOwnership.TransferLocalRef);
            return Java.Lang.Object.GetObject<NurAuthenticateResp>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "gen2v2Authenticate", "(Lcom/soltalin/nurapi/NurAuthenticateParam;)Lcom/soltalin/nurapi/NurAuthenticateResp;"), __args), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// The Func shape is env, this, three ints, array handle, param handle, and it returns the
        /// result handle.
        /// </summary>
        static Delegate GetGen2v2Authenticate_IIIarrayBLcom_soltalin_nurapi_NurAuthenticateParam_Handler()
        {
            if (cb_gen2v2Authenticate_IIIarrayBLcom_soltalin_nurapi_NurAuthenticateParam_ == null)
                cb_gen2v2Authenticate_IIIarrayBLcom_soltalin_nurapi_NurAuthenticateParam_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, int, int, IntPtr, IntPtr, IntPtr>(n_Gen2v2Authenticate_IIIarrayBLcom_soltalin_nurapi_NurAuthenticateParam_));
            return cb_gen2v2Authenticate_IIIarrayBLcom_soltalin_nurapi_NurAuthenticateParam_;
        }

        /// <summary>
        /// Java calls this for a subclass override of the five-argument gen2v2Authenticate.
        /// </summary>
        static IntPtr n_Gen2v2Authenticate_IIIarrayBLcom_soltalin_nurapi_NurAuthenticateParam_(IntPtr jnienv, IntPtr native__this, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, IntPtr native_authParam)
        {
            NurApi __this = Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Managed copy of the Java mask array; null stays null.
            byte[] sMask = (byte[])JNIEnv.GetArray(native_sMask, JniHandleOwnership.DoNotTransfer, typeof(byte));
            NurAuthenticateParam authParam = Java.Lang.Object.GetObject<NurAuthenticateParam>(native_authParam, JniHandleOwnership.DoNotTransfer);
            // The result handle is made before the mask copy-back, so the override's return value
            // is fixed first and the array is synced after.
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.Gen2v2Authenticate(sBank, sAddress, sMaskBitLength, sMask, authParam));
            // Copies any bytes the override changed in sMask back into the Java array.
            if (sMask != null)
                JNIEnv.CopyArray(sMask, native_sMask);
            return __ret;
        }

        /// <summary>
        /// "(III[BL...NurAuthenticateParam;)" means sBank, sAddress, sMaskBitLength, byte[] sMask,
        /// then authParam.
        /// </summary>
        [Register("gen2v2Authenticate", "(III[BLcom/soltalin/nurapi/NurAuthenticateParam;)Lcom/soltalin/nurapi/NurAuthenticateResp;", "GetGen2v2Authenticate_IIIarrayBLcom_soltalin_nurapi_NurAuthenticateParam_Handler")]
        public virtual unsafe NurAuthenticateResp Gen2v2Authenticate(int sBank, int sAddress, int sMaskBitLength, byte[] sMask, NurAuthenticateParam authParam)
        {
            if (id_gen2v2Authenticate_IIIarrayBLcom_soltalin_nurapi_NurAuthenticateParam_ == IntPtr.Zero)
                id_gen2v2Authenticate_IIIarrayBLcom_soltalin_nurapi_NurAuthenticateParam_ = JNIEnv.GetMethodID(class_ref, "gen2v2Authenticate", "(III[BLcom/soltalin/nurapi/NurAuthenticateParam;)Lcom/soltalin/nurapi/NurAuthenticateResp;");

            // A Java copy of sMask is made before the call.
            IntPtr native_sMask = JNIEnv.NewArray(sMask);
            try
            {
                // Five slots filled in signature order: three ints, the mask array handle, then
                // authParam.
                JValue* __args = stackalloc JValue[5];
                __args[0] = new JValue(sBank);
                __args[1] = new JValue(sAddress);
                __args[2] = new JValue(sMaskBitLength);
                __args[3] = new JValue(native_sMask);
                __args[4] = new JValue(authParam);

                // A return inside try still runs the finally block, so sMask is refreshed from the
                // Java array before the caller sees the response.
                if (GetType() == ThresholdType)
                    return Java.Lang.Object.GetObject<NurAuthenticateResp>(JNIEnv.CallObjectMethod(Handle, id_gen2v2Authenticate_IIIarrayBLcom_soltalin_nurapi_NurAuthenticateParam_, __args), JniHandleOwnership.TransferLocalRef);
                return Java.Lang.Object.GetObject<NurAuthenticateResp>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "gen2v2Authenticate", "(III[BLcom/soltalin/nurapi/NurAuthenticateParam;)Lcom/soltalin/nurapi/NurAuthenticateResp;"), __args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Copies the Java array back into sMask and frees its local reference, on both
                // success and exception; this is skipped when sMask is null.
                if (sMask != null)
                {
                    JNIEnv.CopyArray(native_sMask, sMask);
                    JNIEnv.DeleteLocalRef(native_sMask);
                }
            }
        }

        /// <summary>
        /// Creates and caches the delegate for gen2v2AuthenticateByEpc: a byte array handle and a
        /// param handle in, a response handle out.
        /// </summary>
        static Delegate GetGen2v2AuthenticateByEpc_arrayBLcom_soltalin_nurapi_NurAuthenticateParam_Handler()
        {
            if (cb_gen2v2AuthenticateByEpc_arrayBLcom_soltalin_nurapi_NurAuthenticateParam_ == null)
                cb_gen2v2AuthenticateByEpc_arrayBLcom_soltalin_nurapi_NurAuthenticateParam_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_Gen2v2AuthenticateByEpc_arrayBLcom_soltalin_nurapi_NurAuthenticateParam_));
            return cb_gen2v2AuthenticateByEpc_arrayBLcom_soltalin_nurapi_NurAuthenticateParam_;
        }

        static IntPtr n_Gen2v2AuthenticateByEpc_arrayBLcom_soltalin_nurapi_NurAuthenticateParam_(IntPtr jnienv, IntPtr native__this, IntPtr native_epc, IntPtr native_authParam)
        {
            NurApi __this = Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Managed copy of the Java epc array.
            byte[] epc = (byte[])JNIEnv.GetArray(native_epc, JniHandleOwnership.DoNotTransfer, typeof(byte));
            NurAuthenticateParam authParam = Java.Lang.Object.GetObject<NurAuthenticateParam>(native_authParam, JniHandleOwnership.DoNotTransfer);
            // Calls the managed virtual method, then copies epc back below so the Java array
            // reflects any changes the override made.
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.Gen2v2AuthenticateByEpc(epc, authParam));
            if (epc != null)
                JNIEnv.CopyArray(epc, native_epc);
            return __ret;
        }

        /// <summary>
        /// "([BL...NurAuthenticateParam;)" means byte[] epc followed by authParam, returning
        /// NurAuthenticateResp.
        /// </summary>
        [Register("gen2v2AuthenticateByEpc", "([BLcom/soltalin/nurapi/NurAuthenticateParam;)Lcom/soltalin/nurapi/NurAuthenticateResp;", "GetGen2v2AuthenticateByEpc_arrayBLcom_soltalin_nurapi_NurAuthenticateParam_Handler")]
        public virtual unsafe NurAuthenticateResp Gen2v2AuthenticateByEpc(byte[] epc, NurAuthenticateParam authParam)
        {
            if (id_gen2v2AuthenticateByEpc_arrayBLcom_soltalin_nurapi_NurAuthenticateParam_ == IntPtr.Zero)
                id_gen2v2AuthenticateByEpc_arrayBLcom_soltalin_nurapi_NurAuthenticateParam_ = JNIEnv.GetMethodID(class_ref, "gen2v2AuthenticateByEpc", "([BLcom/soltalin/nurapi/NurAuthenticateParam;)Lcom/soltalin/nurapi/NurAuthenticateResp;");

            // epc is copied into a new Java array for the call.
            IntPtr native_epc = JNIEnv.NewArray(epc);
            try
            {
                // Two slots: the epc array handle, then authParam.
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(native_epc);
                __args[1] = new JValue(authParam);

                if (GetType() == ThresholdType)
                    return Java.Lang.Object.GetObject<NurAuthenticateResp>(JNIEnv.CallObjectMethod(Handle, id_gen2v2AuthenticateByEpc_arrayBLcom_soltalin_nurapi_NurAuthenticateParam_, __args), JniHandleOwnership.TransferLocalRef);
                return Java.Lang.Object.GetObject<NurAuthenticateResp>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "gen2v2AuthenticateByEpc", "([BLcom/soltalin/nurapi/NurAuthenticateParam;)Lcom/soltalin/nurapi/NurAuthenticateResp;"), __args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Writes the Java array's contents back into epc and deletes the local reference;
                // this also runs when the call throws or returns early.
                if (epc != null)
                {
                    JNIEnv.CopyArray(native_epc, epc);
                    JNIEnv.DeleteLocalRef(native_epc);
                }
            }
        }

        /// <summary>
        /// The Func shape is env, this, three ints, array handle, two ints, with a handle return;
        /// it matches the III[BII suffix.
        /// </summary>
        static Delegate GetGen2v2ReadBuffer_IIIarrayBIIHandler()
        {
            if (cb_gen2v2ReadBuffer_IIIarrayBII == null)
                cb_gen2v2ReadBuffer_IIIarrayBII = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, int, int, IntPtr, int, int, IntPtr>(n_Gen2v2ReadBuffer_IIIarrayBII));
            return cb_gen2v2ReadBuffer_IIIarrayBII;
        }

        /// <summary>
        /// Java calls this for a subclass override of gen2v2ReadBuffer; it takes a bank, address
        /// and mask bit length, the mask bytes, and a bit address and bit count.
        /// </summary>
        static IntPtr n_Gen2v2ReadBuffer_IIIarrayBII(IntPtr jnienv, IntPtr native__this, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int bitAddress, int bitCount)
        {
            NurApi __this = Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Managed copy of the mask array; a null Java array gives null.
            byte[] sMask = (byte[])JNIEnv.GetArray(native_sMask, JniHandleOwnership.DoNotTransfer, typeof(byte));
            // All six values are forwarded in order, and the managed result is returned to Java as
            // a new local reference.
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.Gen2v2ReadBuffer(sBank, sAddress, sMaskBitLength, sMask, bitAddress, bitCount));
            // Copies mask changes made by the override back into the Java array before the handle
            // is returned.
            if (sMask != null)
                JNIEnv.CopyArray(sMask, native_sMask);
            return __ret;
        }
    }
}
