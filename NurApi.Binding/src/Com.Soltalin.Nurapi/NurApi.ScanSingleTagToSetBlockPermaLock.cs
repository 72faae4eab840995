/*
 * Bridges a Java class to .NET in both directions over JNI. Each outgoing wrapper looks up its JNI
 * method ID once and caches it, packs its arguments into a stack buffer in descriptor order, and
 * calls the Java method either virtually or, for a managed subclass, non-virtually on
 * ThresholdClass. Managed arrays are copied into new Java arrays before the call and copied back
 * afterward, so changes Java makes reach the caller. Incoming calls run the other way: a cached
 * delegate wraps a static n_ method that finds the managed instance, converts array arguments,
 * calls the virtual method and writes array changes back to Java.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {
    /// <java-name>
    /// com/soltalin/nurapi/NurApi
    /// </java-name>
    public partial class NurApi : global::Java.Lang.Object {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='scanSingleTag' and count(parameter)=0]"
        [global::Android.Runtime.Register("scanSingleTag", "()Lcom/soltalin/nurapi/NurRespReadData;", "GetScanSingleTagHandler")]
        public virtual global::Com.Soltalin.Nurapi.NurRespReadData ScanSingleTag() {
            // A zero handle means the method ID has not been resolved yet. After the first lookup
            // the ID stays in the field, so later calls skip the name-and-descriptor lookup.
            if (id_scanSingleTag == IntPtr.Zero)
                id_scanSingleTag = JNIEnv.GetMethodID(class_ref, "scanSingleTag", "()Lcom/soltalin/nurapi/NurRespReadData;");

            // If the runtime type is exactly the bound type, a normal virtual call lets Java
            // dispatch. For a managed subclass, the Java implementation is called non-virtually on
            // ThresholdClass, so a base call from an override reaches the Java code instead of
            // re-entering the override. The subclass path looks up its method ID again on every
            // call. TransferLocalRef hands the returned local reference to the wrapper, so no
            // explicit DeleteLocalRef is needed here.
            if (GetType() == ThresholdType)
                return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespReadData>(JNIEnv.CallObjectMethod(Handle, id_scanSingleTag), JniHandleOwnership.TransferLocalRef);
            else
                return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespReadData>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "scanSingleTag", "()Lcom/soltalin/nurapi/NurRespReadData;")), JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Returns the delegate named in the Register attribute of ScanSingleTag(int). It is built
        /// on the first request, and every later request returns that same cached instance.
        /// </summary>
        static Delegate GetScanSingleTag_IHandler() {
            // A null field means the delegate has not been built yet. The Func cast fixes the
            // shape of the native entry point: env, this, an int, and an object handle as the
            // return value.
            if (cb_scanSingleTag_I == null)
                cb_scanSingleTag_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_ScanSingleTag_I);
            // Returning the stored delegate, rather than a new one, keeps one instance alive for
            // as long as the field holds it.
            return cb_scanSingleTag_I;
        }

        /// <summary>
        /// Java calls this entry point when scanSingleTag(int) runs on an object backed by a
        /// managed instance. It forwards to the virtual method, so any managed override handles the
        /// call.
        /// </summary>
        static IntPtr n_ScanSingleTag_I(IntPtr jnienv, IntPtr native__this, int timeout) {
            // DoNotTransfer leaves the this-reference owned by the JNI caller, so the wrapper
            // found here must not release it.
            global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed result becomes a new local reference, which is what Java receives as the
            // return value.
            return JNIEnv.ToLocalJniHandle(__this.ScanSingleTag(timeout));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='scanSingleTag' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("scanSingleTag", "(I)Lcom/soltalin/nurapi/NurRespReadData;", "GetScanSingleTag_IHandler")]
        public virtual unsafe global::Com.Soltalin.Nurapi.NurRespReadData ScanSingleTag(int timeout) {
            // This is the same lazy lookup as the parameterless overload. The (I) descriptor
            // selects the int overload, so it needs its own cached ID.
            if (id_scanSingleTag_I == IntPtr.Zero)
                id_scanSingleTag_I = JNIEnv.GetMethodID(class_ref, "scanSingleTag", "(I)Lcom/soltalin/nurapi/NurRespReadData;");

            // The buffer has one JValue slot per Java parameter. Stack memory is valid only until
            // this method returns, and the JNI call finishes before that.
            JValue* __args = stackalloc JValue[1];
            // The timeout is passed through as the single int argument without any range check or
            // conversion.
            __args[0] = new JValue(timeout);

            // Dispatch works the same way as in ScanSingleTag(); the argument buffer is added to
            // both the virtual and the non-virtual call.
            if (GetType() == ThresholdType)
                return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespReadData>(JNIEnv.CallObjectMethod(Handle, id_scanSingleTag_I, __args), JniHandleOwnership.TransferLocalRef);
            else
                return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespReadData>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "scanSingleTag", "(I)Lcom/soltalin/nurapi/NurRespReadData;"), __args), JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Supplies the delegate that Java uses to reach a managed override of the protected
        /// sendDeviceSearchEvent. It is created once and then reused.
        /// </summary>
        static Delegate GetSendDeviceSearchEvent_Lcom_soltalin_nurapi_NurEventDeviceInfo_Handler() {
            // The Action cast matches a void native entry: env, this and one object handle for the
            // device info.
            if (cb_sendDeviceSearchEvent_Lcom_soltalin_nurapi_NurEventDeviceInfo_ == null)
                cb_sendDeviceSearchEvent_Lcom_soltalin_nurapi_NurEventDeviceInfo_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SendDeviceSearchEvent_Lcom_soltalin_nurapi_NurEventDeviceInfo_);
            // The same instance is returned on every call after the first.
            return cb_sendDeviceSearchEvent_Lcom_soltalin_nurapi_NurEventDeviceInfo_;
        }

        /// <summary>
        /// Java reaches this entry point when it calls sendDeviceSearchEvent on a managed-backed
        /// object; the call is forwarded to the protected virtual method.
        /// </summary>
        static void n_SendDeviceSearchEvent_Lcom_soltalin_nurapi_NurEventDeviceInfo_(IntPtr jnienv, IntPtr native__this, IntPtr native_deviceInfo) {
            // The this-reference stays owned by Java (DoNotTransfer), just as in the other
            // callbacks.
            global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The device info object is wrapped without taking over its reference, because the
            // Java caller still owns it.
            global::Com.Soltalin.Nurapi.NurEventDeviceInfo deviceInfo = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurEventDeviceInfo>(native_deviceInfo, JniHandleOwnership.DoNotTransfer);
            // There is nothing to return or copy back: the Java method is void and the argument is
            // not an array.
            __this.SendDeviceSearchEvent(deviceInfo);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='sendDeviceSearchEvent' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurEventDeviceInfo']]"
        [global::Android.Runtime.Register("sendDeviceSearchEvent", "(Lcom/soltalin/nurapi/NurEventDeviceInfo;)V", "GetSendDeviceSearchEvent_Lcom_soltalin_nurapi_NurEventDeviceInfo_Handler")]
        protected virtual unsafe void SendDeviceSearchEvent(global::Com.Soltalin.Nurapi.NurEventDeviceInfo deviceInfo) {
            // The Java method returns void, so only CallVoidMethod variants are used below and no
            // result is wrapped.
            if (id_sendDeviceSearchEvent_Lcom_soltalin_nurapi_NurEventDeviceInfo_ == IntPtr.Zero)
                id_sendDeviceSearchEvent_Lcom_soltalin_nurapi_NurEventDeviceInfo_ = JNIEnv.GetMethodID(class_ref, "sendDeviceSearchEvent", "(Lcom/soltalin/nurapi/NurEventDeviceInfo;)V");

            // The buffer holds a single slot for the device info reference.
            JValue* __args = stackalloc JValue[1];
            // The existing Java object reference of deviceInfo goes into the slot directly. No new
            // Java object is created, so nothing needs releasing afterward.
            __args[0] = new JValue(deviceInfo);

            // This is the same virtual-or-non-virtual choice as the other wrappers, using the void
            // call variants.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_sendDeviceSearchEvent_Lcom_soltalin_nurapi_NurEventDeviceInfo_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "sendDeviceSearchEvent", "(Lcom/soltalin/nurapi/NurEventDeviceInfo;)V"), __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Returns the cached delegate for the five-argument setAccessPassword overload, creating
        /// it on first use.
        /// </summary>
        static Delegate GetSetAccessPassword_IIIarrayBIHandler() {
            // The Action cast covers env, this, three ints, one array handle and a final int,
            // which matches (III[BI)V.
            if (cb_setAccessPassword_IIIarrayBI == null)
                cb_setAccessPassword_IIIarrayBI = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, int, IntPtr, int>)n_SetAccessPassword_IIIarrayBI);
            // Each later request returns the same delegate instance.
            return cb_setAccessPassword_IIIarrayBI;
        }

        /// <summary>
        /// Java calls this entry point for setAccessPassword(int,int,int,byte[],int) on a
        /// managed-backed object.
        /// </summary>
        static void n_SetAccessPassword_IIIarrayBI(IntPtr jnienv, IntPtr native__this, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int newPassword) {
            // The this-reference is not transferred, so Java keeps ownership of it.
            global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java byte array is copied into a new managed array. The Java caller keeps its
            // own reference.
            byte[] sMask = (byte[])JNIEnv.GetArray(native_sMask, JniHandleOwnership.DoNotTransfer, typeof(byte));
            // The managed method works on the copy, so Java sees its changes only after the
            // copy-back below.
            __this.SetAccessPassword(sBank, sAddress, sMaskBitLength, sMask, newPassword);
            // Bytes the managed method changed in sMask are written back into the Java array so
            // the Java caller sees them. This is skipped when Java passed no array.
            if (sMask != null)
                JNIEnv.CopyArray(sMask, native_sMask);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setAccessPassword' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='int']]"
        [global::Android.Runtime.Register("setAccessPassword", "(III[BI)V", "GetSetAccessPassword_IIIarrayBIHandler")]
        public virtual unsafe void SetAccessPassword(int sBank, int sAddress, int sMaskBitLength, byte[] sMask, int newPassword) {
            // The method ID for the (III[BI)V overload is cached separately from the six-argument
            // overload.
            if (id_setAccessPassword_IIIarrayBI == IntPtr.Zero)
                id_setAccessPassword_IIIarrayBI = JNIEnv.GetMethodID(class_ref, "setAccessPassword", "(III[BI)V");
            // A new Java byte[] is made from sMask before the try, so the finally block can copy
            // back from it and release it.
            IntPtr native_sMask = JNIEnv.NewArray(sMask);
            // The try/finally makes the copy-back and the release of the local reference happen
            // even when the JNI call throws.
            try {
                // Five slots follow (III[BI)V in order: sBank, sAddress, sMaskBitLength, mask
                // array, newPassword. Reordering them would pass values to the wrong Java
                // parameters.
                JValue* __args = stackalloc JValue[5];
                __args[0] = new JValue(sBank);
                __args[1] = new JValue(sAddress);
                __args[2] = new JValue(sMaskBitLength);
                // Java receives the handle of the Java array, not the managed array.
                __args[3] = new JValue(native_sMask);
                __args[4] = new JValue(newPassword);

                // The dispatch rule is the same as elsewhere; the Java method is void, so no
                // result is wrapped.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setAccessPassword_IIIarrayBI, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setAccessPassword", "(III[BI)V"), __args);
            } finally {
                // Only a non-null managed array has a Java copy to sync and release.
                if (sMask != null) {
                    // Java may have changed the array, so its contents are copied back over the
                    // caller's sMask bytes.
                    JNIEnv.CopyArray(native_sMask, sMask);
                    // The local reference from NewArray is released here. Otherwise the Java array
                    // would stay referenced until control returns to Java, and the number of local
                    // references is limited.
                    JNIEnv.DeleteLocalRef(native_sMask);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Returns the cached delegate for the six-argument setAccessPassword overload, which takes
        /// a leading password.
        /// </summary>
        static Delegate GetSetAccessPassword_IIIIarrayBIHandler() {
            // The cast adds one int before the other parameters, which matches (IIII[BI)V.
            if (cb_setAccessPassword_IIIIarrayBI == null)
                cb_setAccessPassword_IIIIarrayBI = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, int, int, IntPtr, int>)n_SetAccessPassword_IIIIarrayBI);
            // The same instance is returned on every later request.
            return cb_setAccessPassword_IIIIarrayBI;
        }

        /// <summary>
        /// This callback follows the same flow as the five-argument one and passes password first.
        /// </summary>
        static void n_SetAccessPassword_IIIIarrayBI(IntPtr jnienv, IntPtr native__this, int password, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int newPassword) {
            global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The mask is copied into a managed array while the Java caller keeps its reference.
            byte[] sMask = (byte[])JNIEnv.GetArray(native_sMask, JniHandleOwnership.DoNotTransfer, typeof(byte));
            // Any managed override of the six-argument overload runs here.
            __this.SetAccessPassword(password, sBank, sAddress, sMaskBitLength, sMask, newPassword);
            // Changes to the managed mask are copied back into the Java array if one was passed.
            if (sMask != null)
                JNIEnv.CopyArray(sMask, native_sMask);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setAccessPassword' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='byte[]'] and parameter[6][@type='int']]"
        [global::Android.Runtime.Register("setAccessPassword", "(IIII[BI)V", "GetSetAccessPassword_IIIIarrayBIHandler")]
        public virtual unsafe void SetAccessPassword(int password, int sBank, int sAddress, int sMaskBitLength, byte[] sMask, int newPassword) {
            // The method ID for this overload is kept apart from the five-argument ID because the
            // descriptors differ.
            if (id_setAccessPassword_IIIIarrayBI == IntPtr.Zero)
                id_setAccessPassword_IIIIarrayBI = JNIEnv.GetMethodID(class_ref, "setAccessPassword", "(IIII[BI)V");
            // The Java array is created before the try so the finally block can always clean it
            // up.
            IntPtr native_sMask = JNIEnv.NewArray(sMask);
            // The finally block below syncs the mask back even when the call throws.
            try {
                // Six slots: password, sBank, sAddress, sMaskBitLength, mask array, newPassword.
                JValue* __args = stackalloc JValue[6];
                __args[0] = new JValue(password);
                __args[1] = new JValue(sBank);
                __args[2] = new JValue(sAddress);
                __args[3] = new JValue(sMaskBitLength);
                // The mask goes to Java as the handle of the Java array.
                __args[4] = new JValue(native_sMask);
                __args[5] = new JValue(newPassword);

                // This is the usual dispatch; the void variants match the V return.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setAccessPassword_IIIIarrayBI, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setAccessPassword", "(IIII[BI)V"), __args);
            } finally {
                // Java's changes are synced back and the reference released only when a managed
                // mask was given.
                if (sMask != null) {
                    // This overwrites the caller's sMask with the Java array's contents.
                    JNIEnv.CopyArray(native_sMask, sMask);
                    // Releases the local reference created by NewArray.
                    JNIEnv.DeleteLocalRef(native_sMask);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Returns the cached delegate for the three-argument setAccessPasswordByEpc overload.
        /// </summary>
        static Delegate GetSetAccessPasswordByEpc_IarrayBIHandler() {
            // The cast covers an int, an array handle and an int after env and this, which matches
            // (I[BI)V.
            if (cb_setAccessPasswordByEpc_IarrayBI == null)
                cb_setAccessPasswordByEpc_IarrayBI = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, IntPtr, int>)n_SetAccessPasswordByEpc_IarrayBI);
            // Later requests get the same delegate.
            return cb_setAccessPasswordByEpc_IarrayBI;
        }

        /// <summary>
        /// Java reaches this entry point for setAccessPasswordByEpc(int,byte[],int) on a
        /// managed-backed object.
        /// </summary>
        static void n_SetAccessPasswordByEpc_IarrayBI(IntPtr jnienv, IntPtr native__this, int epcBufLen, IntPtr native_epcBuf, int newPassword) {
            global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The EPC bytes are copied into a managed array; Java keeps ownership of its own
            // array.
            byte[] epcBuf = (byte[])JNIEnv.GetArray(native_epcBuf, JniHandleOwnership.DoNotTransfer, typeof(byte));
            // epcBufLen is forwarded as given. Nothing here checks it against the length of
            // epcBuf.
            __this.SetAccessPasswordByEpc(epcBufLen, epcBuf, newPassword);
            // Any changes to the managed EPC buffer are written back into the Java array.
            if (epcBuf != null)
                JNIEnv.CopyArray(epcBuf, native_epcBuf);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setAccessPasswordByEpc' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
        [global::Android.Runtime.Register("setAccessPasswordByEpc", "(I[BI)V", "GetSetAccessPasswordByEpc_IarrayBIHandler")]
        public virtual unsafe void SetAccessPasswordByEpc(int epcBufLen, byte[] epcBuf, int newPassword) {
            // The method ID for the (I[BI)V overload is cached on first use.
            if (id_setAccessPasswordByEpc_IarrayBI == IntPtr.Zero)
                id_setAccessPasswordByEpc_IarrayBI = JNIEnv.GetMethodID(class_ref, "setAccessPasswordByEpc", "(I[BI)V");
            // The EPC bytes are copied into a new Java array before the try.
            IntPtr native_epcBuf = JNIEnv.NewArray(epcBuf);
            // The finally block below syncs and frees the array whatever the call's outcome.
            try {
                // Order follows (I[BI)V: epcBufLen, then the EPC array, then newPassword. The
                // length travels as a separate int and is not taken from epcBuf.Length.
                JValue* __args = stackalloc JValue[3];
                __args[0] = new JValue(epcBufLen);
                __args[1] = new JValue(native_epcBuf);
                __args[2] = new JValue(newPassword);

                // This is the same dispatch choice with the void call variants.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setAccessPasswordByEpc_IarrayBI, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setAccessPasswordByEpc", "(I[BI)V"), __args);
            } finally {
                // There is nothing to sync or free when no managed array was passed.
                if (epcBuf != null) {
                    // Java's changes overwrite the caller's epcBuf contents.
                    JNIEnv.CopyArray(native_epcBuf, epcBuf);
                    // Releases the local reference to the Java array.
                    JNIEnv.DeleteLocalRef(native_epcBuf);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Returns the cached delegate for the four-argument setAccessPasswordByEpc overload, which
        /// takes a leading password.
        /// </summary>
        static Delegate GetSetAccessPasswordByEpc_IIarrayBIHandler() {
            // The cast matches (II[BI)V: two ints, an array handle and an int.
            if (cb_setAccessPasswordByEpc_IIarrayBI == null)
                cb_setAccessPasswordByEpc_IIarrayBI = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, IntPtr, int>)n_SetAccessPasswordByEpc_IIarrayBI);
            // Later requests return the same instance.
            return cb_setAccessPasswordByEpc_IIarrayBI;
        }

        /// <summary>
        /// This is the same flow as the three-argument callback with password passed first.
        /// </summary>
        static void n_SetAccessPasswordByEpc_IIarrayBI(IntPtr jnienv, IntPtr native__this, int password, int epcBufLen, IntPtr native_epcBuf, int newPassword) {
            global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java EPC array is copied into managed memory and Java keeps its reference.
            byte[] epcBuf = (byte[])JNIEnv.GetArray(native_epcBuf, JniHandleOwnership.DoNotTransfer, typeof(byte));
            // The managed override receives password, length, buffer and new password in Java's
            // order.
            __this.SetAccessPasswordByEpc(password, epcBufLen, epcBuf, newPassword);
            // Managed changes to the buffer are copied back to Java.
            if (epcBuf != null)
                JNIEnv.CopyArray(epcBuf, native_epcBuf);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setAccessPasswordByEpc' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='int']]"
        [global::Android.Runtime.Register("setAccessPasswordByEpc", "(II[BI)V", "GetSetAccessPasswordByEpc_IIarrayBIHandler")]
        public virtual unsafe void SetAccessPasswordByEpc(int password, int epcBufLen, byte[] epcBuf, int newPassword) {
            // This ID is cached separately from the (I[BI)V overload's.
            if (id_setAccessPasswordByEpc_IIarrayBI == IntPtr.Zero)
                id_setAccessPasswordByEpc_IIarrayBI = JNIEnv.GetMethodID(class_ref, "setAccessPasswordByEpc", "(II[BI)V");
            // The Java array is created before the try so the finally block can always reach it.
            IntPtr native_epcBuf = JNIEnv.NewArray(epcBuf);
            try {
                // Four slots in (II[BI)V order: password, epcBufLen, EPC array, newPassword.
                JValue* __args = stackalloc JValue[4];
                __args[0] = new JValue(password);
                __args[1] = new JValue(epcBufLen);
                __args[2] = new JValue(native_epcBuf);
                __args[3] = new JValue(newPassword);

                // Dispatch follows the usual rule for void methods.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setAccessPasswordByEpc_IIarrayBI, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setAccessPasswordByEpc", "(II[BI)V"), __args);
            } finally {
                // The copy-back and release happen only when a managed array was passed.
                if (epcBuf != null) {
                    // Overwrites epcBuf with whatever Java left in the array.
                    JNIEnv.CopyArray(native_epcBuf, epcBuf);
                    // Releases the Java array's local reference.
                    JNIEnv.DeleteLocalRef(native_epcBuf);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Returns the cached delegate for setBaudrate, building it on the first request.
        /// </summary>
        static Delegate GetSetBaudrate_IHandler() {
            // The Func cast returns int, so the primitive travels back to Java without any handle
            // conversion.
            if (cb_setBaudrate_I == null)
                cb_setBaudrate_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int>)n_SetBaudrate_I);
            // The same delegate is returned on every later request.
            return cb_setBaudrate_I;
        }

        /// <summary>
        /// Java calls this entry point for setBaudrate(int) on a managed-backed object.
        /// </summary>
        static int n_SetBaudrate_I(IntPtr jnienv, IntPtr native__this, int baudrate) {
            global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed method's int goes straight back to Java. No reference conversion is
            // needed for a primitive.
            return __this.SetBaudrate(baudrate);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setBaudrate' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("setBaudrate", "(I)I", "GetSetBaudrate_IHandler")]
        public virtual unsafe int SetBaudrate(int baudrate) {
            if (id_setBaudrate_I == IntPtr.Zero)
                id_setBaudrate_I = JNIEnv.GetMethodID(class_ref, "setBaudrate", "(I)I");

            // The buffer has a single slot for the baud rate.
            JValue* __args = stackalloc JValue[1];
            // The value is passed through unchanged; this wrapper does no range check.
            __args[0] = new JValue(baudrate);

            if (GetType() == ThresholdType)
                return JNIEnv.CallIntMethod(Handle, id_setBaudrate_I, __args);
            else
                return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setBaudrate", "(I)I"), __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Returns the cached delegate for the seven-argument setBlockPermaLock overload, which
        /// takes a selection mask.
        /// </summary>
        static Delegate GetSetBlockPermaLock_IIIarrayBIIarraySHandler() {
            // The Func cast matches (III[BII[S): three ints, mask handle, two ints and a short[]
            // handle, returning an object handle.
            if (cb_setBlockPermaLock_IIIarrayBIIarrayS == null)
                cb_setBlockPermaLock_IIIarrayBIIarrayS = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int, int, IntPtr, int, int, IntPtr, IntPtr>)n_SetBlockPermaLock_IIIarrayBIIarrayS);
            // Each later request gets the same instance.
            return cb_setBlockPermaLock_IIIarrayBIIarrayS;
        }

        /// <summary>
        /// Java calls this entry point when setBlockPermaLock with a mask runs on a managed-backed
        /// object. Both arrays are copied into managed memory, the managed method runs, and both
        /// arrays are copied back.
        /// </summary>
        static IntPtr n_SetBlockPermaLock_IIIarrayBIIarrayS(IntPtr jnienv, IntPtr native__this, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int plBank, int firstBlock, IntPtr native_lockWords) {
            global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The mask is copied into a managed byte[] and Java keeps its reference.
            byte[] sMask = (byte[])JNIEnv.GetArray(native_sMask, JniHandleOwnership.DoNotTransfer, typeof(byte));
            // The lock words are copied into a managed short[] the same way.
            short[] lockWords = (short[])JNIEnv.GetArray(native_lockWords, JniHandleOwnership.DoNotTransfer, typeof(short));
            // The result is turned into a local reference before the copy-backs, so the return
            // value is settled even though the arrays are synced afterward.
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.SetBlockPermaLock(sBank, sAddress, sMaskBitLength, sMask, plBank, firstBlock, lockWords));
            // Changes to the managed mask go back to Java.
            if (sMask != null)
                JNIEnv.CopyArray(sMask, native_sMask);
            // Changes to the managed lock words go back to Java, for example lock bits the
            // override filled in.
            if (lockWords != null)
                JNIEnv.CopyArray(lockWords, native_lockWords);
            // Java receives the local reference created above.
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setBlockPermaLock' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='short[]']]"
        [global::Android.Runtime.Register("setBlockPermaLock", "(III[BII[S)Lcom/soltalin/nurapi/NurRespPermalock;", "GetSetBlockPermaLock_IIIarrayBIIarraySHandler")]
        public virtual unsafe global::Com.Soltalin.Nurapi.NurRespPermalock SetBlockPermaLock(int sBank, int sAddress, int sMaskBitLength, byte[] sMask, int plBank, int firstBlock, short[] lockWords) {
            // The ID for (III[BII[S) is cached on first use.
            if (id_setBlockPermaLock_IIIarrayBIIarrayS == IntPtr.Zero)
                id_setBlockPermaLock_IIIarrayBIIarrayS = JNIEnv.GetMethodID(class_ref, "setBlockPermaLock", "(III[BII[S)Lcom/soltalin/nurapi/NurRespPermalock;");
            // The two arrays each get their own Java array; both are synced and freed in the
            // finally block.
            IntPtr native_sMask = JNIEnv.NewArray(sMask);
            IntPtr native_lockWords = JNIEnv.NewArray(lockWords);
            // Returning from inside this try still runs the finally block before the caller gets
            // the result.
            try {
                // Seven slots in descriptor order: sBank, sAddress, sMaskBitLength, mask, plBank,
                // firstBlock, lockWords.
                JValue* __args = stackalloc JValue[7];
                __args[0] = new JValue(sBank);
                __args[1] = new JValue(sAddress);
                __args[2] = new JValue(sMaskBitLength);
                __args[3] = new JValue(native_sMask);
                __args[4] = new JValue(plBank);
                __args[5] = new JValue(firstBlock);
                // lockWords is sent as a handle to a Java short[].
                __args[6] = new JValue(native_lockWords);

                // The result is held in a local so it can be returned from inside the try.
                global::Com.Soltalin.Nurapi.NurRespPermalock __rsval;
                // The same dispatch choice applies. TransferLocalRef lets the wrapper take over
                // the reference Java returned.
                if (GetType() == ThresholdType)
                    __rsval = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespPermalock>(JNIEnv.CallObjectMethod(Handle, id_setBlockPermaLock_IIIarrayBIIarrayS, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __rsval = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespPermalock>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setBlockPermaLock", "(III[BII[S)Lcom/soltalin/nurapi/NurRespPermalock;"), __args), JniHandleOwnership.TransferLocalRef);
                // Returning here still runs the finally block, so both arrays are copied back and
                // freed before the caller sees the result.
                return __rsval;
            } finally {
                // Each array is synced and released on its own, so a null mask does not skip the
                // lockWords cleanup.
                if (sMask != null) {
                    // Java's changes overwrite the caller's mask bytes.
                    JNIEnv.CopyArray(native_sMask, sMask);
                    // Releases the mask's local reference.
                    JNIEnv.DeleteLocalRef(native_sMask);
                }
                // This null check guards the lockWords cleanup in the same way.
                if (lockWords != null) {
                    // Copies the lock words back from Java, overwriting the caller's array.
                    JNIEnv.CopyArray(native_lockWords, lockWords);
                    // Releases the local reference for the lock words.
                    JNIEnv.DeleteLocalRef(native_lockWords);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Returns the cached delegate for the eight-argument setBlockPermaLock overload, which
        /// takes a leading passwd.
        /// </summary>
        static Delegate GetSetBlockPermaLock_IIIIarrayBIIarraySHandler() {
            // The cast adds a leading int to the seven-argument shape, which matches (IIII[BII[S).
            if (cb_setBlockPermaLock_IIIIarrayBIIarrayS == null)
                cb_setBlockPermaLock_IIIIarrayBIIarrayS = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int, int, int, IntPtr, int, int, IntPtr, IntPtr>)n_SetBlockPermaLock_IIIIarrayBIIarrayS);
            // Later requests reuse the same instance.
            return cb_setBlockPermaLock_IIIIarrayBIIarrayS;
        }

        /// <summary>
        /// This is the same flow as the seven-argument callback with passwd first.
        /// </summary>
        static IntPtr n_SetBlockPermaLock_IIIIarrayBIIarrayS(IntPtr jnienv, IntPtr native__this, int passwd, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int plBank, int firstBlock, IntPtr native_lockWords) {
            global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The mask is copied into managed memory without taking over Java's reference.
            byte[] sMask = (byte[])JNIEnv.GetArray(native_sMask, JniHandleOwnership.DoNotTransfer, typeof(byte));
            // The lock words are copied in the same way.
            short[] lockWords = (short[])JNIEnv.GetArray(native_lockWords, JniHandleOwnership.DoNotTransfer, typeof(short));
            // The result is converted to a local reference before the arrays are written back.
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.SetBlockPermaLock(passwd, sBank, sAddress, sMaskBitLength, sMask, plBank, firstBlock, lockWords));
            // Managed mask changes are synced back to Java.
            if (sMask != null)
                JNIEnv.CopyArray(sMask, native_sMask);
            // Managed lock word changes are synced back to Java.
            if (lockWords != null)
                JNIEnv.CopyArray(lockWords, native_lockWords);
            // Returns the handle created above.
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setBlockPermaLock' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='byte[]'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='short[]']]"
        [global::Android.Runtime.Register("setBlockPermaLock", "(IIII[BII[S)Lcom/soltalin/nurapi/NurRespPermalock;", "GetSetBlockPermaLock_IIIIarrayBIIarraySHandler")]
        public virtual unsafe global::Com.Soltalin.Nurapi.NurRespPermalock SetBlockPermaLock(int passwd, int sBank, int sAddress, int sMaskBitLength, byte[] sMask, int plBank, int firstBlock, short[] lockWords) {
            // This ID is cached apart from the seven-argument overload's.
            if (id_setBlockPermaLock_IIIIarrayBIIarrayS == IntPtr.Zero)
                id_setBlockPermaLock_IIIIarrayBIIarrayS = JNIEnv.GetMethodID(class_ref, "setBlockPermaLock", "(IIII[BII[S)Lcom/soltalin/nurapi/NurRespPermalock;");
            // The mask's Java array is created first.
            IntPtr native_sMask = JNIEnv.NewArray(sMask);
            // The lock words' Java array is created second; both are cleaned up in the finally
            // block.
            IntPtr native_lockWords = JNIEnv.NewArray(lockWords);
            try {
                // Eight slots: passwd, sBank, sAddress, sMaskBitLength, mask, plBank, firstBlock,
                // lockWords.
                JValue* __args = stackalloc JValue[8];
                __args[0] = new JValue(passwd);
                __args[1] = new JValue(sBank);
                __args[2] = new JValue(sAddress);
                __args[3] = new JValue(sMaskBitLength);
                __args[4] = new JValue(native_sMask);
                __args[5] = new JValue(plBank);
                __args[6] = new JValue(firstBlock);
                __args[7] = new JValue(native_lockWords);

                // The result is held so it can be returned from inside the try.
                global::Com.Soltalin.Nurapi.NurRespPermalock __rsval;
                // Uses the usual dispatch; the wrapper takes over the returned reference.
                if (GetType() == ThresholdType)
                    __rsval = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespPermalock>(JNIEnv.CallObjectMethod(Handle, id_setBlockPermaLock_IIIIarrayBIIarrayS, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __rsval = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespPermalock>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setBlockPermaLock", "(IIII[BII[S)Lcom/soltalin/nurapi/NurRespPermalock;"), __args), JniHandleOwnership.TransferLocalRef);
                // The finally block still runs, syncing both arrays before the caller gets the
                // result.
                return __rsval;
            } finally {
                // Mask cleanup runs only for a non-null mask.
                if (sMask != null) {
                    // Copies Java's changes into sMask.
                    JNIEnv.CopyArray(native_sMask, sMask);
                    // Releases the mask reference.
                    JNIEnv.DeleteLocalRef(native_sMask);
                }
                // Lock word cleanup is handled separately from the mask's.
                if (lockWords != null) {
                    // Copies Java's changes into lockWords.
                    JNIEnv.CopyArray(native_lockWords, lockWords);
                    // Releases the lock words reference.
                    JNIEnv.DeleteLocalRef(native_lockWords);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Returns the cached delegate for the four-argument setBlockPermaLock overload, which has
        /// no selection mask.
        /// </summary>
        static Delegate GetSetBlockPermaLock_IIIarraySHandler() {
            // The cast covers three ints and a short[] handle, returning an object handle, which
            // matches (III[S).
            if (cb_setBlockPermaLock_IIIarrayS == null)
                cb_setBlockPermaLock_IIIarrayS = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int, int, IntPtr, IntPtr>)n_SetBlockPermaLock_IIIarrayS);
            // Each later request returns the same instance.
            return cb_setBlockPermaLock_IIIarrayS;
        }

        /// <summary>
        /// This callback needs no selection mask, so lockWords is the only array to convert and
        /// copy back.
        /// </summary>
        static IntPtr n_SetBlockPermaLock_IIIarrayS(IntPtr jnienv, IntPtr native__this, int passwd, int plBank, int firstBlock, IntPtr native_lockWords) {
            global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The lock words are copied into managed memory and Java keeps its reference.
            short[] lockWords = (short[])JNIEnv.GetArray(native_lockWords, JniHandleOwnership.DoNotTransfer, typeof(short));
            // The result becomes a local reference before the lock words are synced.
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.SetBlockPermaLock(passwd, plBank, firstBlock, lockWords));
            // Managed changes to the lock words return to the Java array.
            if (lockWords != null)
                JNIEnv.CopyArray(lockWords, native_lockWords);
            // Returns the converted result handle.
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setBlockPermaLock' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='short[]']]"
        [global::Android.Runtime.Register("setBlockPermaLock", "(III[S)Lcom/soltalin/nurapi/NurRespPermalock;", "GetSetBlockPermaLock_IIIarraySHandler")]
        public virtual unsafe global::Com.Soltalin.Nurapi.NurRespPermalock SetBlockPermaLock(int passwd, int plBank, int firstBlock, short[] lockWords) {
            // The ID for (III[S) is cached on first use.
            if (id_setBlockPermaLock_IIIarrayS == IntPtr.Zero)
                id_setBlockPermaLock_IIIarrayS = JNIEnv.GetMethodID(class_ref, "setBlockPermaLock", "(III[S)Lcom/soltalin/nurapi/NurRespPermalock;");
            // Only one Java array is needed, because this overload sends no mask.
            IntPtr native_lockWords = JNIEnv.NewArray(lockWords);
            // The finally block below syncs and frees the lock words array whatever the call's
            // outcome.
            try {
                // Four slots: passwd, plBank, firstBlock, lockWords.
                JValue* __args = stackalloc JValue[4];
                __args[0] = new JValue(passwd);
                __args[1] = new JValue(plBank);
                __args[2] = new JValue(firstBlock);
                __args[3] = new JValue(native_lockWords);

                // The result is held so it can be returned from inside the try.
                global::Com.Soltalin.Nurapi.NurRespPermalock __rsval;
                // Usual dispatch; the returned reference is handed to the wrapper.
                if (GetType() == ThresholdType)
                    __rsval = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespPermalock>(JNIEnv.CallObjectMethod(Handle, id_setBlockPermaLock_IIIarrayS, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __rsval = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespPermalock>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setBlockPermaLock", "(III[S)Lcom/soltalin/nurapi/NurRespPermalock;"), __args), JniHandleOwnership.TransferLocalRef);
                // Returning here still runs the lock words copy-back and release.
                return __rsval;
            } finally {
                // There is nothing to sync or free when no lock words were passed.
                if (lockWords != null) {
                    // Java's changes overwrite the caller's lockWords.
                    JNIEnv.CopyArray(native_lockWords, lockWords);
                    // Releases the Java array's local reference.
                    JNIEnv.DeleteLocalRef(native_lockWords);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Returns the cached delegate for the setBlockPermaLock overload that takes two ints and a
        /// short[].
        /// </summary>
        static Delegate GetSetBlockPermaLock_IIarraySHandler() {
            // The cast gives env, this, two ints and a short[] handle, with an object handle as
            // the return value.
            if (cb_setBlockPermaLock_IIarrayS == null)
                cb_setBlockPermaLock_IIarrayS = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int, IntPtr, IntPtr>)n_SetBlockPermaLock_IIarrayS);
            // The same delegate is returned on every later request.
            return cb_setBlockPermaLock_IIarrayS;
        }
#pragma warning restore 0169
    }
}
