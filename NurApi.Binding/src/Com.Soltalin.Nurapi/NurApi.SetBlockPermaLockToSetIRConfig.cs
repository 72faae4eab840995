/*
 * Connects the managed NurApi class to a set of Java NurApi methods: setBlockPermaLock,
 * setBlockPermaLockByEpc, setCustomHopTable, setCustomHopTableEx, setEthConfigBroadcast,
 * setExtendedCarrier, setGPIOConfigure, setGPIOStatus, setIRConfig and setIRState. Each public
 * virtual method looks up and caches a JNI method ID, packs its arguments into JValue slots, calls
 * the Java method and wraps any returned object. The static n_ methods work in the other
 * direction: Java reaches them, they wrap the raw handles as managed objects and call the managed
 * virtual method. Array arguments are copied across the boundary in both directions around every
 * call, so changes made on one side reach the caller's array on the other.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Soltalin.Nurapi;

namespace Com.Soltalin.Nurapi {
	public partial class NurApi : global::Java.Lang.Object {

		/// <summary>
		/// Java calls into this entry point for setBlockPermaLock. jnienv and native__this are the
		/// raw JNI environment and receiver. The other arguments arrive in the order given by the
		/// (II[S) descriptor: two ints, then a short array handle.
		/// </summary>
		static IntPtr n_SetBlockPermaLock_IIarrayS (IntPtr jnienv, IntPtr native__this, int plBank, int firstBlock, IntPtr native_lockWords)
		{
			// DoNotTransfer means the receiver reference still belongs to the Java caller, so the
			// wrapper must not delete it. GetObject returns the managed peer for that Java
			// instance.
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java short[] into a new managed array. A managed override works on this
			// copy and not on the Java array itself.
			short[] lockWords = (short[]) JNIEnv.GetArray (native_lockWords, JniHandleOwnership.DoNotTransfer, typeof (short));
			// The virtual call dispatches to any managed override. The returned NurRespPermalock
			// wrapper is turned into a local JNI reference that the Java caller can use.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetBlockPermaLock (plBank, firstBlock, lockWords));
			// Writes changes the override made to lockWords back into the Java array so the Java
			// caller sees them. This is skipped when no managed copy was made.
			if (lockWords != null)
				JNIEnv.CopyArray (lockWords, native_lockWords);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setBlockPermaLock' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='short[]']]"
		[Register ("setBlockPermaLock", "(II[S)Lcom/soltalin/nurapi/NurRespPermalock;", "GetSetBlockPermaLock_IIarraySHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurRespPermalock SetBlockPermaLock (int plBank, int firstBlock, short[] lockWords)
		{
			// The method ID is resolved by name and descriptor only on the first call, then
			// reused. (II[S)Lcom/soltalin/nurapi/NurRespPermalock; reads as int, int, short[]
			// returning NurRespPermalock. If the descriptor were wrong, this lookup would fail on
			// the first call.
			if (id_setBlockPermaLock_IIarrayS == IntPtr.Zero)
				id_setBlockPermaLock_IIarrayS = JNIEnv.GetMethodID (class_ref, "setBlockPermaLock", "(II[S)Lcom/soltalin/nurapi/NurRespPermalock;");
			// Copies lockWords into a new Java short[]. The local reference for it is released in
			// the finally block, which is why the call sits inside try.
			IntPtr native_lockWords = JNIEnv.NewArray (lockWords);
			try {
				// Three slots, one for each Java parameter in descriptor order. stackalloc keeps
				// them on the stack only for the length of this call.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (plBank);
				__args [1] = new JValue (firstBlock);
				__args [2] = new JValue (native_lockWords);
				global::Com.Soltalin.Nurapi.NurRespPermalock __ret;
				// If the object is exactly the bound type, an ordinary virtual call is made. If it
				// is a managed subclass, the call is made nonvirtually on ThresholdClass. That way
				// an override that calls base reaches the Java implementation instead of being
				// sent back into itself. The else branch looks up its method ID on every call.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespPermalock> (JNIEnv.CallObjectMethod  (Handle, id_setBlockPermaLock_IIarrayS, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespPermalock> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBlockPermaLock", "(II[S)Lcom/soltalin/nurapi/NurRespPermalock;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Runs on both return and exception. Java-side changes are copied into the
				// caller's lockWords before the local reference is deleted. The copy has to come
				// first because the handle is no longer valid after deletion.
				if (lockWords != null) {
					JNIEnv.CopyArray (native_lockWords, lockWords);
					JNIEnv.DeleteLocalRef (native_lockWords);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates, on first use, the delegate that serves the four-argument
		/// setBlockPermaLockByEpc. Holding it in a static field means one delegate is reused and
		/// stays reachable, so it cannot be collected while native code holds its function pointer.
		/// </summary>
		static Delegate GetSetBlockPermaLockByEpc_arrayBIIarraySHandler ()
		{
			if (cb_setBlockPermaLockByEpc_arrayBIIarrayS == null)
				cb_setBlockPermaLockByEpc_arrayBIIarrayS = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_SetBlockPermaLockByEpc_arrayBIIarrayS);
			return cb_setBlockPermaLockByEpc_arrayBIIarrayS;
		}

		/// <summary>
		/// Unlike setBlockPermaLock, this receives two Java arrays, epcBuffer and lockWords. Each
		/// is copied into its own managed array before the override runs.
		/// </summary>
		static IntPtr n_SetBlockPermaLockByEpc_arrayBIIarrayS (IntPtr jnienv, IntPtr native__this, IntPtr native_epcBuffer, int plBank, int firstBlock, IntPtr native_lockWords)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] epcBuffer = (byte[]) JNIEnv.GetArray (native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			short[] lockWords = (short[]) JNIEnv.GetArray (native_lockWords, JniHandleOwnership.DoNotTransfer, typeof (short));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetBlockPermaLockByEpc (epcBuffer, plBank, firstBlock, lockWords));
			// Each array is copied back independently. For example, a null epcBuffer does not stop
			// lockWords from being written back to Java.
			if (epcBuffer != null)
				JNIEnv.CopyArray (epcBuffer, native_epcBuffer);
			if (lockWords != null)
				JNIEnv.CopyArray (lockWords, native_lockWords);
			return __ret;
		}

#pragma warning restore 0169
		/// <summary>
		/// Cached the same way as the four-argument handler. The delegate's type list adds an int
		/// for passwd before the epcBuffer handle, matching the (I[BII[S) descriptor. The type
		/// arguments must mirror the n_ method's parameters one for one.
		/// </summary>
		static Delegate GetSetBlockPermaLockByEpc_IarrayBIIarraySHandler ()
		{
			if (cb_setBlockPermaLockByEpc_IarrayBIIarrayS == null)
				cb_setBlockPermaLockByEpc_IarrayBIIarrayS = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int, int, IntPtr, IntPtr>) n_SetBlockPermaLockByEpc_IarrayBIIarrayS);
			return cb_setBlockPermaLockByEpc_IarrayBIIarrayS;
		}

		/// <summary>
		/// The five-argument callback. passwd is forwarded as a plain int, while both arrays go
		/// through the same copy-in, copy-back handling as in the four-argument callback.
		/// </summary>
		static IntPtr n_SetBlockPermaLockByEpc_IarrayBIIarrayS (IntPtr jnienv, IntPtr native__this, int passwd, IntPtr native_epcBuffer, int plBank, int firstBlock, IntPtr native_lockWords)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] epcBuffer = (byte[]) JNIEnv.GetArray (native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			short[] lockWords = (short[]) JNIEnv.GetArray (native_lockWords, JniHandleOwnership.DoNotTransfer, typeof (short));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetBlockPermaLockByEpc (passwd, epcBuffer, plBank, firstBlock, lockWords));
			if (epcBuffer != null)
				JNIEnv.CopyArray (epcBuffer, native_epcBuffer);
			if (lockWords != null)
				JNIEnv.CopyArray (lockWords, native_lockWords);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setBlockPermaLockByEpc' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='short[]']]"
		[Register ("setBlockPermaLockByEpc", "([BII[S)Lcom/soltalin/nurapi/NurRespPermalock;", "GetSetBlockPermaLockByEpc_arrayBIIarraySHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurRespPermalock SetBlockPermaLockByEpc (byte[] epcBuffer, int plBank, int firstBlock, short[] lockWords)
		{
			// This cached ID is separate from the five-argument overload's ID. The two Java
			// methods share a name and differ only in descriptor.
			if (id_setBlockPermaLockByEpc_arrayBIIarrayS == IntPtr.Zero)
				id_setBlockPermaLockByEpc_arrayBIIarrayS = JNIEnv.GetMethodID (class_ref, "setBlockPermaLockByEpc", "([BII[S)Lcom/soltalin/nurapi/NurRespPermalock;");
			// Two Java arrays are created, one for each array parameter. Both are copied back and
			// released in the finally block below.
			IntPtr native_epcBuffer = JNIEnv.NewArray (epcBuffer);
			IntPtr native_lockWords = JNIEnv.NewArray (lockWords);
			try {
				// Four slots in ([BII[S) order: byte[] epcBuffer, int plBank, int firstBlock,
				// short[] lockWords.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_epcBuffer);
				__args [1] = new JValue (plBank);
				__args [2] = new JValue (firstBlock);
				__args [3] = new JValue (native_lockWords);
				global::Com.Soltalin.Nurapi.NurRespPermalock __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespPermalock> (JNIEnv.CallObjectMethod  (Handle, id_setBlockPermaLockByEpc_arrayBIIarrayS, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespPermalock> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBlockPermaLockByEpc", "([BII[S)Lcom/soltalin/nurapi/NurRespPermalock;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Each array is handled on its own. A null one is skipped without affecting the
				// copy-back and release of the other.
				if (epcBuffer != null) {
					JNIEnv.CopyArray (native_epcBuffer, epcBuffer);
					JNIEnv.DeleteLocalRef (native_epcBuffer);
				}
				// lockWords gets the same copy-then-delete order as epcBuffer, so changes Java
				// made to the lock words reach the caller's array.
				if (lockWords != null) {
					JNIEnv.CopyArray (native_lockWords, lockWords);
					JNIEnv.DeleteLocalRef (native_lockWords);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setBlockPermaLockByEpc' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='short[]']]"
		[Register ("setBlockPermaLockByEpc", "(I[BII[S)Lcom/soltalin/nurapi/NurRespPermalock;", "GetSetBlockPermaLockByEpc_IarrayBIIarraySHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurRespPermalock SetBlockPermaLockByEpc (int passwd, byte[] epcBuffer, int plBank, int firstBlock, short[] lockWords)
		{
			if (id_setBlockPermaLockByEpc_IarrayBIIarrayS == IntPtr.Zero)
				id_setBlockPermaLockByEpc_IarrayBIIarrayS = JNIEnv.GetMethodID (class_ref, "setBlockPermaLockByEpc", "(I[BII[S)Lcom/soltalin/nurapi/NurRespPermalock;");
			// Both arrays are created the same way as in the four-argument overload, and both are
			// released in the finally block.
			IntPtr native_epcBuffer = JNIEnv.NewArray (epcBuffer);
			IntPtr native_lockWords = JNIEnv.NewArray (lockWords);
			try {
				// Five slots. passwd goes first because the (I[BII[S) descriptor puts the int
				// before the byte array. Shifting it would pass passwd where the array handle is
				// expected.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (passwd);
				__args [1] = new JValue (native_epcBuffer);
				__args [2] = new JValue (plBank);
				__args [3] = new JValue (firstBlock);
				__args [4] = new JValue (native_lockWords);
				global::Com.Soltalin.Nurapi.NurRespPermalock __ret;
				// The same choice between virtual and nonvirtual dispatch as in the other
				// overloads. Only the method ID and descriptor differ.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespPermalock> (JNIEnv.CallObjectMethod  (Handle, id_setBlockPermaLockByEpc_IarrayBIIarrayS, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespPermalock> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBlockPermaLockByEpc", "(I[BII[S)Lcom/soltalin/nurapi/NurRespPermalock;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Copy-back and release for both arrays, as in the four-argument overload.
				if (epcBuffer != null) {
					JNIEnv.CopyArray (native_epcBuffer, epcBuffer);
					JNIEnv.DeleteLocalRef (native_epcBuffer);
				}
				if (lockWords != null) {
					JNIEnv.CopyArray (native_lockWords, lockWords);
					JNIEnv.DeleteLocalRef (native_lockWords);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The Java method returns void (V), so the delegate type is an Action with no result. It
		/// lists the two JNI handles, the freqs handle and five ints.
		/// </summary>
		static Delegate GetSetCustomHopTable_arrayIIIIIIHandler ()
		{
			if (cb_setCustomHopTable_arrayIIIIII == null)
				cb_setCustomHopTable_arrayIIIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int, int>) n_SetCustomHopTable_arrayIIIIII);
			return cb_setCustomHopTable_arrayIIIIII;
		}

		/// <summary>
		/// This callback returns nothing, so its only extra work after the override runs is copying
		/// freqs back into the Java int[].
		/// </summary>
		static void n_SetCustomHopTable_arrayIIIIII (IntPtr jnienv, IntPtr native__this, IntPtr native_freqs, int nChan, int chTime, int pauseTime, int lf, int Tari)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java int[] of frequencies into a managed copy for the override.
			int[] freqs = (int[]) JNIEnv.GetArray (native_freqs, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.SetCustomHopTable (freqs, nChan, chTime, pauseTime, lf, Tari);
			if (freqs != null)
				JNIEnv.CopyArray (freqs, native_freqs);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setCustomHopTable' and count(parameter)=6 and parameter[1][@type='int[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register ("setCustomHopTable", "([IIIIII)V", "GetSetCustomHopTable_arrayIIIIIIHandler")]
		public virtual unsafe void SetCustomHopTable (int[] freqs, int nChan, int chTime, int pauseTime, int lf, int Tari)
		{
			// Resolved once with descriptor ([IIIIII)V: an int array followed by five ints,
			// returning void.
			if (id_setCustomHopTable_arrayIIIIII == IntPtr.Zero)
				id_setCustomHopTable_arrayIIIIII = JNIEnv.GetMethodID (class_ref, "setCustomHopTable", "([IIIIII)V");
			// freqs is copied into a Java int[]. nChan is passed separately and is not taken from
			// freqs.Length here, so both values reach Java exactly as the caller gives them.
			IntPtr native_freqs = JNIEnv.NewArray (freqs);
			try {
				// Six slots matching ([IIIIII)V: the freqs array, then nChan, chTime, pauseTime,
				// lf and Tari. All of these are ints, so swapping two of them would compile and
				// silently pass the wrong values.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (native_freqs);
				__args [1] = new JValue (nChan);
				__args [2] = new JValue (chTime);
				__args [3] = new JValue (pauseTime);
				__args [4] = new JValue (lf);
				__args [5] = new JValue (Tari);

				// A void call, so nothing is wrapped. The dispatch choice follows the same rule as
				// the methods above.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCustomHopTable_arrayIIIIII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCustomHopTable", "([IIIIII)V"), __args);
			} finally {
				// Copies any values Java changed in the frequency array back into freqs, then
				// frees the local reference.
				if (freqs != null) {
					JNIEnv.CopyArray (native_freqs, freqs);
					JNIEnv.DeleteLocalRef (native_freqs);
				}
			}
		}

#pragma warning restore 0169
		/// <summary>
		/// The delegate type lists ten parameters: the two JNI handles, the freqs handle and seven
		/// ints. This matches n_SetCustomHopTableEx_arrayIIIIIIII.
		/// </summary>
		static Delegate GetSetCustomHopTableEx_arrayIIIIIIIIHandler ()
		{
			if (cb_setCustomHopTableEx_arrayIIIIIIII == null)
				cb_setCustomHopTableEx_arrayIIIIIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int, int, int, int>) n_SetCustomHopTableEx_arrayIIIIIIII);
			return cb_setCustomHopTableEx_arrayIIIIIIII;
		}

		/// <summary>
		/// Takes the same arguments as the setCustomHopTable callback plus lbtThresh and
		/// maxTxLevel, and forwards all of them unchanged to the managed override.
		/// </summary>
		static void n_SetCustomHopTableEx_arrayIIIIIIII (IntPtr jnienv, IntPtr native__this, IntPtr native_freqs, int nChan, int chTime, int pauseTime, int lf, int Tari, int lbtThresh, int maxTxLevel)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int[] freqs = (int[]) JNIEnv.GetArray (native_freqs, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.SetCustomHopTableEx (freqs, nChan, chTime, pauseTime, lf, Tari, lbtThresh, maxTxLevel);
			if (freqs != null)
				JNIEnv.CopyArray (freqs, native_freqs);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setCustomHopTableEx' and count(parameter)=8 and parameter[1][@type='int[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int']]"
		[Register ("setCustomHopTableEx", "([IIIIIIII)V", "GetSetCustomHopTableEx_arrayIIIIIIIIHandler")]
		public virtual unsafe void SetCustomHopTableEx (int[] freqs, int nChan, int chTime, int pauseTime, int lf, int Tari, int lbtThresh, int maxTxLevel)
		{
			// Descriptor ([IIIIIIII)V: an int array and seven ints. That is two more ints than
			// setCustomHopTable, so the ID is cached separately.
			if (id_setCustomHopTableEx_arrayIIIIIIII == IntPtr.Zero)
				id_setCustomHopTableEx_arrayIIIIIIII = JNIEnv.GetMethodID (class_ref, "setCustomHopTableEx", "([IIIIIIII)V");
			// The only array here is freqs. The seven ints travel by value in JValue slots and
			// need no cleanup.
			IntPtr native_freqs = JNIEnv.NewArray (freqs);
			try {
				// Eight slots: the six used by SetCustomHopTable, plus lbtThresh at index 6 and
				// maxTxLevel at index 7.
				JValue* __args = stackalloc JValue [8];
				__args [0] = new JValue (native_freqs);
				__args [1] = new JValue (nChan);
				__args [2] = new JValue (chTime);
				__args [3] = new JValue (pauseTime);
				__args [4] = new JValue (lf);
				__args [5] = new JValue (Tari);
				__args [6] = new JValue (lbtThresh);
				__args [7] = new JValue (maxTxLevel);

				// Void dispatch. The nonvirtual branch keeps a managed subclass that calls base
				// from recursing.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCustomHopTableEx_arrayIIIIIIII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCustomHopTableEx", "([IIIIIIII)V"), __args);
			} finally {
				if (freqs != null) {
					JNIEnv.CopyArray (native_freqs, freqs);
					JNIEnv.DeleteLocalRef (native_freqs);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for setEthConfigBroadcast. It takes one object handle and
		/// returns nothing.
		/// </summary>
		static Delegate GetSetEthConfigBroadcast_Lcom_soltalin_nurapi_NurEthConfig_Handler ()
		{
			if (cb_setEthConfigBroadcast_Lcom_soltalin_nurapi_NurEthConfig_ == null)
				cb_setEthConfigBroadcast_Lcom_soltalin_nurapi_NurEthConfig_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEthConfigBroadcast_Lcom_soltalin_nurapi_NurEthConfig_);
			return cb_setEthConfigBroadcast_Lcom_soltalin_nurapi_NurEthConfig_;
		}

		static void n_SetEthConfigBroadcast_Lcom_soltalin_nurapi_NurEthConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ethConfig)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the configuration object without taking ownership of its reference. It is a
			// single object and not an array, so both sides refer to the same Java instance and no
			// copy-back is needed.
			global::Com.Soltalin.Nurapi.NurEthConfig ethConfig = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurEthConfig> (native_ethConfig, JniHandleOwnership.DoNotTransfer);
			__this.SetEthConfigBroadcast (ethConfig);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setEthConfigBroadcast' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurEthConfig']]"
		[Register ("setEthConfigBroadcast", "(Lcom/soltalin/nurapi/NurEthConfig;)V", "GetSetEthConfigBroadcast_Lcom_soltalin_nurapi_NurEthConfig_Handler")]
		public virtual unsafe void SetEthConfigBroadcast (global::Com.Soltalin.Nurapi.NurEthConfig ethConfig)
		{
			// Descriptor (Lcom/soltalin/nurapi/NurEthConfig;)V: a single object argument,
			// returning void.
			if (id_setEthConfigBroadcast_Lcom_soltalin_nurapi_NurEthConfig_ == IntPtr.Zero)
				id_setEthConfigBroadcast_Lcom_soltalin_nurapi_NurEthConfig_ = JNIEnv.GetMethodID (class_ref, "setEthConfigBroadcast", "(Lcom/soltalin/nurapi/NurEthConfig;)V");
			// There is no try/finally here because no Java array is created, so no local reference
			// needs releasing. The JValue holds the handle of the object passed in.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (ethConfig);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setEthConfigBroadcast_Lcom_soltalin_nurapi_NurEthConfig_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEthConfigBroadcast", "(Lcom/soltalin/nurapi/NurEthConfig;)V"), __args);
		}

#pragma warning restore 0169
		/// <summary>
		/// Delegate for setExtendedCarrier. It carries a single managed bool after the two JNI
		/// handles.
		/// </summary>
		static Delegate GetSetExtendedCarrier_ZHandler ()
		{
			if (cb_setExtendedCarrier_Z == null)
				cb_setExtendedCarrier_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetExtendedCarrier_Z);
			return cb_setExtendedCarrier_Z;
		}

		/// <summary>
		/// Z is the JNI code for a Java boolean. It arrives here already as a managed bool and is
		/// forwarded as is.
		/// </summary>
		static void n_SetExtendedCarrier_Z (IntPtr jnienv, IntPtr native__this, bool on)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetExtendedCarrier (on);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setExtendedCarrier' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setExtendedCarrier", "(Z)V", "GetSetExtendedCarrier_ZHandler")]
		public virtual unsafe void SetExtendedCarrier (bool on)
		{
			// Resolved once with descriptor (Z)V: one boolean, returning void.
			if (id_setExtendedCarrier_Z == IntPtr.Zero)
				id_setExtendedCarrier_Z = JNIEnv.GetMethodID (class_ref, "setExtendedCarrier", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (on);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setExtendedCarrier_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExtendedCarrier", "(Z)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the single-object overload of setGPIOConfigure. It shares its Java name with
		/// the array overload below.
		/// </summary>
		static Delegate GetSetGPIOConfigure_Lcom_soltalin_nurapi_NurGPIOConfig_Handler ()
		{
			if (cb_setGPIOConfigure_Lcom_soltalin_nurapi_NurGPIOConfig_ == null)
				cb_setGPIOConfigure_Lcom_soltalin_nurapi_NurGPIOConfig_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGPIOConfigure_Lcom_soltalin_nurapi_NurGPIOConfig_);
			return cb_setGPIOConfigure_Lcom_soltalin_nurapi_NurGPIOConfig_;
		}

		/// <summary>
		/// Wraps the NurGPIOConfig argument without taking ownership and passes it to the managed
		/// override. No copy-back is needed for a single object.
		/// </summary>
		static void n_SetGPIOConfigure_Lcom_soltalin_nurapi_NurGPIOConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Soltalin.Nurapi.NurGPIOConfig config = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurGPIOConfig> (native_config, JniHandleOwnership.DoNotTransfer);
			__this.SetGPIOConfigure (config);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setGPIOConfigure' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurGPIOConfig']]"
		[Register ("setGPIOConfigure", "(Lcom/soltalin/nurapi/NurGPIOConfig;)V", "GetSetGPIOConfigure_Lcom_soltalin_nurapi_NurGPIOConfig_Handler")]
		public virtual unsafe void SetGPIOConfigure (global::Com.Soltalin.Nurapi.NurGPIOConfig config)
		{
			// Descriptor (Lcom/soltalin/nurapi/NurGPIOConfig;)V tells this overload apart from the
			// array form.
			if (id_setGPIOConfigure_Lcom_soltalin_nurapi_NurGPIOConfig_ == IntPtr.Zero)
				id_setGPIOConfigure_Lcom_soltalin_nurapi_NurGPIOConfig_ = JNIEnv.GetMethodID (class_ref, "setGPIOConfigure", "(Lcom/soltalin/nurapi/NurGPIOConfig;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (config);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setGPIOConfigure_Lcom_soltalin_nurapi_NurGPIOConfig_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGPIOConfigure", "(Lcom/soltalin/nurapi/NurGPIOConfig;)V"), __args);
		}

#pragma warning restore 0169
		/// <summary>
		/// Handler for the array overload of setGPIOConfigure. Its cached delegate field is
		/// separate from the single-object overload's field.
		/// </summary>
		static Delegate GetSetGPIOConfigure_arrayLcom_soltalin_nurapi_NurGPIOConfig_Handler ()
		{
			if (cb_setGPIOConfigure_arrayLcom_soltalin_nurapi_NurGPIOConfig_ == null)
				cb_setGPIOConfigure_arrayLcom_soltalin_nurapi_NurGPIOConfig_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGPIOConfigure_arrayLcom_soltalin_nurapi_NurGPIOConfig_);
			return cb_setGPIOConfigure_arrayLcom_soltalin_nurapi_NurGPIOConfig_;
		}

		static void n_SetGPIOConfigure_arrayLcom_soltalin_nurapi_NurGPIOConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a managed NurGPIOConfig[] whose elements wrap the Java elements. The array
			// itself is a copy, so elements the override replaces become visible to Java only
			// through the CopyArray below.
			global::Com.Soltalin.Nurapi.NurGPIOConfig[] config = (global::Com.Soltalin.Nurapi.NurGPIOConfig[]) JNIEnv.GetArray (native_config, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Soltalin.Nurapi.NurGPIOConfig));
			__this.SetGPIOConfigure (config);
			if (config != null)
				JNIEnv.CopyArray (config, native_config);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setGPIOConfigure' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurGPIOConfig[]']]"
		[Register ("setGPIOConfigure", "([Lcom/soltalin/nurapi/NurGPIOConfig;)V", "GetSetGPIOConfigure_arrayLcom_soltalin_nurapi_NurGPIOConfig_Handler")]
		public virtual unsafe void SetGPIOConfigure (global::Com.Soltalin.Nurapi.NurGPIOConfig[] config)
		{
			// The descriptor ([Lcom/soltalin/nurapi/NurGPIOConfig;)V, with its leading [, is what
			// distinguishes this method from the single-object overload of the same name.
			if (id_setGPIOConfigure_arrayLcom_soltalin_nurapi_NurGPIOConfig_ == IntPtr.Zero)
				id_setGPIOConfigure_arrayLcom_soltalin_nurapi_NurGPIOConfig_ = JNIEnv.GetMethodID (class_ref, "setGPIOConfigure", "([Lcom/soltalin/nurapi/NurGPIOConfig;)V");
			// Creates a Java NurGPIOConfig[] that holds the handles of the managed elements. It is
			// released in the finally block.
			IntPtr native_config = JNIEnv.NewArray (config);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_config);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setGPIOConfigure_arrayLcom_soltalin_nurapi_NurGPIOConfig_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGPIOConfigure", "([Lcom/soltalin/nurapi/NurGPIOConfig;)V"), __args);
			} finally {
				// Copies the element references back, so any elements Java replaced show up in
				// config. The array's local reference is then released.
				if (config != null) {
					JNIEnv.CopyArray (native_config, config);
					JNIEnv.DeleteLocalRef (native_config);
				}
			}
		}

#pragma warning restore 0169
		/// <summary>
		/// Delegate for setGPIOStatus, taking an int and a bool after the JNI handles.
		/// </summary>
		static Delegate GetSetGPIOStatus_IZHandler ()
		{
			if (cb_setGPIOStatus_IZ == null)
				cb_setGPIOStatus_IZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, bool>) n_SetGPIOStatus_IZ);
			return cb_setGPIOStatus_IZ;
		}

		/// <summary>
		/// Forwards the GPIO number and state unchanged, in the order of the (IZ) descriptor.
		/// </summary>
		static void n_SetGPIOStatus_IZ (IntPtr jnienv, IntPtr native__this, int gpio, bool state)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetGPIOStatus (gpio, state);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setGPIOStatus' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("setGPIOStatus", "(IZ)V", "GetSetGPIOStatus_IZHandler")]
		public virtual unsafe void SetGPIOStatus (int gpio, bool state)
		{
			// Resolved once with descriptor (IZ)V: an int and a boolean, returning void.
			if (id_setGPIOStatus_IZ == IntPtr.Zero)
				id_setGPIOStatus_IZ = JNIEnv.GetMethodID (class_ref, "setGPIOStatus", "(IZ)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (gpio);
			__args [1] = new JValue (state);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setGPIOStatus_IZ, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGPIOStatus", "(IZ)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for setIRConfig, taking four ints after the JNI handles.
		/// </summary>
		static Delegate GetSetIRConfig_IIIIHandler ()
		{
			if (cb_setIRConfig_IIII == null)
				cb_setIRConfig_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_SetIRConfig_IIII);
			return cb_setIRConfig_IIII;
		}

		/// <summary>
		/// The four ints arrive in descriptor order (type, bank, addr, nWords) and are forwarded
		/// without checks or changes.
		/// </summary>
		static void n_SetIRConfig_IIII (IntPtr jnienv, IntPtr native__this, int type, int bank, int addr, int nWords)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetIRConfig (type, bank, addr, nWords);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setIRConfig' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("setIRConfig", "(IIII)V", "GetSetIRConfig_IIIIHandler")]
		public virtual unsafe void SetIRConfig (int type, int bank, int addr, int nWords)
		{
			// Descriptor (IIII)V: four ints, returning void. The ID is cached after the first
			// lookup.
			if (id_setIRConfig_IIII == IntPtr.Zero)
				id_setIRConfig_IIII = JNIEnv.GetMethodID (class_ref, "setIRConfig", "(IIII)V");
			// Slot order must stay type, bank, addr, nWords. All four are ints, so misplacing one
			// would not be caught at compile time.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (type);
			__args [1] = new JValue (bank);
			__args [2] = new JValue (addr);
			__args [3] = new JValue (nWords);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setIRConfig_IIII, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIRConfig", "(IIII)V"), __args);
		}

#pragma warning restore 0169
		/// <summary>
		/// Delegate for setIRState, taking one managed bool after the two JNI handles.
		/// </summary>
		static Delegate GetSetIRState_ZHandler ()
		{
			if (cb_setIRState_Z == null)
				cb_setIRState_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIRState_Z);
			return cb_setIRState_Z;
		}

		/// <summary>
		/// Wraps the receiver and forwards the running flag to the managed SetIRState, so a managed
		/// override also receives calls made from Java.
		/// </summary>
		static void n_SetIRState_Z (IntPtr jnienv, IntPtr native__this, bool running)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetIRState (running);
		}

	}
}
