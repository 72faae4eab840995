/*
 * Forwards calls from C# to instance methods of the Java NurApi class, plus one static helper,
 * using JNI. These methods cover inventory runs, tag selection and kill, antenna queries, setup
 * loading and module boot or restart. Each public wrapper caches its Java method ID and packs any
 * arguments into a stack-allocated JValue array. Byte arrays, object arrays and strings are turned
 * into Java local references, the Java method is called and its result wrapped, and then arrays
 * are copied back and the temporary references released. Paired static n_ methods take calls
 * coming from Java, map the handles back to managed objects and invoke the virtual C# method, so
 * overrides in managed subclasses run. The Get...Handler methods build and cache the delegates
 * Java binds to, and the ID and delegate caches are static fields shared across the partial class.
 */
using System;

using Android.Runtime;

namespace Com.Soltalin.Nurapi
{
    public partial class NurApi : global::Java.Lang.Object {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='inventoryExtended' and count(parameter)=2 and parameter[1][@type='com.soltalin.nurapi.NurInventoryExtended'] and parameter[2][@type='com.soltalin.nurapi.NurInventoryExtendedFilter']]"
        [Register ("inventoryExtended", "(Lcom/soltalin/nurapi/NurInventoryExtended;Lcom/soltalin/nurapi/NurInventoryExtendedFilter;)Lcom/soltalin/nurapi/NurRespInventory;", "GetInventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtendedFilter_Handler")]
        public virtual unsafe global::Com.Soltalin.Nurapi.NurRespInventory InventoryExtended (global::Com.Soltalin.Nurapi.NurInventoryExtended? invEx, global::Com.Soltalin.Nurapi.NurInventoryExtendedFilter? filter)
        {
            // The method ID is looked up once by name and JNI signature against class_ref and then
            // kept in a static field, so later calls skip the lookup. The signature must match the
            // Java declaration exactly or GetMethodID fails. Here it reads as two object
            // parameters returning a NurRespInventory.
            if (id_inventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtendedFilter_ == IntPtr.Zero)
                id_inventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtendedFilter_ = JNIEnv.GetMethodID (class_ref, "inventoryExtended", "(Lcom/soltalin/nurapi/NurInventoryExtended;Lcom/soltalin/nurapi/NurInventoryExtendedFilter;)Lcom/soltalin/nurapi/NurRespInventory;");
            try {
                // stackalloc puts the argument slots on the stack, so they are gone when the
                // method returns. Slot order must follow the parameter order in the JNI signature.
                JValue* __args = stackalloc JValue [2];
                // JValue is built straight from the wrapper objects, which carry their Java
                // handles. A null argument reaches Java as a null reference.
                __args [0] = new JValue (invEx);
                __args [1] = new JValue (filter);
                global::Com.Soltalin.Nurapi.NurRespInventory __rm;
                // If the runtime type is exactly the bound type, a normal virtual JNI call is
                // made. Otherwise this is a managed subclass, whose Java side would route the call
                // back into the C# override. Calling nonvirtually on ThresholdClass runs the bound
                // Java implementation instead, which is what a base call from an override needs.
                // The nonvirtual branch resolves the method ID on every call rather than using the
                // cache.
                if (((object) this).GetType () == ThresholdType)
                    __rm = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespInventory> (JNIEnv.CallObjectMethod (Handle, id_inventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtendedFilter_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __rm = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespInventory> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "inventoryExtended", "(Lcom/soltalin/nurapi/NurInventoryExtended;Lcom/soltalin/nurapi/NurInventoryExtendedFilter;)Lcom/soltalin/nurapi/NurRespInventory;"), __args), JniHandleOwnership.TransferLocalRef);
                // GetObject with TransferLocalRef takes over the local reference returned by JNI,
                // so no separate delete is needed. A null Java result gives a null wrapper even
                // though the return type is not marked nullable.
                return __rm;
            } finally {
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Returns the delegate Java binds to for the three-argument inventoryExtended overload.
        /// The method name matches the connector string in that overload's Register attribute.
        /// </summary>
        static Delegate GetInventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtended_arrayLcom_soltalin_nurapi_NurInventoryExtendedFilter_IHandler ()
        {
            // Built lazily and held in a static field, so the delegate is created once and stays
            // referenced while Java may call it. The Func type lists JNIEnv, this, invEx, the
            // filters array, the int count and the returned handle, mirroring the n_ method's
            // parameters.
            if (cb_inventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtended_arrayLcom_soltalin_nurapi_NurInventoryExtendedFilter_I == null)
                cb_inventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtended_arrayLcom_soltalin_nurapi_NurInventoryExtendedFilter_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_InventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtended_arrayLcom_soltalin_nurapi_NurInventoryExtendedFilter_I);
            return cb_inventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtended_arrayLcom_soltalin_nurapi_NurInventoryExtendedFilter_I;
        }

