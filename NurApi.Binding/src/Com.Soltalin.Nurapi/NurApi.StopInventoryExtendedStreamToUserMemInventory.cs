/*
 * Bridges a block of NurApi's Java methods into .NET and back, in two directions. Going from .NET
 * to Java, each public virtual method looks up its JNI method ID once and caches it in a static
 * field. It packs its arguments into a JValue array and calls the Java method, either virtually or
 * non-virtually on ThresholdClass, depending on the runtime type. Going from Java to .NET, each
 * Get*Handler method, named by the third string of a Register attribute, builds a cached native
 * delegate to an n_* method. That n_* method finds the managed peer and calls the same public
 * virtual method, so .NET overrides run. Byte arrays and returned objects are copied or wrapped at
 * the boundary, and their JNI local references are released or transferred.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi
{
	public partial class NurApi : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='stopInventoryExtendedStream' and count(parameter)=0]"
		[Register ("stopInventoryExtendedStream", "()V", "GetStopInventoryExtendedStreamHandler")]
		public virtual void StopInventoryExtendedStream ()
		{
			// The method ID starts as IntPtr.Zero and is resolved from class_ref on the first
			// call; later calls reuse the cached static value. The descriptor "()V" means no
			// parameters and a void result.
			if (id_stopInventoryExtendedStream == IntPtr.Zero)
				id_stopInventoryExtendedStream = JNIEnv.GetMethodID (class_ref, "stopInventoryExtendedStream", "()V");
			// ThresholdType is the exact bound type. A plain NurApi instance matches and takes the
			// virtual call. An instance of a .NET subclass does not match and takes the else
			// branch.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_stopInventoryExtendedStream);
			} else {
				// A non-virtual JNI call runs the implementation declared on ThresholdClass and
				// skips any Java-side override. A subclass's call therefore reaches the bound Java
				// method and does not loop back into managed code. This method ID is looked up
				// again on every call; it is not cached.
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopInventoryExtendedStream", "()V"));
			}
		}

		/// <summary>
		/// Its name is the third Register string on StopInventoryStream. The delegate is built once
		/// and kept in cb_stopInventoryStream, so every later request returns the same instance.
		/// </summary>
		static Delegate GetStopInventoryStreamHandler ()
		{
			if (cb_stopInventoryStream == null)
				cb_stopInventoryStream = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopInventoryStream);
			return cb_stopInventoryStream;
		}

		/// <summary>
		/// Java calls this as the native side of stopInventoryStream. jnienv and native__this are
		/// the raw JNI environment and the Java object.
		/// </summary>
		static void n_StopInventoryStream (IntPtr jnienv, IntPtr native__this)
		{
			// GetObject maps the Java handle to its managed peer. DoNotTransfer leaves ownership
			// of the incoming JNI reference with the caller, so nothing here releases it.
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This is a virtual call, so a .NET subclass override of StopInventoryStream is what
			// runs when Java invokes the method.
			__this.StopInventoryStream ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='stopInventoryStream' and count(parameter)=0]"
		[Register ("stopInventoryStream", "()V", "GetStopInventoryStreamHandler")]
		public virtual void StopInventoryStream ()
		{
			// This is the same lazy lookup as the other void methods: the first call fills
			// id_stopInventoryStream, and it is never reset here.
			if (id_stopInventoryStream == IntPtr.Zero)
				id_stopInventoryStream = JNIEnv.GetMethodID (class_ref, "stopInventoryStream", "()V");
			// The choice matches StopInventoryExtendedStream. An exact NurApi instance takes the
			// cached virtual call, and a subclass takes the non-virtual path below.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_stopInventoryStream);
			} else {
				// This is not cached, so each subclass call pays for a GetMethodID lookup on
				// ThresholdClass.
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopInventoryStream", "()V"));
			}
		}

		/// <summary>
		/// The handler is resolved by name from the Register attribute on StopTagTracking. A null
		/// check guards a one-time creation into cb_stopTagTracking.
		/// </summary>
		static Delegate GetStopTagTrackingHandler ()
		{
			if (cb_stopTagTracking == null)
				cb_stopTagTracking = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopTagTracking);
			return cb_stopTagTracking;
		}

		/// <summary>
		/// This is the entry from Java for stopTagTracking. It only looks up the peer and forwards
		/// the call, with no argument conversion, because the method has no parameters.
		/// </summary>
		static void n_StopTagTracking (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopTagTracking ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='stopTagTracking' and count(parameter)=0]"
		[Register ("stopTagTracking", "()V", "GetStopTagTrackingHandler")]
		public virtual void StopTagTracking ()
		{
			// The descriptor "()V" must match the Java method exactly; a mismatch makes
			// GetMethodID fail.
			if (id_stopTagTracking == IntPtr.Zero)
				id_stopTagTracking = JNIEnv.GetMethodID (class_ref, "stopTagTracking", "()V");
			// An exact NurApi instance takes the virtual call, and any managed subclass takes the
			// non-virtual branch.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_stopTagTracking);
			} else {
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopTagTracking", "()V"));
			}
		}

		/// <summary>
		/// The Action&lt;IntPtr, IntPtr&gt; shape carries the JNI environment and the Java this,
		/// and returns void like stopTraceTag.
		/// </summary>
		static Delegate GetStopTraceTagHandler ()
		{
			if (cb_stopTraceTag == null)
				cb_stopTraceTag = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopTraceTag);
			return cb_stopTraceTag;
		}

		/// <summary>
		/// This is the Java-side entry for stopTraceTag. Wrapping the reference uses DoNotTransfer,
		/// so the caller keeps ownership of native__this.
		/// </summary>
		static void n_StopTraceTag (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopTraceTag ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='stopTraceTag' and count(parameter)=0]"
		[Register ("stopTraceTag", "()V", "GetStopTraceTagHandler")]
		public virtual void StopTraceTag ()
		{
			// A static cache shared by all NurApi instances holds the lookup result once the first
			// call resolves it.
			if (id_stopTraceTag == IntPtr.Zero)
				id_stopTraceTag = JNIEnv.GetMethodID (class_ref, "stopTraceTag", "()V");
			// ThresholdType is compared with the runtime type here just as in the other stop
			// methods.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_stopTraceTag);
			} else {
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopTraceTag", "()V"));
			}
		}

		/// <summary>
		/// The third generic argument, int, carries the flags value that Java passes to storeSetup.
		/// </summary>
		static Delegate GetStoreSetup_IHandler ()
		{
			if (cb_storeSetup_I == null)
				cb_storeSetup_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_StoreSetup_I);
			return cb_storeSetup_I;
		}

		/// <summary>
		/// flags arrives as a plain JNI int and is forwarded without conversion or range checks.
		/// </summary>
		static void n_StoreSetup_I (IntPtr jnienv, IntPtr native__this, int flags)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StoreSetup (flags);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='storeSetup' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("storeSetup", "(I)V", "GetStoreSetup_IHandler")]
		public virtual unsafe void StoreSetup (int flags)
		{
			// The cached ID is for the "(I)V" overload: one int parameter and a void result.
			if (id_storeSetup_I == IntPtr.Zero)
				id_storeSetup_I = JNIEnv.GetMethodID (class_ref, "storeSetup", "(I)V");
			// One JValue slot per Java parameter is allocated on the stack. It lives only for this
			// call, and the JNI call uses it before the method returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (flags);
			// The dispatch choice is the same as in the parameterless methods; only the argument
			// pointer is added to each call.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod  (Handle, id_storeSetup_I, __args);
			} else {
				// The non-virtual path passes the same __args buffer, so both branches send
				// identical arguments.
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "storeSetup", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Action&lt;IntPtr, IntPtr, int, int&gt; matches the two int parameters, firstWord and
		/// nWords, of tidInventory.
		/// </summary>
		static Delegate GetTidInventory_IIHandler ()
		{
			if (cb_tidInventory_II == null)
				cb_tidInventory_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_TidInventory_II);
			return cb_tidInventory_II;
		}

		/// <summary>
		/// The two ints are forwarded in the order Java supplied them to the managed TidInventory.
		/// </summary>
		static void n_TidInventory_II (IntPtr jnienv, IntPtr native__this, int firstWord, int nWords)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TidInventory (firstWord, nWords);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='tidInventory' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("tidInventory", "(II)V", "GetTidInventory_IIHandler")]
		public virtual unsafe void TidInventory (int firstWord, int nWords)
		{
			// "(II)V" selects the overload with two ints. Another tidInventory overload with a
			// different descriptor would need its own ID field.
			if (id_tidInventory_II == IntPtr.Zero)
				id_tidInventory_II = JNIEnv.GetMethodID (class_ref, "tidInventory", "(II)V");
			// Slot order must follow the descriptor: index 0 is firstWord and index 1 is nWords.
			// Swapping them would pass the values to the wrong Java parameters.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (firstWord);
			__args [1] = new JValue (nWords);
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod  (Handle, id_tidInventory_II, __args);
			} else {
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "tidInventory", "(II)V"), __args);
			}
		}

		/// <summary>
		/// A Func is used rather than an Action because traceTag returns an object. The final
		/// IntPtr is the JNI handle given back to Java.
		/// </summary>
		static Delegate GetTraceTag_IIIarrayBIHandler ()
		{
			if (cb_traceTag_IIIarrayBI == null)
				cb_traceTag_IIIarrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, IntPtr, int, IntPtr>) n_TraceTag_IIIarrayBI);
			return cb_traceTag_IIIarrayBI;
		}

		/// <summary>
		/// native_sMaskData is the Java byte[] reference. The other parameters are JNI primitives
		/// and pass through unchanged.
		/// </summary>
		static IntPtr n_TraceTag_IIIarrayBI (IntPtr jnienv, IntPtr native__this, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMaskData, int flags)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a managed byte[] from the Java array. The Java reference stays owned
			// by the caller because of DoNotTransfer.
			byte[] sMaskData = (byte[]) JNIEnv.GetArray (native_sMaskData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The managed NurRespReadData result becomes a JNI local handle that Java receives as
			// the return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.TraceTag (sBank, sAddress, sMaskBitLength, sMaskData, flags));
			// Bytes the managed override wrote into sMaskData are copied back to the Java array so
			// the Java caller sees them. The copy is skipped when sMaskData is null.
			if (sMaskData != null)
				JNIEnv.CopyArray (sMaskData, native_sMaskData);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='traceTag' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='int']]"
		[Register ("traceTag", "(III[BI)Lcom/soltalin/nurapi/NurRespReadData;", "GetTraceTag_IIIarrayBIHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurRespReadData TraceTag (int sBank, int sAddress, int sMaskBitLength, byte[] sMaskData, int flags)
		{
			// The descriptor "(III[BI)L…NurRespReadData;" reads as three ints, a byte array and an
			// int, returning NurRespReadData.
			if (id_traceTag_IIIarrayBI == IntPtr.Zero)
				id_traceTag_IIIarrayBI = JNIEnv.GetMethodID (class_ref, "traceTag", "(III[BI)Lcom/soltalin/nurapi/NurRespReadData;");
			// This creates a Java byte array from sMaskData, because JNI cannot pass a managed
			// array directly.
			IntPtr native_sMaskData = JNIEnv.NewArray (sMaskData);
			// The try/finally makes sure the copy-back and reference release below still run if
			// the Java call throws.
			try {
				// Five slots follow the descriptor order: 0 = sBank, 1 = sAddress, 2 =
				// sMaskBitLength, 3 = the Java mask array, 4 = flags.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (sBank);
				__args [1] = new JValue (sAddress);
				__args [2] = new JValue (sMaskBitLength);
				__args [3] = new JValue (native_sMaskData);
				__args [4] = new JValue (flags);
				global::Com.Soltalin.Nurapi.NurRespReadData __retval;
				// TransferLocalRef gives the returned local reference to the wrapper, which takes
				// charge of releasing it. This holds in both branches.
				if (GetType () == ThresholdType)
					__retval = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespReadData> (JNIEnv.CallObjectMethod  (Handle, id_traceTag_IIIarrayBI, __args), JniHandleOwnership.TransferLocalRef);
				else
					__retval = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespReadData> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "traceTag", "(III[BI)Lcom/soltalin/nurapi/NurRespReadData;"), __args), JniHandleOwnership.TransferLocalRef);
				return __retval;
			} finally {
				// When sMaskData is null, the copy-back and the DeleteLocalRef call are both
				// skipped.
				if (sMaskData != null) {
					// Java may have changed the mask array, so its contents are copied into the
					// caller's managed sMaskData before the local reference is freed.
					JNIEnv.CopyArray (native_sMaskData, sMaskData);
					// The Java array created above is a local reference. It is deleted here so
					// repeated calls do not pile up local references in this JNI frame.
					JNIEnv.DeleteLocalRef (native_sMaskData);
				}
			}
		}

		/// <summary>
		/// This is the handler for the single-array traceTagByEpc overload, cached separately from
		/// the three-parameter overload below.
		/// </summary>
		static Delegate GetTraceTagByEpc_arrayBHandler ()
		{
			if (cb_traceTagByEpc_arrayB == null)
				cb_traceTagByEpc_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_TraceTagByEpc_arrayB);
			return cb_traceTagByEpc_arrayB;
		}

		/// <summary>
		/// Java's epcBuffer reference is the only argument apart from the environment and this.
		/// </summary>
		static IntPtr n_TraceTagByEpc_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_epcBuffer)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] epcBuffer = (byte[]) JNIEnv.GetArray (native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The managed result becomes a local JNI handle for Java, the same conversion that
			// TraceTag uses.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.TraceTagByEpc (epcBuffer));
			// Changes that the managed override makes to epcBuffer are written back into the Java
			// array unless epcBuffer is null.
			if (epcBuffer != null)
				JNIEnv.CopyArray (epcBuffer, native_epcBuffer);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='traceTagByEpc' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("traceTagByEpc", "([B)Lcom/soltalin/nurapi/NurRespReadData;", "GetTraceTagByEpc_arrayBHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurRespReadData TraceTagByEpc (byte[] epcBuffer)
		{
			// "([B)…" selects the overload that takes only a byte array, as distinct from
			// "([BII)…" below.
			if (id_traceTagByEpc_arrayB == IntPtr.Zero)
				id_traceTagByEpc_arrayB = JNIEnv.GetMethodID (class_ref, "traceTagByEpc", "([B)Lcom/soltalin/nurapi/NurRespReadData;");
			// This is a Java copy of epcBuffer for the call. The finally block below copies it
			// back and releases it.
			IntPtr native_epcBuffer = JNIEnv.NewArray (epcBuffer);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_epcBuffer);
				global::Com.Soltalin.Nurapi.NurRespReadData __retval;
				// The returned reference is wrapped with TransferLocalRef on either dispatch path.
				if (GetType () == ThresholdType)
					__retval = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespReadData> (JNIEnv.CallObjectMethod  (Handle, id_traceTagByEpc_arrayB, __args), JniHandleOwnership.TransferLocalRef);
				else
					__retval = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespReadData> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "traceTagByEpc", "([B)Lcom/soltalin/nurapi/NurRespReadData;"), __args), JniHandleOwnership.TransferLocalRef);
				return __retval;
			} finally {
				// The copy-back of bytes and the release of the local reference happen only for a
				// non-null epcBuffer.
				if (epcBuffer != null) {
					JNIEnv.CopyArray (native_epcBuffer, epcBuffer);
					JNIEnv.DeleteLocalRef (native_epcBuffer);
				}
			}
		}

		/// <summary>
		/// This uses its own cb_ field, because this overload's delegate takes the extra
		/// epcBufferLength and flags ints.
		/// </summary>
		static Delegate GetTraceTagByEpc_arrayBIIHandler ()
		{
			if (cb_traceTagByEpc_arrayBII == null)
				cb_traceTagByEpc_arrayBII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_TraceTagByEpc_arrayBII);
			return cb_traceTagByEpc_arrayBII;
		}

		/// <summary>
		/// epcBufferLength and flags arrive as plain ints. The array comes in as a Java reference
		/// and is converted below.
		/// </summary>
		static IntPtr n_TraceTagByEpc_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_epcBuffer, int epcBufferLength, int flags)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] epcBuffer = (byte[]) JNIEnv.GetArray (native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// epcBufferLength is passed through as given. Nothing here checks it against
			// epcBuffer.Length.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.TraceTagByEpc (epcBuffer, epcBufferLength, flags));
			if (epcBuffer != null)
				JNIEnv.CopyArray (epcBuffer, native_epcBuffer);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='traceTagByEpc' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("traceTagByEpc", "([BII)Lcom/soltalin/nurapi/NurRespReadData;", "GetTraceTagByEpc_arrayBIIHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurRespReadData TraceTagByEpc (byte[] epcBuffer, int epcBufferLength, int flags)
		{
			// The ID for "([BII)…" is cached separately from the single-argument overload's ID.
			if (id_traceTagByEpc_arrayBII == IntPtr.Zero)
				id_traceTagByEpc_arrayBII = JNIEnv.GetMethodID (class_ref, "traceTagByEpc", "([BII)Lcom/soltalin/nurapi/NurRespReadData;");
			// The whole managed array is copied to Java, whatever epcBufferLength says.
			IntPtr native_epcBuffer = JNIEnv.NewArray (epcBuffer);
			try {
				// Slot 0 is the Java array, slot 1 is epcBufferLength, and slot 2 is flags,
				// matching "([BII)".
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_epcBuffer);
				__args [1] = new JValue (epcBufferLength);
				__args [2] = new JValue (flags);
				global::Com.Soltalin.Nurapi.NurRespReadData __retval;
				if (GetType () == ThresholdType)
					__retval = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespReadData> (JNIEnv.CallObjectMethod  (Handle, id_traceTagByEpc_arrayBII, __args), JniHandleOwnership.TransferLocalRef);
				else
					__retval = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespReadData> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "traceTagByEpc", "([BII)Lcom/soltalin/nurapi/NurRespReadData;"), __args), JniHandleOwnership.TransferLocalRef);
				return __retval;
			} finally {
				// As in the other array overload, the copy-back and local-reference release both
				// depend on epcBuffer being non-null.
				if (epcBuffer != null) {
					JNIEnv.CopyArray (native_epcBuffer, epcBuffer);
					JNIEnv.DeleteLocalRef (native_epcBuffer);
				}
			}
		}

		/// <summary>
		/// The Func returns IntPtr because tuneAntenna returns a Java array of NurTuneResponse.
		/// </summary>
		static Delegate GetTuneAntenna_ZZHandler ()
		{
			if (cb_tuneAntenna_ZZ == null)
				cb_tuneAntenna_ZZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool, IntPtr>) n_TuneAntenna_ZZ);
			return cb_tuneAntenna_ZZ;
		}

		static IntPtr n_TuneAntenna_ZZ (IntPtr jnienv, IntPtr native__this, bool wideTune, bool saveResult)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed NurTuneResponse[] from the override is turned into a new Java array, and
			// its handle goes back to Java.
			return JNIEnv.NewArray (__this.TuneAntenna (wideTune, saveResult));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='tuneAntenna' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
		[Register ("tuneAntenna", "(ZZ)[Lcom/soltalin/nurapi/NurTuneResponse;", "GetTuneAntenna_ZZHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurTuneResponse[] TuneAntenna (bool wideTune, bool saveResult)
		{
			// The descriptor "(ZZ)[L…NurTuneResponse;" means two booleans in and an object array
			// out.
			if (id_tuneAntenna_ZZ == IntPtr.Zero)
				id_tuneAntenna_ZZ = JNIEnv.GetMethodID (class_ref, "tuneAntenna", "(ZZ)[Lcom/soltalin/nurapi/NurTuneResponse;");
			// Two slots hold wideTune then saveResult, as booleans in descriptor order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (wideTune);
			__args [1] = new JValue (saveResult);
			// GetArray turns the returned Java array into a managed NurTuneResponse[], and
			// TransferLocalRef gives it ownership of the local reference.
			if (GetType () == ThresholdType)
				return (global::Com.Soltalin.Nurapi.NurTuneResponse[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_tuneAntenna_ZZ, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Soltalin.Nurapi.NurTuneResponse));
			else
				return (global::Com.Soltalin.Nurapi.NurTuneResponse[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "tuneAntenna", "(ZZ)[Lcom/soltalin/nurapi/NurTuneResponse;"), __args), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Soltalin.Nurapi.NurTuneResponse));
		}

		/// <summary>
		/// This overload adds an int antenna before the two booleans, so it needs its own delegate
		/// type and cache field.
		/// </summary>
		static Delegate GetTuneAntenna_IZZHandler ()
		{
			if (cb_tuneAntenna_IZZ == null)
				cb_tuneAntenna_IZZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool, bool, IntPtr>) n_TuneAntenna_IZZ);
			return cb_tuneAntenna_IZZ;
		}

		static IntPtr n_TuneAntenna_IZZ (IntPtr jnienv, IntPtr native__this, int antenna, bool wideTune, bool saveResult)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned managed array is copied into a fresh Java array for the Java caller.
			return JNIEnv.NewArray (__this.TuneAntenna (antenna, wideTune, saveResult));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='tuneAntenna' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
		[Register ("tuneAntenna", "(IZZ)[Lcom/soltalin/nurapi/NurTuneResponse;", "GetTuneAntenna_IZZHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurTuneResponse[] TuneAntenna (int antenna, bool wideTune, bool saveResult)
		{
			// "(IZZ)" is the antenna-first overload: an int followed by two booleans.
			if (id_tuneAntenna_IZZ == IntPtr.Zero)
				id_tuneAntenna_IZZ = JNIEnv.GetMethodID (class_ref, "tuneAntenna", "(IZZ)[Lcom/soltalin/nurapi/NurTuneResponse;");
			// Slot 0 is antenna, slot 1 is wideTune, slot 2 is saveResult.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (antenna);
			__args [1] = new JValue (wideTune);
			__args [2] = new JValue (saveResult);
			if (GetType () == ThresholdType)
				return (global::Com.Soltalin.Nurapi.NurTuneResponse[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_tuneAntenna_IZZ, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Soltalin.Nurapi.NurTuneResponse));
			else
				return (global::Com.Soltalin.Nurapi.NurTuneResponse[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "tuneAntenna", "(IZZ)[Lcom/soltalin/nurapi/NurTuneResponse;"), __args), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Soltalin.Nurapi.NurTuneResponse));
		}

		/// <summary>
		/// This is the four-parameter overload with antenna and band ints followed by the two
		/// booleans.
		/// </summary>
		static Delegate GetTuneAntenna_IIZZHandler ()
		{
			if (cb_tuneAntenna_IIZZ == null)
				cb_tuneAntenna_IIZZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool, bool, IntPtr>) n_TuneAntenna_IIZZ);
			return cb_tuneAntenna_IIZZ;
		}

		static IntPtr n_TuneAntenna_IIZZ (IntPtr jnienv, IntPtr native__this, int antenna, int band, bool wideTune, bool saveResult)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This forwards all four values in Java's order to the managed four-argument
			// TuneAntenna.
			return JNIEnv.NewArray (__this.TuneAntenna (antenna, band, wideTune, saveResult));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='tuneAntenna' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean']]"
		[Register ("tuneAntenna", "(IIZZ)[Lcom/soltalin/nurapi/NurTuneResponse;", "GetTuneAntenna_IIZZHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurTuneResponse[] TuneAntenna (int antenna, int band, bool wideTune, bool saveResult)
		{
			if (id_tuneAntenna_IIZZ == IntPtr.Zero)
				id_tuneAntenna_IIZZ = JNIEnv.GetMethodID (class_ref, "tuneAntenna", "(IIZZ)[Lcom/soltalin/nurapi/NurTuneResponse;");
			// The slot order is antenna, band, wideTune, saveResult, matching "(IIZZ)".
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (antenna);
			__args [1] = new JValue (band);
			__args [2] = new JValue (wideTune);
			__args [3] = new JValue (saveResult);
			// The array conversion and ownership transfer are the same as in the other TuneAntenna
			// overloads.
			if (GetType () == ThresholdType)
				return (global::Com.Soltalin.Nurapi.NurTuneResponse[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_tuneAntenna_IIZZ, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Soltalin.Nurapi.NurTuneResponse));
			else
				return (global::Com.Soltalin.Nurapi.NurTuneResponse[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "tuneAntenna", "(IIZZ)[Lcom/soltalin/nurapi/NurTuneResponse;"), __args), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Soltalin.Nurapi.NurTuneResponse));
		}

		/// <summary>
		/// tuneEUBand takes an int and a boolean, so the delegate is Func&lt;IntPtr, IntPtr, int,
		/// bool, IntPtr&gt;.
		/// </summary>
		static Delegate GetTuneEUBand_IZHandler ()
		{
			if (cb_tuneEUBand_IZ == null)
				cb_tuneEUBand_IZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool, IntPtr>) n_TuneEUBand_IZ);
			return cb_tuneEUBand_IZ;
		}

		static IntPtr n_TuneEUBand_IZ (IntPtr jnienv, IntPtr native__this, int antenna, bool saveResult)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This packs the managed NurTuneResponse[] result into a Java array handle for the
			// return.
			return JNIEnv.NewArray (__this.TuneEUBand (antenna, saveResult));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='tuneEUBand' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("tuneEUBand", "(IZ)[Lcom/soltalin/nurapi/NurTuneResponse;", "GetTuneEUBand_IZHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurTuneResponse[] TuneEUBand (int antenna, bool saveResult)
		{
			if (id_tuneEUBand_IZ == IntPtr.Zero)
				id_tuneEUBand_IZ = JNIEnv.GetMethodID (class_ref, "tuneEUBand", "(IZ)[Lcom/soltalin/nurapi/NurTuneResponse;");
			// Two slots: antenna at index 0 and saveResult at index 1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (antenna);
			__args [1] = new JValue (saveResult);
			// The returned Java array is converted to NurTuneResponse[], and the wrapper takes
			// over its local reference.
			if (GetType () == ThresholdType)
				return (global::Com.Soltalin.Nurapi.NurTuneResponse[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_tuneEUBand_IZ, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Soltalin.Nurapi.NurTuneResponse));
			else
				return (global::Com.Soltalin.Nurapi.NurTuneResponse[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "tuneEUBand", "(IZ)[Lcom/soltalin/nurapi/NurTuneResponse;"), __args), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Soltalin.Nurapi.NurTuneResponse));
		}

		/// <summary>
		/// The delegate shape is the same as TuneEUBand's, but it is cached in its own
		/// cb_tuneFCCBands_IZ field.
		/// </summary>
		static Delegate GetTuneFCCBands_IZHandler ()
		{
			if (cb_tuneFCCBands_IZ == null)
				cb_tuneFCCBands_IZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool, IntPtr>) n_TuneFCCBands_IZ);
			return cb_tuneFCCBands_IZ;
		}

		static IntPtr n_TuneFCCBands_IZ (IntPtr jnienv, IntPtr native__this, int antenna, bool saveResult)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This forwards antenna and saveResult to the managed TuneFCCBands and converts its
			// array result for Java.
			return JNIEnv.NewArray (__this.TuneFCCBands (antenna, saveResult));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='tuneFCCBands' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("tuneFCCBands", "(IZ)[Lcom/soltalin/nurapi/NurTuneResponse;", "GetTuneFCCBands_IZHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurTuneResponse[] TuneFCCBands (int antenna, bool saveResult)
		{
			if (id_tuneFCCBands_IZ == IntPtr.Zero)
				id_tuneFCCBands_IZ = JNIEnv.GetMethodID (class_ref, "tuneFCCBands", "(IZ)[Lcom/soltalin/nurapi/NurTuneResponse;");
			// The slot layout matches "(IZ)": antenna, then saveResult.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (antenna);
			__args [1] = new JValue (saveResult);
			// The dispatch and array conversion mirror TuneEUBand; only the method name and cached
			// ID differ.
			if (GetType () == ThresholdType)
				return (global::Com.Soltalin.Nurapi.NurTuneResponse[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_tuneFCCBands_IZ, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Soltalin.Nurapi.NurTuneResponse));
			else
				return (global::Com.Soltalin.Nurapi.NurTuneResponse[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "tuneFCCBands", "(IZ)[Lcom/soltalin/nurapi/NurTuneResponse;"), __args), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Soltalin.Nurapi.NurTuneResponse));
		}

		/// <summary>
		/// userMemInventory has the same (int, int) void shape as tidInventory but uses its own
		/// cached delegate.
		/// </summary>
		static Delegate GetUserMemInventory_IIHandler ()
		{
			if (cb_userMemInventory_II == null)
				cb_userMemInventory_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_UserMemInventory_II);
			return cb_userMemInventory_II;
		}

		static void n_UserMemInventory_II (IntPtr jnienv, IntPtr native__this, int firstWord, int nWords)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// firstWord and nWords are forwarded unchanged to the managed UserMemInventory.
			__this.UserMemInventory (firstWord, nWords);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='userMemInventory' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("userMemInventory", "(II)V", "GetUserMemInventory_IIHandler")]
		public virtual unsafe void UserMemInventory (int firstWord, int nWords)
		{
			if (id_userMemInventory_II == IntPtr.Zero)
				id_userMemInventory_II = JNIEnv.GetMethodID (class_ref, "userMemInventory", "(II)V");
			// Index 0 is firstWord and index 1 is nWords, following "(II)V".
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (firstWord);
			__args [1] = new JValue (nWords);
			// The virtual path is used for an exact NurApi instance, and the non-virtual path on
			// ThresholdClass for subclasses.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod  (Handle, id_userMemInventory_II, __args);
			} else {
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "userMemInventory", "(II)V"), __args);
			}
		}

		/// <summary>
		/// The delegate type declares six int parameters and one array handle after the JNI
		/// environment and this. It returns void, and it is created once and cached in
		/// cb_writeCustomTag_IIIIIIarrayB.
		/// </summary>
		static Delegate GetWriteCustomTag_IIIIIIarrayBHandler ()
		{
			if (cb_writeCustomTag_IIIIIIarrayB == null)
				cb_writeCustomTag_IIIIIIarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int, int, IntPtr>) n_WriteCustomTag_IIIIIIarrayB);
			return cb_writeCustomTag_IIIIIIarrayB;
		}
	}
}
