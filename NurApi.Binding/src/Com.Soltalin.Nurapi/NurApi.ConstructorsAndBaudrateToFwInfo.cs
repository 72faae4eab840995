/*
 * Binds the Java NurApi class to C# through JNI. Each property or constructor looks up a Java
 * field or method ID on first use, keeps it in a field that stays IntPtr.Zero until then, and
 * calls into the Java object behind Handle. For each Java method a managed subclass may override,
 * a static Get…Handler method builds a delegate around an n_… method once, and the
 * RegisterAttribute on the property names that handler so the runtime can route Java calls back to
 * the managed override. Accessors call Java virtually when the instance is exactly NurApi and
 * nonvirtually on the Java class otherwise, so an override that calls its base does not loop back
 * into itself. Object results arrive as local references handed to wrappers with TransferLocalRef,
 * while references the code creates for arguments are freed in finally blocks.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;

namespace Com.Soltalin.Nurapi
{
    public partial class NurApi : global::Java.Lang.Object
    {
        /// <summary>
        /// Reads and writes the Java field mListener directly through JNI field access rather than
        /// through a getter or setter method, so no Java code runs and no override can intercept
        /// the access.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("mListener")]
        public INurApiListener MListener
        {
            get
            {
                // The field ID is looked up once and kept, with IntPtr.Zero meaning not yet
                // resolved. The type signature must match the Java field's declared type exactly,
                // or the lookup fails.
                if (mListener_jfieldId == IntPtr.Zero)
                    mListener_jfieldId = JNIEnv.GetFieldID(class_ref, "mListener", "Lcom/soltalin/nurapi/NurApiListener;");
                // GetObjectField returns a new local reference. TransferLocalRef lets the returned
                // wrapper take ownership and release it, so the getter leaves no reference behind.
                IntPtr __ret = JNIEnv.GetObjectField(Handle, mListener_jfieldId);
                return global::Java.Lang.Object.GetObject<INurApiListener>(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // The setter shares the cached field ID with the getter, so whichever runs first
                // resolves it.
                if (mListener_jfieldId == IntPtr.Zero)
                    mListener_jfieldId = JNIEnv.GetFieldID(class_ref, "mListener", "Lcom/soltalin/nurapi/NurApiListener;");
                // ToLocalJniHandle gives a local reference to the value's Java object. Once
                // SetField stores it, the Java field holds the object by itself, so this reference
                // can be dropped.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetField(Handle, mListener_jfieldId, native_value);
                }
                finally
                {
                    // Deleting in finally keeps the local reference from leaking when SetField
                    // throws. Local references are limited per native frame, so repeated leaks
                    // would add up.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
        
        /// <summary>
        /// Reads and writes the Java int field mLogLevel directly, the same way as MListener. "I"
        /// is the JNI signature for int, and ints pass by value, so no reference needs freeing.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("mLogLevel")]
        protected int MLogLevel
        {
            get
            {
                if (mLogLevel_jfieldId == IntPtr.Zero)
                    mLogLevel_jfieldId = JNIEnv.GetFieldID(class_ref, "mLogLevel", "I");
                // GetIntField reads the value straight from the Java object and returns no
                // reference, so nothing needs releasing.
                return JNIEnv.GetIntField(Handle, mLogLevel_jfieldId);
            }
            set
            {
                if (mLogLevel_jfieldId == IntPtr.Zero)
                    mLogLevel_jfieldId = JNIEnv.GetFieldID(class_ref, "mLogLevel", "I");
                JNIEnv.SetField(Handle, mLogLevel_jfieldId, value);
            }
        }

        /// <summary>
        /// FindClass resolves the Java class on first use and keeps the handle in
        /// java_class_handle, which is passed by ref so later reads reuse it. Every method and
        /// field ID lookup in this class goes through this value.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/soltalin/nurapi/NurApi", ref java_class_handle); }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType mark the line between this binding and managed
        /// subclasses. The accessors compare GetType() with ThresholdType to choose between virtual
        /// and nonvirtual Java calls, and use ThresholdClass as the class whose implementation a
        /// nonvirtual call runs.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(NurApi); }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap a Java object that already exists. The
        /// transfer argument says whether the wrapper takes over the given reference.
        /// </summary>
        protected NurApi(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Starting the base with a zero handle and DoNotTransfer leaves no Java object bound, so
        /// the body decides how to create one.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public unsafe NurApi() :
            base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already set here means a Java object is bound. Returning early avoids
            // creating a second Java object for the same wrapper.
            if (Handle != IntPtr.Zero)
                return;

            // For a managed subclass, the Java object is built from the Java class that matches
            // GetType(), so overridden methods route back to the subclass. Using the NurApi
            // constructor ID here would build a plain NurApi instead.
            if (GetType() != typeof(NurApi))
            {
                SetHandle(
                    JNIEnv.StartCreateInstance(GetType(), "()V"),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V");
                return;
            }

            // Creation is split in two steps. StartCreateInstance allocates the object and
            // SetHandle binds it to this wrapper before FinishCreateInstance runs the Java
            // constructor, so calls the constructor makes back into managed code find this
            // instance.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            SetHandle(
                JNIEnv.StartCreateInstance(class_ref, id_ctor),
                JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
        }

        /// <summary>
        /// Uses the same two creation paths as the parameterless constructor, with the transport as
        /// the single Java argument.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute(".ctor", "(Lcom/soltalin/nurapi/NurApiTransport;)V", "")]
        public unsafe NurApi(INurApiTransport tr) :
            base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // The argument array lives on the stack for this call only. new JValue(tr) carries the
            // handle of the transport's Java object, and the same array is passed to both the
            // start and finish steps of whichever branch runs.
            JValue* __args = stackalloc JValue[1];
            __args [0] = new JValue (tr);
            if (GetType () != typeof (NurApi)) {
                SetHandle (
                    JNIEnv.StartCreateInstance(GetType(), "(Lcom/soltalin/nurapi/NurApiTransport;)V", __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Lcom/soltalin/nurapi/NurApiTransport;)V", __args);
                return;
            }

            // NurApi has two Java constructors, so this ID is keyed by its full signature and
            // cached in its own field, separate from id_ctor.
            if (id_ctor_Lcom_soltalin_nurapi_NurApiTransport_ == IntPtr.Zero)
                id_ctor_Lcom_soltalin_nurapi_NurApiTransport_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lcom/soltalin/nurapi/NurApiTransport;)V");
            SetHandle (
                JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_soltalin_nurapi_NurApiTransport_, __args),
                JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lcom_soltalin_nurapi_NurApiTransport_, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Builds the JNI callback for getBaudrate once and caches it in cb_getBaudrate. The
        /// RegisterAttribute on Baudrate names this method, so the runtime can find it when a
        /// managed subclass overrides the property.
        /// </summary>
        static Delegate GetGetBaudrateHandler()
        {
            // CreateDelegate wraps n_GetBaudrate so that an exception thrown in managed code is
            // handled before control returns to Java.
            if (cb_getBaudrate == null)
                cb_getBaudrate = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>) n_GetBaudrate);
            return cb_getBaudrate;
        }

        /// <summary>
        /// Runs when Java calls getBaudrate on an object whose managed subclass overrides Baudrate.
        /// DoNotTransfer is used because the reference to this belongs to the Java caller, and the
        /// property read is virtual, so the override runs.
        /// </summary>
        static int n_GetBaudrate (IntPtr jnienv, IntPtr native__this)
        {
            NurApi __this = global::Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Baudrate;
        }
#pragma warning restore 0169

        /// <summary>
        /// Read-only int property backed by the Java getBaudrate method.
        /// </summary>
        public virtual int Baudrate
        {
            [global::Android.Runtime.RegisterAttribute("getBaudrate", "()I", "GetGetBaudrateHandler")]
            get {
                if (id_getBaudrate == IntPtr.Zero)
                    id_getBaudrate = JNIEnv.GetMethodID (class_ref, "getBaudrate", "()I");
                // An instance that is exactly NurApi gets a plain virtual call. For a subclass,
                // Java's getBaudrate is a native method that calls n_GetBaudrate, so a virtual
                // call made from base.Baudrate would land back in the override and recurse. The
                // nonvirtual call runs NurApi's own Java code instead, and in that branch the
                // method ID is looked up on every call rather than cached.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getBaudrate);
                else
                    return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBaudrate", "()I"));
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for Java calls to getBroadcastAddress on an overriding subclass, created once
        /// and cached like the other handlers.
        /// </summary>
        static Delegate GetGetBroadcastAddressHandler()
        {
            if (cb_getBroadcastAddress == null)
                cb_getBroadcastAddress = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetBroadcastAddress);
            return cb_getBroadcastAddress;
        }

        /// <summary>
        /// The managed string is turned into a new Java string, and its local reference is returned
        /// to the Java caller as the method's result.
        /// </summary>
        static IntPtr n_GetBroadcastAddress (IntPtr jnienv, IntPtr native__this)
        {
            NurApi __this = global::Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.BroadcastAddress);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        static Delegate GetSetBroadcastAddress_Ljava_lang_String_Handler()
        {
            if (cb_setBroadcastAddress_Ljava_lang_String_ == null)
                cb_setBroadcastAddress_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_SetBroadcastAddress_Ljava_lang_String_);
            return cb_setBroadcastAddress_Ljava_lang_String_;
        }

        /// <summary>
        /// The incoming Java string is read with DoNotTransfer because the reference belongs to the
        /// caller. The value then goes through the virtual setter, so an override receives it.
        /// </summary>
        static void n_SetBroadcastAddress_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_broadcastAddress)
        {
            NurApi __this = global::Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string broadcastAddress = JNIEnv.GetString (native_broadcastAddress, JniHandleOwnership.DoNotTransfer);
            __this.BroadcastAddress = broadcastAddress;
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads and writes the broadcast address through the Java getBroadcastAddress and
        /// setBroadcastAddress methods.
        /// </summary>
        public virtual unsafe string BroadcastAddress
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getBroadcastAddress' and count(parameter)=0]"
            [global::Android.Runtime.RegisterAttribute("getBroadcastAddress", "()Ljava/lang/String;", "GetGetBroadcastAddressHandler")]
            get {
                if (id_getBroadcastAddress == IntPtr.Zero)
                    id_getBroadcastAddress = JNIEnv.GetMethodID (class_ref, "getBroadcastAddress", "()Ljava/lang/String;");
                // TransferLocalRef hands the returned local reference to GetString, which converts
                // it to a managed string and releases it.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getBroadcastAddress), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBroadcastAddress", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.RegisterAttribute("setBroadcastAddress", "(Ljava/lang/String;)V", "GetSetBroadcastAddress_Ljava_lang_String_Handler")]
            set {
                if (id_setBroadcastAddress_Ljava_lang_String_ == IntPtr.Zero)
                    id_setBroadcastAddress_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setBroadcastAddress", "(Ljava/lang/String;)V");
                // The setter creates a Java string for the value. Object arguments elsewhere reuse
                // an existing wrapper handle, but this local reference belongs to this method and
                // must be deleted afterwards.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    // Makes the same virtual or nonvirtual choice as the getter, so a subclass
                    // calling base.BroadcastAddress reaches NurApi's Java setter without
                    // recursion.
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setBroadcastAddress_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBroadcastAddress", "(Ljava/lang/String;)V"), __args);
                } finally {
                    // Runs even when the Java call throws, so the local reference for the string
                    // never leaks.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for getCustomHopTable, built once and cached.
        /// </summary>
        static Delegate GetGetCustomHopTableHandler()
        {
            if (cb_getCustomHopTable == null)
                cb_getCustomHopTable = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetCustomHopTable);
            return cb_getCustomHopTable;
        }

        /// <summary>
        /// ToLocalJniHandle gives the Java caller a local reference to the hop table object
        /// returned by the managed property.
        /// </summary>
        static IntPtr n_GetCustomHopTable (IntPtr jnienv, IntPtr native__this)
        {
            NurApi __this = global::Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.CustomHopTable);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        static Delegate GetSetCustomHopTable_Lcom_soltalin_nurapi_NurCustomHopTable_Handler()
        {
            if (cb_setCustomHopTable_Lcom_soltalin_nurapi_NurCustomHopTable_ == null)
                cb_setCustomHopTable_Lcom_soltalin_nurapi_NurCustomHopTable_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_SetCustomHopTable_Lcom_soltalin_nurapi_NurCustomHopTable_);
            return cb_setCustomHopTable_Lcom_soltalin_nurapi_NurCustomHopTable_;
        }

        /// <summary>
        /// Both incoming references are borrowed from the Java caller, so neither wrapper takes
        /// ownership before the table is passed to the virtual setter.
        /// </summary>
        static void n_SetCustomHopTable_Lcom_soltalin_nurapi_NurCustomHopTable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cht)
        {
            NurApi __this = global::Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            NurCustomHopTable cht = global::Java.Lang.Object.GetObject<NurCustomHopTable> (native_cht, JniHandleOwnership.DoNotTransfer);
            __this.CustomHopTable = cht;
        }
#pragma warning restore 0169

        /// <summary>
        /// Passes the hop table as a Java object in both directions. Getter results are wrapped
        /// with TransferLocalRef, so the wrapper owns the returned reference.
        /// </summary>
        public virtual unsafe NurCustomHopTable CustomHopTable
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getCustomHopTable' and count(parameter)=0]"
            [global::Android.Runtime.RegisterAttribute("getCustomHopTable", "()Lcom/soltalin/nurapi/NurCustomHopTable;", "GetGetCustomHopTableHandler")]
            get {
                if (id_getCustomHopTable == IntPtr.Zero)
                    id_getCustomHopTable = JNIEnv.GetMethodID (class_ref, "getCustomHopTable", "()Lcom/soltalin/nurapi/NurCustomHopTable;");
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<NurCustomHopTable> (JNIEnv.CallObjectMethod  (Handle, id_getCustomHopTable), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<NurCustomHopTable> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCustomHopTable", "()Lcom/soltalin/nurapi/NurCustomHopTable;")), JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setCustomHopTable' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurCustomHopTable']]"
            [global::Android.Runtime.RegisterAttribute("setCustomHopTable", "(Lcom/soltalin/nurapi/NurCustomHopTable;)V", "GetSetCustomHopTable_Lcom_soltalin_nurapi_NurCustomHopTable_Handler")]
            set {
                if (id_setCustomHopTable_Lcom_soltalin_nurapi_NurCustomHopTable_ == IntPtr.Zero)
                    id_setCustomHopTable_Lcom_soltalin_nurapi_NurCustomHopTable_ = JNIEnv.GetMethodID (class_ref, "setCustomHopTable", "(Lcom/soltalin/nurapi/NurCustomHopTable;)V");
                // new JValue(value) uses the existing wrapper's handle, so no local reference is
                // created and nothing needs freeing afterwards, unlike the string setter.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setCustomHopTable_Lcom_soltalin_nurapi_NurCustomHopTable_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCustomHopTable", "(Lcom/soltalin/nurapi/NurCustomHopTable;)V"), __args);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Applies the same handler scheme to the extended hop table getter.
        /// </summary>
        static Delegate GetGetCustomHopTableExHandler()
        {
            if (cb_getCustomHopTableEx == null)
                cb_getCustomHopTableEx = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetCustomHopTableEx);
            return cb_getCustomHopTableEx;
        }

        static IntPtr n_GetCustomHopTableEx (IntPtr jnienv, IntPtr native__this)
        {
            NurApi __this = global::Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.CustomHopTableEx);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        static Delegate GetSetCustomHopTableEx_Lcom_soltalin_nurapi_NurCustomHopTableEx_Handler()
        {
            if (cb_setCustomHopTableEx_Lcom_soltalin_nurapi_NurCustomHopTableEx_ == null)
                cb_setCustomHopTableEx_Lcom_soltalin_nurapi_NurCustomHopTableEx_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_SetCustomHopTableEx_Lcom_soltalin_nurapi_NurCustomHopTableEx_);
            return cb_setCustomHopTableEx_Lcom_soltalin_nurapi_NurCustomHopTableEx_;
        }

        /// <summary>
        /// Works like the plain hop table setter callback: references are borrowed with
        /// DoNotTransfer and the table is passed to the virtual setter.
        /// </summary>
        static void n_SetCustomHopTableEx_Lcom_soltalin_nurapi_NurCustomHopTableEx_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hte)
        {
            NurApi __this = global::Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            NurCustomHopTableEx hte = global::Java.Lang.Object.GetObject<NurCustomHopTableEx> (native_hte, JniHandleOwnership.DoNotTransfer);
            __this.CustomHopTableEx = hte;
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads and writes the extended hop table through getCustomHopTableEx and
        /// setCustomHopTableEx, following the CustomHopTable pattern with its own cached method
        /// IDs.
        /// </summary>
        public virtual unsafe NurCustomHopTableEx CustomHopTableEx
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getCustomHopTableEx' and count(parameter)=0]"
            [global::Android.Runtime.RegisterAttribute("getCustomHopTableEx", "()Lcom/soltalin/nurapi/NurCustomHopTableEx;", "GetGetCustomHopTableExHandler")]
            get {
                if (id_getCustomHopTableEx == IntPtr.Zero)
                    id_getCustomHopTableEx = JNIEnv.GetMethodID (class_ref, "getCustomHopTableEx", "()Lcom/soltalin/nurapi/NurCustomHopTableEx;");
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<NurCustomHopTableEx> (JNIEnv.CallObjectMethod  (Handle, id_getCustomHopTableEx), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<NurCustomHopTableEx> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCustomHopTableEx", "()Lcom/soltalin/nurapi/NurCustomHopTableEx;")), JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setCustomHopTableEx' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurCustomHopTableEx']]"
            [global::Android.Runtime.RegisterAttribute("setCustomHopTableEx", "(Lcom/soltalin/nurapi/NurCustomHopTableEx;)V", "GetSetCustomHopTableEx_Lcom_soltalin_nurapi_NurCustomHopTableEx_Handler")]
            set {
                if (id_setCustomHopTableEx_Lcom_soltalin_nurapi_NurCustomHopTableEx_ == IntPtr.Zero)
                    id_setCustomHopTableEx_Lcom_soltalin_nurapi_NurCustomHopTableEx_ = JNIEnv.GetMethodID (class_ref, "setCustomHopTableEx", "(Lcom/soltalin/nurapi/NurCustomHopTableEx;)V");
                // As with CustomHopTable, the argument reuses the wrapper's handle, so no cleanup
                // step follows the call.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setCustomHopTableEx_Lcom_soltalin_nurapi_NurCustomHopTableEx_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCustomHopTableEx", "(Lcom/soltalin/nurapi/NurCustomHopTableEx;)V"), __args);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for getCustomReselect, built once and cached.
        /// </summary>
        static Delegate GetGetCustomReselectHandler()
        {
            if (cb_getCustomReselect == null)
                cb_getCustomReselect = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>) n_GetCustomReselect);
            return cb_getCustomReselect;
        }

        /// <summary>
        /// The managed bool from the possibly overridden property is returned to Java as the
        /// method's boolean result.
        /// </summary>
        static bool n_GetCustomReselect (IntPtr jnienv, IntPtr native__this)
        {
            NurApi __this = global::Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CustomReselect;
        }
#pragma warning restore 0169

        /// <summary>
        /// Read-only boolean backed by getCustomReselect. "()Z" is the JNI signature for a method
        /// that takes nothing and returns boolean.
        /// </summary>
        public virtual bool CustomReselect
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getCustomReselect' and count(parameter)=0]"
            [global::Android.Runtime.RegisterAttribute("getCustomReselect", "()Z", "GetGetCustomReselectHandler")]
            get {
                if (id_getCustomReselect == IntPtr.Zero)
                    id_getCustomReselect = JNIEnv.GetMethodID (class_ref, "getCustomReselect", "()Z");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_getCustomReselect);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCustomReselect", "()Z"));
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for getDeviceCaps, built once and cached.
        /// </summary>
        static Delegate GetGetDeviceCapsHandler()
        {
            if (cb_getDeviceCaps == null)
                cb_getDeviceCaps = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetDeviceCaps);
            return cb_getDeviceCaps;
        }

        static IntPtr n_GetDeviceCaps (IntPtr jnienv, IntPtr native__this)
        {
            NurApi __this = global::Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.DeviceCaps);
        }
#pragma warning restore 0169

        /// <summary>
        /// Read-only property. Each read calls the Java getDeviceCaps method and wraps the object
        /// it returns.
        /// </summary>
        public virtual NurRespDevCaps DeviceCaps
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getDeviceCaps' and count(parameter)=0]"
            [global::Android.Runtime.RegisterAttribute("getDeviceCaps", "()Lcom/soltalin/nurapi/NurRespDevCaps;", "GetGetDeviceCapsHandler")]
            get {
                if (id_getDeviceCaps == IntPtr.Zero)
                    id_getDeviceCaps = JNIEnv.GetMethodID (class_ref, "getDeviceCaps", "()Lcom/soltalin/nurapi/NurRespDevCaps;");
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<NurRespDevCaps> (JNIEnv.CallObjectMethod  (Handle, id_getDeviceCaps), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<NurRespDevCaps> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDeviceCaps", "()Lcom/soltalin/nurapi/NurRespDevCaps;")), JniHandleOwnership.TransferLocalRef);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// The EthConfig handlers follow the same get and set pattern as the hop tables.
        /// </summary>
        static Delegate GetGetEthConfigHandler()
        {
            if (cb_getEthConfig == null)
                cb_getEthConfig = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetEthConfig);
            return cb_getEthConfig;
        }

        static IntPtr n_GetEthConfig(IntPtr jnienv, IntPtr native__this)
        {
            NurApi __this = global::Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.EthConfig);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        static Delegate GetSetEthConfig_Lcom_soltalin_nurapi_NurEthConfig_Handler()
        {
            if (cb_setEthConfig_Lcom_soltalin_nurapi_NurEthConfig_ == null)
                cb_setEthConfig_Lcom_soltalin_nurapi_NurEthConfig_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetEthConfig_Lcom_soltalin_nurapi_NurEthConfig_);
            return cb_setEthConfig_Lcom_soltalin_nurapi_NurEthConfig_;
        }

        /// <summary>
        /// The incoming config, held in ghopTable, is a borrowed reference that is passed on to the
        /// virtual setter.
        /// </summary>
        static void n_SetEthConfig_Lcom_soltalin_nurapi_NurEthConfig_(IntPtr jnienv, IntPtr native__this, IntPtr native_ethConfig)
        {
            NurApi __this = global::Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            NurEthConfig ghopTable = global::Java.Lang.Object.GetObject<NurEthConfig>(native_ethConfig, JniHandleOwnership.DoNotTransfer);
            __this.EthConfig = ghopTable;
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads and writes network configuration as a Java object through getEthConfig and
        /// setEthConfig.
        /// </summary>
        public virtual unsafe NurEthConfig EthConfig
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getEthConfig' and count(parameter)=0]"
            [global::Android.Runtime.RegisterAttribute("getEthConfig", "()Lcom/soltalin/nurapi/NurEthConfig;", "GetGetEthConfigHandler")]
            get
            {
                if (id_getEthConfig == IntPtr.Zero)
                    id_getEthConfig = JNIEnv.GetMethodID(class_ref, "getEthConfig", "()Lcom/soltalin/nurapi/NurEthConfig;");
                if (GetType() == ThresholdType)
                    return global::Java.Lang.Object.GetObject<NurEthConfig>(JNIEnv.CallObjectMethod(Handle, id_getEthConfig), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<NurEthConfig>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getEthConfig", "()Lcom/soltalin/nurapi/NurEthConfig;")), JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setEthConfig' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurEthConfig']]"
            [global::Android.Runtime.RegisterAttribute("setEthConfig", "(Lcom/soltalin/nurapi/NurEthConfig;)V", "GetSetEthConfig_Lcom_soltalin_nurapi_NurEthConfig_Handler")]
            set
            {
                if (id_setEthConfig_Lcom_soltalin_nurapi_NurEthConfig_ == IntPtr.Zero)
                    id_setEthConfig_Lcom_soltalin_nurapi_NurEthConfig_ = JNIEnv.GetMethodID(class_ref, "setEthConfig", "(Lcom/soltalin/nurapi/NurEthConfig;)V");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(value);
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setEthConfig_Lcom_soltalin_nurapi_NurEthConfig_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setEthConfig", "(Lcom/soltalin/nurapi/NurEthConfig;)V"), __args);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for getFileVersion, built once and cached.
        /// </summary>
        static Delegate GetGetFileVersionHandler()
        {
            if (cb_getFileVersion == null)
                cb_getFileVersion = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetFileVersion);
            return cb_getFileVersion;
        }

        /// <summary>
        /// Returns a new Java string that holds the value from the managed override.
        /// </summary>
        static IntPtr n_GetFileVersion(IntPtr jnienv, IntPtr native__this)
        {
            NurApi __this = global::Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.FileVersion);
        }
#pragma warning restore 0169

        /// <summary>
        /// Read-only string from getFileVersion. The returned local reference is consumed by
        /// GetString.
        /// </summary>
        public virtual string FileVersion
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getFileVersion' and count(parameter)=0]"
            [global::Android.Runtime.RegisterAttribute("getFileVersion", "()Ljava/lang/String;", "GetGetFileVersionHandler")]
            get
            {
                if (id_getFileVersion == IntPtr.Zero)
                    id_getFileVersion = JNIEnv.GetMethodID(class_ref, "getFileVersion", "()Ljava/lang/String;");
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getFileVersion), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getFileVersion", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for getFwInfo, built once and cached.
        /// </summary>
        static Delegate GetGetFwInfoHandler()
        {
            if (cb_getFwInfo == null)
                cb_getFwInfo = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetFwInfo);
            return cb_getFwInfo;
        }

        /// <summary>
        /// JavaDictionary turns the managed dictionary into a Java map handle, so the Java caller
        /// receives a java.util.Map as the signature requires.
        /// </summary>
        static IntPtr n_GetFwInfo(IntPtr jnienv, IntPtr native__this)
        {
            NurApi __this = global::Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle(__this.FwInfo);
        }
#pragma warning restore 0169

        /// <summary>
        /// Firmware details as string keys and values. The Java method returns a raw java.util.Map,
        /// and JavaDictionary presents it here as IDictionary&lt;string, string&gt;.
        /// </summary>
        public virtual System.Collections.Generic.IDictionary<string, string> FwInfo
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getFwInfo' and count(parameter)=0]"
            [global::Android.Runtime.RegisterAttribute("getFwInfo", "()Ljava/util/Map;", "GetGetFwInfoHandler")]
            get
            {
                if (id_getFwInfo == IntPtr.Zero)
                    id_getFwInfo = JNIEnv.GetMethodID(class_ref, "getFwInfo", "()Ljava/util/Map;");
                // FromJniHandle takes ownership of the returned local reference and wraps the map.
                if (GetType() == ThresholdType)
                    return Android.Runtime.JavaDictionary<string, string>.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_getFwInfo), JniHandleOwnership.TransferLocalRef);
                else
                    return Android.Runtime.JavaDictionary<string, string>.FromJniHandle(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getFwInfo", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// The HostFlags handlers, one for get and one for set, are each created once.
        /// </summary>
        static Delegate GetGetHostFlagsHandler()
        {
            if (cb_getHostFlags == null)
                cb_getHostFlags = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>) n_GetHostFlags);
            return cb_getHostFlags;
        }

        /// <summary>
        /// Reads the virtual HostFlags property, so a managed override supplies the value returned
        /// to Java.
        /// </summary>
        static int n_GetHostFlags (IntPtr jnienv, IntPtr native__this)
        {
            NurApi __this = global::Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.HostFlags;
        }
#pragma warning restore 0169

#pragma warning disable 0169
        static Delegate GetSetHostFlags_IHandler()
        {
            if (cb_setHostFlags_I == null)
                cb_setHostFlags_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>) n_SetHostFlags_I);
            return cb_setHostFlags_I;
        }

        /// <summary>
        /// The int arrives by value, so no reference handling is needed before it goes to the
        /// virtual setter.
        /// </summary>
        static void n_SetHostFlags_I (IntPtr jnienv, IntPtr native__this, int flags)
        {
            NurApi __this = global::Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.HostFlags = flags;
        }
#pragma warning restore 0169
    }
}