        /// <summary>
        /// Entry point when Java calls inventoryExtended on an object backed by a managed subclass.
        /// It turns the raw JNI handles into managed values and calls the virtual C# method, so an
        /// override runs.
        /// </summary>
        static IntPtr n_InventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtended_arrayLcom_soltalin_nurapi_NurInventoryExtendedFilter_I (IntPtr jnienv, IntPtr native__this, IntPtr native_invEx, IntPtr native_filters, int filterCount)
        {
            // DoNotTransfer leaves ownership of the incoming handle with the JNI caller. The
            // null-forgiving operator assumes the instance always maps to a managed object.
            global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Soltalin.Nurapi.NurInventoryExtended? invEx = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurInventoryExtended> (native_invEx, JniHandleOwnership.DoNotTransfer);
            // The Java array is read into a new managed NurInventoryExtendedFilter array. A null
            // Java array gives null, which skips the copy-back below.
            global::Com.Soltalin.Nurapi.NurInventoryExtendedFilter[]? filters = (global::Com.Soltalin.Nurapi.NurInventoryExtendedFilter[]?) JNIEnv.GetArray (native_filters, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Soltalin.Nurapi.NurInventoryExtendedFilter));
            // ToLocalJniHandle turns the managed result into a fresh local reference, which JNI
            // hands to Java as the return value.
            var __ret = JNIEnv.ToLocalJniHandle (__this.InventoryExtended (invEx, filters, filterCount));
            // Writes the managed elements back into the Java array after the call, so changes the
            // override made to filters are seen by the Java caller.
            if (filters != null) global::Android.Runtime.JNIEnv.CopyArray (filters, native_filters);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='inventoryExtended' and count(parameter)=3 and parameter[1][@type='com.soltalin.nurapi.NurInventoryExtended'] and parameter[2][@type='com.soltalin.nurapi.NurInventoryExtendedFilter[]'] and parameter[3][@type='int']]"
        [Register ("inventoryExtended", "(Lcom/soltalin/nurapi/NurInventoryExtended;[Lcom/soltalin/nurapi/NurInventoryExtendedFilter;I)Lcom/soltalin/nurapi/NurRespInventory;", "GetInventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtended_arrayLcom_soltalin_nurapi_NurInventoryExtendedFilter_IHandler")]
        public virtual unsafe global::Com.Soltalin.Nurapi.NurRespInventory InventoryExtended (global::Com.Soltalin.Nurapi.NurInventoryExtended? invEx, global::Com.Soltalin.Nurapi.NurInventoryExtendedFilter[]? filters, int filterCount)
        {
            if (id_inventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtended_arrayLcom_soltalin_nurapi_NurInventoryExtendedFilter_I == IntPtr.Zero)
                id_inventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtended_arrayLcom_soltalin_nurapi_NurInventoryExtendedFilter_I = JNIEnv.GetMethodID (class_ref, "inventoryExtended", "(Lcom/soltalin/nurapi/NurInventoryExtended;[Lcom/soltalin/nurapi/NurInventoryExtendedFilter;I)Lcom/soltalin/nurapi/NurRespInventory;");
            // The managed filters array becomes a new Java array local reference before the try,
            // so the finally block can always reach it.
            IntPtr native_filters = JNIEnv.NewArray (filters);
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (invEx);
                __args [1] = new JValue (native_filters);
                // filterCount is passed separately from filters and is not compared with its
                // length here. For example, three filters with filterCount 2 reach Java as an
                // array of 3 and the int 2.
                __args [2] = new JValue (filterCount);
                global::Com.Soltalin.Nurapi.NurRespInventory __rm;
                // Same dispatch rule as the two-argument overload: a virtual call for the exact
                // bound type, a nonvirtual call on ThresholdClass for subclasses.
                if (((object) this).GetType () == ThresholdType)
                    __rm = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespInventory> (JNIEnv.CallObjectMethod (Handle, id_inventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtended_arrayLcom_soltalin_nurapi_NurInventoryExtendedFilter_I, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __rm = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespInventory> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "inventoryExtended", "(Lcom/soltalin/nurapi/NurInventoryExtended;[Lcom/soltalin/nurapi/NurInventoryExtendedFilter;I)Lcom/soltalin/nurapi/NurRespInventory;"), __args), JniHandleOwnership.TransferLocalRef);
                return __rm;
            } finally {
                // Runs whether the Java call returns or throws. For a non-null filters, the Java
                // array's contents are copied back first, so any changes Java made reach the C#
                // caller. Only then is the local reference freed, because the data can't be read
                // after deletion.
                if (filters != null) {
                    JNIEnv.CopyArray (native_filters, filters);
                    JNIEnv.DeleteLocalRef (native_filters);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for inventorySelect. The Func type spells out JNIEnv, this and the eight Java
        /// parameters (three ints, a bool, three ints, a byte array), with an IntPtr result.
        /// </summary>
        static Delegate GetInventorySelect_IIIZIIIarrayBHandler ()
        {
            if (cb_inventorySelect_IIIZIIIarrayB == null)
                cb_inventorySelect_IIIZIIIarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, bool, int, int, int, IntPtr, IntPtr>) n_InventorySelect_IIIZIIIarrayB);
            return cb_inventorySelect_IIIZIIIarrayB;
        }

        /// <summary>
        /// Java-to-managed path for inventorySelect. It unpacks sMask into a managed byte array,
        /// calls the virtual C# method with the same argument order, then writes the bytes back.
        /// </summary>
        static IntPtr n_InventorySelect_IIIZIIIarrayB (IntPtr jnienv, IntPtr native__this, int rounds, int Q, int session, bool invertSelect, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask)
        {
            global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A null Java array yields null here, and the copy-back below is then skipped.
            byte[]? sMask = (byte[]?) JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var __ret = JNIEnv.ToLocalJniHandle (__this.InventorySelect (rounds, Q, session, invertSelect, sBank, sAddress, sMaskBitLength, sMask));
            // Copying back after the call lets the Java caller see any bytes an override changed
            // in sMask.
            if (sMask != null) global::Android.Runtime.JNIEnv.CopyArray (sMask, native_sMask);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='inventorySelect' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='byte[]']]"
        [Register ("inventorySelect", "(IIIZIII[B)Lcom/soltalin/nurapi/NurRespInventory;", "GetInventorySelect_IIIZIIIarrayBHandler")]
        public virtual unsafe global::Com.Soltalin.Nurapi.NurRespInventory InventorySelect (int rounds, int Q, int session, bool invertSelect, int sBank, int sAddress, int sMaskBitLength, byte[]? sMask)
        {
            // The signature (IIIZIII[B) reads as three ints, a boolean, three ints and a byte
            // array, which is why eight JValue slots follow.
            if (id_inventorySelect_IIIZIIIarrayB == IntPtr.Zero)
                id_inventorySelect_IIIZIIIarrayB = JNIEnv.GetMethodID (class_ref, "inventorySelect", "(IIIZIII[B)Lcom/soltalin/nurapi/NurRespInventory;");
            // sMask becomes a Java byte[] local reference. For a 4-byte mask, a 4-element Java
            // array is made, and after the call all 4 bytes are copied back into sMask.
            IntPtr native_sMask = JNIEnv.NewArray (sMask);
            try {
                JValue* __args = stackalloc JValue [8];
                __args [0] = new JValue (rounds);
                __args [1] = new JValue (Q);
                __args [2] = new JValue (session);
                __args [3] = new JValue (invertSelect);
                __args [4] = new JValue (sBank);
                __args [5] = new JValue (sAddress);
                // sMaskBitLength is forwarded as its own int, with no check against the length of
                // sMask in this wrapper.
                __args [6] = new JValue (sMaskBitLength);
                __args [7] = new JValue (native_sMask);
                global::Com.Soltalin.Nurapi.NurRespInventory __rm;
                // Virtual call for the exact bound type, nonvirtual call on ThresholdClass for
                // managed subclasses, as in the other wrappers.
                if (((object) this).GetType () == ThresholdType)
                    __rm = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespInventory> (JNIEnv.CallObjectMethod (Handle, id_inventorySelect_IIIZIIIarrayB, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __rm = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespInventory> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "inventorySelect", "(IIIZIII[B)Lcom/soltalin/nurapi/NurRespInventory;"), __args), JniHandleOwnership.TransferLocalRef);
                return __rm;
            } finally {
                // The copy-back happens before DeleteLocalRef, and the local reference is released
                // only when sMask is non-null.
                if (sMask != null) {
                    JNIEnv.CopyArray (native_sMask, sMask);
                    JNIEnv.DeleteLocalRef (native_sMask);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for inventorySelectByEpc, cached in a static field the same way as the others.
        /// </summary>
        static Delegate GetInventorySelectByEpc_IIIZarrayBIHandler ()
        {
            if (cb_inventorySelectByEpc_IIIZarrayBI == null)
                cb_inventorySelectByEpc_IIIZarrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, bool, IntPtr, int, IntPtr>) n_InventorySelectByEpc_IIIZarrayBI);
            return cb_inventorySelectByEpc_IIIZarrayBI;
        }

        /// <summary>
        /// Java-to-managed path for inventorySelectByEpc. epcBuffer is read in, passed with
        /// epcBufferLen to the virtual method, and its contents are written back to the Java array.
        /// </summary>
        static IntPtr n_InventorySelectByEpc_IIIZarrayBI (IntPtr jnienv, IntPtr native__this, int rounds, int Q, int session, bool invertSelect, IntPtr native_epcBuffer, int epcBufferLen)
        {
            global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[]? epcBuffer = (byte[]?) JNIEnv.GetArray (native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var __ret = JNIEnv.ToLocalJniHandle (__this.InventorySelectByEpc (rounds, Q, session, invertSelect, epcBuffer, epcBufferLen));
            if (epcBuffer != null) global::Android.Runtime.JNIEnv.CopyArray (epcBuffer, native_epcBuffer);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='inventorySelectByEpc' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean'] and parameter[5][@type='byte[]'] and parameter[6][@type='int']]"
        [Register ("inventorySelectByEpc", "(IIIZ[BI)Lcom/soltalin/nurapi/NurRespInventory;", "GetInventorySelectByEpc_IIIZarrayBIHandler")]
        public virtual unsafe global::Com.Soltalin.Nurapi.NurRespInventory InventorySelectByEpc (int rounds, int Q, int session, bool invertSelect, byte[]? epcBuffer, int epcBufferLen)
        {
            // The signature (IIIZ[BI) reads as three ints, a boolean, a byte array and an int,
            // matching the six slots below.
            if (id_inventorySelectByEpc_IIIZarrayBI == IntPtr.Zero)
                id_inventorySelectByEpc_IIIZarrayBI = JNIEnv.GetMethodID (class_ref, "inventorySelectByEpc", "(IIIZ[BI)Lcom/soltalin/nurapi/NurRespInventory;");
            // Converted before the try so the finally block can copy back and free it on every
            // path.
            IntPtr native_epcBuffer = JNIEnv.NewArray (epcBuffer);
            try {
                JValue* __args = stackalloc JValue [6];
                __args [0] = new JValue (rounds);
                __args [1] = new JValue (Q);
                __args [2] = new JValue (session);
                __args [3] = new JValue (invertSelect);
                __args [4] = new JValue (native_epcBuffer);
                // epcBufferLen travels apart from the array. A 12-byte buffer with epcBufferLen 12
                // reaches Java as a 12-element array and the int 12.
                __args [5] = new JValue (epcBufferLen);
                global::Com.Soltalin.Nurapi.NurRespInventory __rm;
                if (((object) this).GetType () == ThresholdType)
                    __rm = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespInventory> (JNIEnv.CallObjectMethod (Handle, id_inventorySelectByEpc_IIIZarrayBI, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __rm = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespInventory> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "inventorySelectByEpc", "(IIIZ[BI)Lcom/soltalin/nurapi/NurRespInventory;"), __args), JniHandleOwnership.TransferLocalRef);
                return __rm;
            } finally {
                // Copy back into epcBuffer first, then release the Java array's local reference.
                if (epcBuffer != null) {
                    JNIEnv.CopyArray (native_epcBuffer, epcBuffer);
                    JNIEnv.DeleteLocalRef (native_epcBuffer);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for isAntennaEnabled. The Func returns bool because the Java method returns a
        /// boolean primitive, so no handle conversion is involved.
        /// </summary>
        static Delegate GetIsAntennaEnabled_IHandler ()
        {
            if (cb_isAntennaEnabled_I == null)
                cb_isAntennaEnabled_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsAntennaEnabled_I);
            return cb_isAntennaEnabled_I;
        }

        /// <summary>
        /// Maps the Java this to its managed object and returns the override's result directly.
        /// With only an int argument, nothing needs converting or copying back.
        /// </summary>
        static bool n_IsAntennaEnabled_I (IntPtr jnienv, IntPtr native__this, int antennaId)
        {
            global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.IsAntennaEnabled (antennaId);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='isAntennaEnabled' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("isAntennaEnabled", "(I)Z", "GetIsAntennaEnabled_IHandler")]
        public virtual unsafe bool IsAntennaEnabled (int antennaId)
        {
            // The signature (I)Z takes one int and returns a boolean.
            if (id_isAntennaEnabled_I == IntPtr.Zero)
                id_isAntennaEnabled_I = JNIEnv.GetMethodID (class_ref, "isAntennaEnabled", "(I)Z");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (antennaId);
                // The result is a primitive, so the JNI return value goes straight back without
                // wrapping and there is nothing to release afterwards.
                if (((object) this).GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod (Handle, id_isAntennaEnabled_I, __args);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAntennaEnabled", "(I)Z"), __args);
            } finally {
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for isPhysicalAntennaEnabled, built once and cached.
        /// </summary>
        static Delegate GetIsPhysicalAntennaEnabled_Ljava_lang_String_Handler ()
        {
            if (cb_isPhysicalAntennaEnabled_Ljava_lang_String_ == null)
                cb_isPhysicalAntennaEnabled_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsPhysicalAntennaEnabled_Ljava_lang_String_);
            return cb_isPhysicalAntennaEnabled_Ljava_lang_String_;
        }

        static bool n_IsPhysicalAntennaEnabled_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_physicalAntenna)
        {
            global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Converts the Java string to a managed string while DoNotTransfer leaves the caller's
            // reference alone. Strings are immutable, so unlike the array handlers nothing is
            // written back.
            string? physicalAntenna = JNIEnv.GetString (native_physicalAntenna, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.IsPhysicalAntennaEnabled (physicalAntenna);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='isPhysicalAntennaEnabled' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("isPhysicalAntennaEnabled", "(Ljava/lang/String;)Z", "GetIsPhysicalAntennaEnabled_Ljava_lang_String_Handler")]
        public virtual unsafe bool IsPhysicalAntennaEnabled (string? physicalAntenna)
        {
            // The signature takes one java.lang.String and returns a boolean.
            if (id_isPhysicalAntennaEnabled_Ljava_lang_String_ == IntPtr.Zero)
                id_isPhysicalAntennaEnabled_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isPhysicalAntennaEnabled", "(Ljava/lang/String;)Z");
            // NewString creates a Java string local reference from physicalAntenna before the try,
            // so the finally block can release it.
            IntPtr native_physicalAntenna = JNIEnv.NewString (physicalAntenna);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_physicalAntenna);
                bool __rm;
                if (((object) this).GetType () == ThresholdType)
                    __rm = JNIEnv.CallBooleanMethod (Handle, id_isPhysicalAntennaEnabled_Ljava_lang_String_, __args);
                else
                    __rm = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPhysicalAntennaEnabled", "(Ljava/lang/String;)Z"), __args);
                return __rm;
            } finally {
                // The string reference is released on every path, including when the Java call
                // throws. Unlike the arrays, there is no content to copy back.
                JNIEnv.DeleteLocalRef (native_physicalAntenna);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for killTag. It uses Action rather than Func because the Java method returns
        /// void.
        /// </summary>
        static Delegate GetKillTag_IIIIarrayBHandler ()
        {
            if (cb_killTag_IIIIarrayB == null)
                cb_killTag_IIIIarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, IntPtr>) n_KillTag_IIIIarrayB);
            return cb_killTag_IIIIarrayB;
        }

        /// <summary>
        /// Java-to-managed path for killTag: converts sMask, calls the virtual KillTag and copies
        /// the bytes back. No value is returned to Java.
        /// </summary>
        static void n_KillTag_IIIIarrayB (IntPtr jnienv, IntPtr native__this, int passwd, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask)
        {
            global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[]? sMask = (byte[]?) JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.KillTag (passwd, sBank, sAddress, sMaskBitLength, sMask);
            if (sMask != null) global::Android.Runtime.JNIEnv.CopyArray (sMask, native_sMask);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='killTag' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='byte[]']]"
        [Register ("killTag", "(IIII[B)V", "GetKillTag_IIIIarrayBHandler")]
        public virtual unsafe void KillTag (int passwd, int sBank, int sAddress, int sMaskBitLength, byte[]? sMask)
        {
            // The signature (IIII[B)V takes four ints and a byte array and returns nothing.
            if (id_killTag_IIIIarrayB == IntPtr.Zero)
                id_killTag_IIIIarrayB = JNIEnv.GetMethodID (class_ref, "killTag", "(IIII[B)V");
            // The Java byte array is made before the try so it can be freed in finally even if the
            // call throws.
            IntPtr native_sMask = JNIEnv.NewArray (sMask);
            try {
                JValue* __args = stackalloc JValue [5];
                __args [0] = new JValue (passwd);
                __args [1] = new JValue (sBank);
                __args [2] = new JValue (sAddress);
                __args [3] = new JValue (sMaskBitLength);
                __args [4] = new JValue (native_sMask);
                // The call is void, so there is no result to wrap; the choice between virtual and
                // nonvirtual dispatch is the same as elsewhere.
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_killTag_IIIIarrayB, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "killTag", "(IIII[B)V"), __args);
            } finally {
                // Bytes are copied back into sMask before the reference is deleted, and only for a
                // non-null sMask.
                if (sMask != null) {
                    JNIEnv.CopyArray (native_sMask, sMask);
                    JNIEnv.DeleteLocalRef (native_sMask);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for killTagByEpc, stored once in its static field.
        /// </summary>
        static Delegate GetKillTagByEpc_IarrayBIHandler ()
        {
            if (cb_killTagByEpc_IarrayBI == null)
                cb_killTagByEpc_IarrayBI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, int>) n_KillTagByEpc_IarrayBI);
            return cb_killTagByEpc_IarrayBI;
        }

        /// <summary>
        /// Java-to-managed path for killTagByEpc. It reads the buffer in, calls the virtual method
        /// with passwd and epcBufferLength, and writes the buffer back.
        /// </summary>
        static void n_KillTagByEpc_IarrayBI (IntPtr jnienv, IntPtr native__this, int passwd, IntPtr native_epcBuffer, int epcBufferLength)
        {
            global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[]? epcBuffer = (byte[]?) JNIEnv.GetArray (native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.KillTagByEpc (passwd, epcBuffer, epcBufferLength);
            if (epcBuffer != null) global::Android.Runtime.JNIEnv.CopyArray (epcBuffer, native_epcBuffer);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='killTagByEpc' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
        [Register ("killTagByEpc", "(I[BI)V", "GetKillTagByEpc_IarrayBIHandler")]
        public virtual unsafe void KillTagByEpc (int passwd, byte[]? epcBuffer, int epcBufferLength)
        {
            // The signature (I[BI)V takes an int, a byte array and an int, and returns nothing.
            if (id_killTagByEpc_IarrayBI == IntPtr.Zero)
                id_killTagByEpc_IarrayBI = JNIEnv.GetMethodID (class_ref, "killTagByEpc", "(I[BI)V");
            // Created ahead of the try so cleanup in finally always has the handle.
            IntPtr native_epcBuffer = JNIEnv.NewArray (epcBuffer);
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (passwd);
                __args [1] = new JValue (native_epcBuffer);
                __args [2] = new JValue (epcBufferLength);
                // Void result; the dispatch rule matches the other wrappers.
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_killTagByEpc_IarrayBI, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "killTagByEpc", "(I[BI)V"), __args);
            } finally {
                // Copy back, then free, with both steps skipped when epcBuffer is null.
                if (epcBuffer != null) {
                    JNIEnv.CopyArray (native_epcBuffer, epcBuffer);
                    JNIEnv.DeleteLocalRef (native_epcBuffer);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for loadSetupFile, created lazily and cached.
        /// </summary>
        static Delegate GetLoadSetupFile_Ljava_lang_String_Handler ()
        {
            if (cb_loadSetupFile_Ljava_lang_String_ == null)
                cb_loadSetupFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LoadSetupFile_Ljava_lang_String_);
            return cb_loadSetupFile_Ljava_lang_String_;
        }

        static void n_LoadSetupFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fileName)
        {
            global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Only a string argument, so nothing is written back to Java after the call.
            string? fileName = JNIEnv.GetString (native_fileName, JniHandleOwnership.DoNotTransfer);
            __this.LoadSetupFile (fileName);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='loadSetupFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("loadSetupFile", "(Ljava/lang/String;)V", "GetLoadSetupFile_Ljava_lang_String_Handler")]
        public virtual unsafe void LoadSetupFile (string? fileName)
        {
            // The signature takes a java.lang.String and returns void.
            if (id_loadSetupFile_Ljava_lang_String_ == IntPtr.Zero)
                id_loadSetupFile_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "loadSetupFile", "(Ljava/lang/String;)V");
            // fileName is handed to Java as given, with no path handling in this wrapper.
            IntPtr native_fileName = JNIEnv.NewString (fileName);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_fileName);
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_loadSetupFile_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadSetupFile", "(Ljava/lang/String;)V"), __args);
            } finally {
                // Frees the string reference whether or not loadSetupFile threw.
                JNIEnv.DeleteLocalRef (native_fileName);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='makeVersion' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register ("makeVersion", "(III)I", "")]
        public unsafe static int MakeVersion (int maj, int min, int bld)
        {
            // A static method ID comes from GetStaticMethodID. MakeVersion has an empty connector,
            // no handler and no subclass dispatch because a static method can't be overridden.
            if (id_makeVersion_III == IntPtr.Zero)
                id_makeVersion_III = JNIEnv.GetStaticMethodID (class_ref, "makeVersion", "(III)I");
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (maj);
                __args [1] = new JValue (min);
                __args [2] = new JValue (bld);
                var __rm = JNIEnv.CallStaticIntMethod (class_ref, id_makeVersion_III, __args);
                return __rm;
            } finally {
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for moduleBoot, cached like the others.
        /// </summary>
        static Delegate GetModuleBoot_ZHandler ()
        {
            if (cb_moduleBoot_Z == null)
                cb_moduleBoot_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_ModuleBoot_Z);
            return cb_moduleBoot_Z;
        }

        /// <summary>
        /// Passes restartOnly straight to the virtual ModuleBoot; a bool needs no conversion.
        /// </summary>
        static void n_ModuleBoot_Z (IntPtr jnienv, IntPtr native__this, bool restartOnly)
        {
            global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ModuleBoot (restartOnly);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='moduleBoot' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("moduleBoot", "(Z)V", "GetModuleBoot_ZHandler")]
        public virtual unsafe void ModuleBoot (bool restartOnly)
        {
            // The signature (Z)V takes one boolean and returns nothing.
            if (id_moduleBoot_Z == IntPtr.Zero)
                id_moduleBoot_Z = JNIEnv.GetMethodID (class_ref, "moduleBoot", "(Z)V");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (restartOnly);
                // Virtual call for the exact bound type, nonvirtual call on ThresholdClass for a
                // managed subclass, so an override calling its base reaches Java.
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_moduleBoot_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "moduleBoot", "(Z)V"), __args);
            } finally {
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for moduleRestart. With no parameters, the delegate takes only JNIEnv and this.
        /// </summary>
        static Delegate GetModuleRestartHandler ()
        {
            if (cb_moduleRestart == null)
                cb_moduleRestart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ModuleRestart);
            return cb_moduleRestart;
        }

        static void n_ModuleRestart (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Forwards to the virtual ModuleRestart so an override in a managed subclass runs when
            // Java calls it.
            __this.ModuleRestart ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='moduleRestart' and count(parameter)=0]"
        [Register ("moduleRestart", "()V", "GetModuleRestartHandler")]
        public virtual unsafe void ModuleRestart ()
        {
            // The signature ()V has no parameters and a void result.
            if (id_moduleRestart == IntPtr.Zero)
                id_moduleRestart = JNIEnv.GetMethodID (class_ref, "moduleRestart", "()V");
            try {
                // With no arguments, the call overloads that take no argument array are used, so
                // nothing is stack-allocated.
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_moduleRestart);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "moduleRestart", "()V"));
            } finally {
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for monza4QtRead. The Func returns IntPtr because the Java method returns an
        /// object.
        /// </summary>
        static Delegate GetMonza4QtRead_IIIIarrayBHandler ()
        {
            if (cb_monza4QtRead_IIIIarrayB == null)
                cb_monza4QtRead_IIIIarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, IntPtr, IntPtr>) n_Monza4QtRead_IIIIarrayB);
            return cb_monza4QtRead_IIIIarrayB;
        }

        /// <summary>
        /// Java-to-managed path for monza4QtRead, shaped like the inventorySelect callback: sMask
        /// is copied in, the virtual method is called, its result becomes a local reference, and
        /// sMask is copied back to Java.
        /// </summary>
        static IntPtr n_Monza4QtRead_IIIIarrayB (IntPtr jnienv, IntPtr native__this, int passwd, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask)
        {
            global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[]? sMask = (byte[]?) JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // ToLocalJniHandle gives Java a new local reference to the managed result's Java
            // object.
            var __ret = JNIEnv.ToLocalJniHandle (__this.Monza4QtRead (passwd, sBank, sAddress, sMaskBitLength, sMask));
            // Runs only when sMask was non-null, writing any bytes changed by an override back
            // into the caller's Java array.
            if (sMask != null) global::Android.Runtime.JNIEnv.CopyArray (sMask, native_sMask);
            return __ret;
        }
#pragma warning restore 0169
    }
}
