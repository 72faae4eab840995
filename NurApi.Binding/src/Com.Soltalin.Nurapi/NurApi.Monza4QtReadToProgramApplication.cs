/*
 * Binds Java instance methods to managed virtual methods on this partial class, and every outgoing
 * call follows one pattern. A static field caches the JNI method ID, found on first use. The
 * arguments go into a stack-allocated JValue array in the order of the JNI descriptor. Java is
 * then called virtually or, for a managed subclass, non-virtually on the threshold class. Byte
 * arrays are copied into new Java arrays before the call and copied back afterwards. For calls
 * from Java into a managed override, each Register attribute names a static Get…Handler that
 * lazily builds a delegate over an n_ callback.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {

	public partial class NurApi : global::Java.Lang.Object {


		/// <summary>
		/// JNI method ID for the Java read method, zero until the first call looks it up. A method
		/// ID stays valid while its class is loaded, so this single cached value serves every later
		/// call on the plain-type path.
		/// </summary>
		static IntPtr id_monza4QtRead_IIIIarrayB;

		/// <summary>
		/// The descriptor "(IIII[B)" means four Java ints followed by a byte array. The return is
		/// an object of the named response class. Register ties this managed method to that Java
		/// name and signature so the runtime can match them.
		/// </summary>
		[global::Android.Runtime.Register ("monza4QtRead", "(IIII[B)Lcom/soltalin/nurapi/NurRespMonzaQT;", "GetMonza4QtRead_IIIIarrayBHandler")]
		public unsafe virtual global::Com.Soltalin.Nurapi.NurRespMonzaQT Monza4QtRead (int passwd, int sBank, int sAddress, int sMaskBitLength, byte[] sMask)
		{
			// Lazy lookup: zero means not yet resolved. The lookup uses class_ref, the Java class
			// this type binds.
			if (id_monza4QtRead_IIIIarrayB == IntPtr.Zero)
				id_monza4QtRead_IIIIarrayB = JNIEnv.GetMethodID (class_ref, "monza4QtRead", "(IIII[B)Lcom/soltalin/nurapi/NurRespMonzaQT;");
			// Makes a new Java byte array holding a copy of the managed mask. Java never touches
			// sMask directly, which is why the finally block copies the contents back.
			IntPtr native_sMask = JNIEnv.NewArray (sMask);
			try {
				// Five slots, one per descriptor parameter, filled in the same order: passwd,
				// bank, address, mask bit length, then the Java array handle. Reordering these
				// would shift every value into the wrong Java parameter.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (passwd);
				__args [1] = new JValue (sBank);
				__args [2] = new JValue (sAddress);
				__args [3] = new JValue (sMaskBitLength);
				__args [4] = new JValue (native_sMask);
				// Wrapped with TransferLocalRef, so the managed proxy takes over the local
				// reference that Java returned and releases it.
				global::Com.Soltalin.Nurapi.NurRespMonzaQT __ret;
				// When the runtime type is exactly the bound type, a normal virtual call is
				// correct. For a managed subclass, the nonvirtual call on ThresholdClass runs the
				// Java implementation directly. Otherwise Java would dispatch back into the
				// managed override and recurse. The nonvirtual path looks up its method ID again
				// on each call.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespMonzaQT>(JNIEnv.CallObjectMethod (Handle, id_monza4QtRead_IIIIarrayB, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespMonzaQT>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "monza4QtRead", "(IIII[B)Lcom/soltalin/nurapi/NurRespMonzaQT;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// A null mask gets no array cleanup. Otherwise any bytes Java wrote into its copy
				// are copied into the caller's array, and the local reference is freed. Without
				// that, repeated calls on one thread would fill the JNI local reference table.
				if (sMask != null) {
					JNIEnv.CopyArray (native_sMask, sMask);
					JNIEnv.DeleteLocalRef (native_sMask);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the write callback, built at most once by the handler below.
		/// </summary>
		static Delegate cb_monza4QtWrite_IZZIIIarrayB;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this connector when a managed subclass overrides the write method. It
		/// hands back a delegate over the static callback, typed to the JNI view of the arguments:
		/// env, this, int, two bools, three ints, array handle.
		/// </summary>
		static Delegate GetMonza4QtWrite_IZZIIIarrayBHandler ()
		{
			if (cb_monza4QtWrite_IZZIIIarrayB == null)
				cb_monza4QtWrite_IZZIIIarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, bool, bool, int, int, int, IntPtr>) n_Monza4QtWrite_IZZIIIarrayB);
			return cb_monza4QtWrite_IZZIIIarrayB;
		}

		/// <summary>
		/// Entry point when Java calls the write method on an object with a managed override. The
		/// Java arguments arrive as raw JNI values and handles.
		/// </summary>
		static void n_Monza4QtWrite_IZZIIIarrayB (IntPtr jnienv, IntPtr native__this, int passwd, bool reduce, bool pubMem, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask)
		{
			// DoNotTransfer: the reference to the Java object belongs to this JNI call frame, so
			// the managed peer must not release it.
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java byte array into a new managed array so the override sees ordinary
			// bytes.
			byte[] sMask = (byte[]) JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Monza4QtWrite (passwd, reduce, pubMem, sBank, sAddress, sMaskBitLength, sMask);
			// Copies back any changes the override made to the managed array, so the Java caller
			// sees them in its own array.
			if (sMask != null)
				JNIEnv.CopyArray (sMask, native_sMask);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID for the write method on the plain-type path.
		/// </summary>
		static IntPtr id_monza4QtWrite_IZZIIIarrayB;

		/// <summary>
		/// The descriptor "(IZZIII[B)V" means int, two booleans, three ints, a byte array, and a
		/// void return. It must match the Java method exactly or the lookup fails.
		/// </summary>
		[global::Android.Runtime.Register ("monza4QtWrite", "(IZZIII[B)V", "GetMonza4QtWrite_IZZIIIarrayBHandler")]
		public unsafe virtual void Monza4QtWrite (int passwd, bool reduce, bool pubMem, int sBank, int sAddress, int sMaskBitLength, byte[] sMask)
		{
			if (id_monza4QtWrite_IZZIIIarrayB == IntPtr.Zero)
				id_monza4QtWrite_IZZIIIarrayB = JNIEnv.GetMethodID (class_ref, "monza4QtWrite", "(IZZIII[B)V");
			IntPtr native_sMask = JNIEnv.NewArray (sMask);
			try {
				// Seven slots in descriptor order. The two booleans at indices 1 and 2 map to the
				// Z entries, and the array handle is last at index 6.
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (passwd);
				__args [1] = new JValue (reduce);
				__args [2] = new JValue (pubMem);
				__args [3] = new JValue (sBank);
				__args [4] = new JValue (sAddress);
				__args [5] = new JValue (sMaskBitLength);
				__args [6] = new JValue (native_sMask);
				// Void call, so there is nothing to wrap. The same threshold rule as above picks
				// virtual or nonvirtual dispatch.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_monza4QtWrite_IZZIIIarrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "monza4QtWrite", "(IZZIII[B)V"), __args);
			} finally {
				// Copy-back and release happen even if the Java call throws, because this runs in
				// finally.
				if (sMask != null) {
					JNIEnv.CopyArray (native_sMask, sMask);
					JNIEnv.DeleteLocalRef (native_sMask);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the parameterless alarm callback.
		/// </summary>
		static Delegate cb_nxpAlarm;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the alarm method. Its delegate takes only the JNI environment and the Java
		/// this handle.
		/// </summary>
		static Delegate GetNxpAlarmHandler ()
		{
			if (cb_nxpAlarm == null)
				cb_nxpAlarm = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NxpAlarm);
			return cb_nxpAlarm;
		}

		/// <summary>
		/// Finds the managed peer of the Java object and runs its override. There are no arguments
		/// to marshal.
		/// </summary>
		static void n_NxpAlarm (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NxpAlarm ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the alarm call, resolved on first use.
		/// </summary>
		static IntPtr id_nxpAlarm;

		/// <summary>
		/// The descriptor "()V" means no arguments and no return value, so no JValue array or
		/// unsafe context is needed.
		/// </summary>
		[global::Android.Runtime.Register ("nxpAlarm", "()V", "GetNxpAlarmHandler")]
		public virtual void NxpAlarm ()
		{
			if (id_nxpAlarm == IntPtr.Zero)
				id_nxpAlarm = JNIEnv.GetMethodID (class_ref, "nxpAlarm", "()V");
			// Dispatch rule as elsewhere: a virtual call for the exact bound type, and a
			// nonvirtual call on ThresholdClass when a managed subclass is involved.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_nxpAlarm);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "nxpAlarm", "()V"));
		}

		/// <summary>
		/// Cached delegate for the callback that takes a set flag and a mask.
		/// </summary>
		static Delegate cb_nxpEas_IZIIIarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate once. Its shape is env, this, int, bool, three ints, array
		/// handle, matching "(IZIII[B)V".
		/// </summary>
		static Delegate GetNxpEas_IZIIIarrayBHandler ()
		{
			if (cb_nxpEas_IZIIIarrayB == null)
				cb_nxpEas_IZIIIarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, bool, int, int, int, IntPtr>) n_NxpEas_IZIIIarrayB);
			return cb_nxpEas_IZIIIarrayB;
		}

		/// <summary>
		/// Java-to-managed path: rebuilds the arguments, calls the override, and then copies the
		/// mask back.
		/// </summary>
		static void n_NxpEas_IZIIIarrayB (IntPtr jnienv, IntPtr native__this, int passwd, bool set, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The array is copied, not shared, so later writes by the override need the CopyArray
			// below to reach Java.
			byte[] sMask = (byte[]) JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.NxpEas (passwd, set, sBank, sAddress, sMaskBitLength, sMask);
			if (sMask != null)
				JNIEnv.CopyArray (sMask, native_sMask);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for the set-flag-and-mask call with descriptor "(IZIII[B)V".
		/// </summary>
		static IntPtr id_nxpEas_IZIIIarrayB;

		[global::Android.Runtime.Register ("nxpEas", "(IZIII[B)V", "GetNxpEas_IZIIIarrayBHandler")]
		public unsafe virtual void NxpEas (int passwd, bool set, int sBank, int sAddress, int sMaskBitLength, byte[] sMask)
		{
			if (id_nxpEas_IZIIIarrayB == IntPtr.Zero)
				id_nxpEas_IZIIIarrayB = JNIEnv.GetMethodID (class_ref, "nxpEas", "(IZIII[B)V");
			// The Java copy of the mask must exist before the argument array is filled, because
			// slot 5 holds its handle.
			IntPtr native_sMask = JNIEnv.NewArray (sMask);
			try {
				// Six slots: password, the set flag as a boolean JValue, bank, address, bit
				// length, then the mask handle.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (passwd);
				__args [1] = new JValue (set);
				__args [2] = new JValue (sBank);
				__args [3] = new JValue (sAddress);
				__args [4] = new JValue (sMaskBitLength);
				__args [5] = new JValue (native_sMask);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_nxpEas_IZIIIarrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "nxpEas", "(IZIII[B)V"), __args);
			} finally {
				// Keeps the caller's mask in step with the Java array, then drops the local
				// reference.
				if (sMask != null) {
					JNIEnv.CopyArray (native_sMask, sMask);
					JNIEnv.DeleteLocalRef (native_sMask);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the read-protect callback. It has the same argument shape as the one
		/// above.
		/// </summary>
		static Delegate cb_nxpReadProtect_IZIIIarrayB;
#pragma warning disable 0169
		static Delegate GetNxpReadProtect_IZIIIarrayBHandler ()
		{
			if (cb_nxpReadProtect_IZIIIarrayB == null)
				cb_nxpReadProtect_IZIIIarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, bool, int, int, int, IntPtr>) n_NxpReadProtect_IZIIIarrayB);
			return cb_nxpReadProtect_IZIIIarrayB;
		}

		/// <summary>
		/// Receives a Java call on an object with a managed override, with the same marshaling as
		/// the callback above: copy the array in, call, copy it back.
		/// </summary>
		static void n_NxpReadProtect_IZIIIarrayB (IntPtr jnienv, IntPtr native__this, int passwd, bool set, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] sMask = (byte[]) JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.NxpReadProtect (passwd, set, sBank, sAddress, sMaskBitLength, sMask);
			if (sMask != null)
				JNIEnv.CopyArray (sMask, native_sMask);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached after the first lookup. It has the same descriptor as the call above,
		/// but a different Java name.
		/// </summary>
		static IntPtr id_nxpReadProtect_IZIIIarrayB;

		[global::Android.Runtime.Register ("nxpReadProtect", "(IZIII[B)V", "GetNxpReadProtect_IZIIIarrayBHandler")]
		public unsafe virtual void NxpReadProtect (int passwd, bool set, int sBank, int sAddress, int sMaskBitLength, byte[] sMask)
		{
			if (id_nxpReadProtect_IZIIIarrayB == IntPtr.Zero)
				id_nxpReadProtect_IZIIIarrayB = JNIEnv.GetMethodID (class_ref, "nxpReadProtect", "(IZIII[B)V");
			// The Java array copy is released in finally only when the managed mask is non-null.
			IntPtr native_sMask = JNIEnv.NewArray (sMask);
			try {
				// Argument order must follow "(IZIII[B)V": password, flag, bank, address, mask bit
				// length, mask.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (passwd);
				__args [1] = new JValue (set);
				__args [2] = new JValue (sBank);
				__args [3] = new JValue (sAddress);
				__args [4] = new JValue (sMaskBitLength);
				__args [5] = new JValue (native_sMask);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_nxpReadProtect_IZIIIarrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "nxpReadProtect", "(IZIII[B)V"), __args);
			} finally {
				// Writes from Java reach sMask only through this copy. The caller's array is
				// updated after the call returns or throws.
				if (sMask != null) {
					JNIEnv.CopyArray (native_sMask, sMask);
					JNIEnv.DeleteLocalRef (native_sMask);
				}
			}
		}

		/// <summary>
		/// Delegate cache for starting the alarm stream from the Java side.
		/// </summary>
		static Delegate cb_nxpStartAlarmStream;
#pragma warning disable 0169
		/// <summary>
		/// Connector that hands out the start-stream callback delegate, creating it on first
		/// request.
		/// </summary>
		static Delegate GetNxpStartAlarmStreamHandler ()
		{
			if (cb_nxpStartAlarmStream == null)
				cb_nxpStartAlarmStream = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NxpStartAlarmStream);
			return cb_nxpStartAlarmStream;
		}

		/// <summary>
		/// Calls the managed override of the start method. No arguments and no result cross the
		/// boundary.
		/// </summary>
		static void n_NxpStartAlarmStream (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NxpStartAlarmStream ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for starting the alarm stream.
		/// </summary>
		static IntPtr id_nxpStartAlarmStream;

		[global::Android.Runtime.Register ("nxpStartAlarmStream", "()V", "GetNxpStartAlarmStreamHandler")]
		public virtual void NxpStartAlarmStream ()
		{
			if (id_nxpStartAlarmStream == IntPtr.Zero)
				id_nxpStartAlarmStream = JNIEnv.GetMethodID (class_ref, "nxpStartAlarmStream", "()V");
			// With no arguments, only the dispatch choice remains. A managed subclass uses the
			// nonvirtual call to reach the Java implementation.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_nxpStartAlarmStream);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "nxpStartAlarmStream", "()V"));
		}

		/// <summary>
		/// Delegate cache for the stop-stream callback, paired with the start callback above.
		/// </summary>
		static Delegate cb_nxpStopAlarmStream;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the stop method, with the same lazy creation as the other handlers.
		/// </summary>
		static Delegate GetNxpStopAlarmStreamHandler ()
		{
			if (cb_nxpStopAlarmStream == null)
				cb_nxpStopAlarmStream = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NxpStopAlarmStream);
			return cb_nxpStopAlarmStream;
		}

		/// <summary>
		/// Runs the managed override of the stop method for the Java object behind native__this.
		/// </summary>
		static void n_NxpStopAlarmStream (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NxpStopAlarmStream ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for stopping the alarm stream.
		/// </summary>
		static IntPtr id_nxpStopAlarmStream;

		[global::Android.Runtime.Register ("nxpStopAlarmStream", "()V", "GetNxpStopAlarmStreamHandler")]
		public virtual void NxpStopAlarmStream ()
		{
			if (id_nxpStopAlarmStream == IntPtr.Zero)
				id_nxpStopAlarmStream = JNIEnv.GetMethodID (class_ref, "nxpStopAlarmStream", "()V");
			// Same dispatch as the start method.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_nxpStopAlarmStream);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "nxpStopAlarmStream", "()V"));
		}

		/// <summary>
		/// Delegate cache for the open-state lock callback, whose array sits in the middle of the
		/// argument list.
		/// </summary>
		static Delegate cb_openStateLock_IIIarrayBII;
#pragma warning disable 0169
		/// <summary>
		/// The delegate shape is env, this, three ints, array handle, and two more ints. That
		/// matches "(III[BII)V".
		/// </summary>
		static Delegate GetOpenStateLock_IIIarrayBIIHandler ()
		{
			if (cb_openStateLock_IIIarrayBII == null)
				cb_openStateLock_IIIarrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, IntPtr, int, int>) n_OpenStateLock_IIIarrayBII);
			return cb_openStateLock_IIIarrayBII;
		}

		/// <summary>
		/// The mask arrives fourth in the Java argument list. The memory mask and action ints
		/// follow it.
		/// </summary>
		static void n_OpenStateLock_IIIarrayBII (IntPtr jnienv, IntPtr native__this, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int memoryMask, int action)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] sMask = (byte[]) JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OpenStateLock (sBank, sAddress, sMaskBitLength, sMask, memoryMask, action);
			if (sMask != null)
				JNIEnv.CopyArray (sMask, native_sMask);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the open-state lock call.
		/// </summary>
		static IntPtr id_openStateLock_IIIarrayBII;

		[global::Android.Runtime.Register ("openStateLock", "(III[BII)V", "GetOpenStateLock_IIIarrayBIIHandler")]
		public unsafe virtual void OpenStateLock (int sBank, int sAddress, int sMaskBitLength, byte[] sMask, int memoryMask, int action)
		{
			if (id_openStateLock_IIIarrayBII == IntPtr.Zero)
				id_openStateLock_IIIarrayBII = JNIEnv.GetMethodID (class_ref, "openStateLock", "(III[BII)V");
			// Java copy of the mask, needed before slot 3 can be filled.
			IntPtr native_sMask = JNIEnv.NewArray (sMask);
			try {
				// Six slots. The mask handle is at index 3, not last, because the Java signature
				// places two ints after it.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (sBank);
				__args [1] = new JValue (sAddress);
				__args [2] = new JValue (sMaskBitLength);
				__args [3] = new JValue (native_sMask);
				__args [4] = new JValue (memoryMask);
				__args [5] = new JValue (action);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_openStateLock_IIIarrayBII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "openStateLock", "(III[BII)V"), __args);
			} finally {
				// Copies back Java-side changes to the mask and frees the local reference, in that
				// order. The copy needs the reference still alive.
				if (sMask != null) {
					JNIEnv.CopyArray (native_sMask, sMask);
					JNIEnv.DeleteLocalRef (native_sMask);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the EPC-selected lock callback. There the byte array is the first
		/// argument.
		/// </summary>
		static Delegate cb_openStateLockByEpc_arrayBIII;
#pragma warning disable 0169
		static Delegate GetOpenStateLockByEpc_arrayBIIIHandler ()
		{
			if (cb_openStateLockByEpc_arrayBIII == null)
				cb_openStateLockByEpc_arrayBIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int>) n_OpenStateLockByEpc_arrayBIII);
			return cb_openStateLockByEpc_arrayBIII;
		}

		/// <summary>
		/// The Java caller passes the buffer and a separate length. The length is forwarded as
		/// received and is not recomputed from the array.
		/// </summary>
		static void n_OpenStateLockByEpc_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_epcBuffer, int epcBufferLength, int memoryMask, int action)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] epcBuffer = (byte[]) JNIEnv.GetArray (native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OpenStateLockByEpc (epcBuffer, epcBufferLength, memoryMask, action);
			if (epcBuffer != null)
				JNIEnv.CopyArray (epcBuffer, native_epcBuffer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the EPC-based lock call, with descriptor "([BIII)V".
		/// </summary>
		static IntPtr id_openStateLockByEpc_arrayBIII;

		[global::Android.Runtime.Register ("openStateLockByEpc", "([BIII)V", "GetOpenStateLockByEpc_arrayBIIIHandler")]
		public unsafe virtual void OpenStateLockByEpc (byte[] epcBuffer, int epcBufferLength, int memoryMask, int action)
		{
			if (id_openStateLockByEpc_arrayBIII == IntPtr.Zero)
				id_openStateLockByEpc_arrayBIII = JNIEnv.GetMethodID (class_ref, "openStateLockByEpc", "([BIII)V");
			// Copies the whole managed buffer. epcBufferLength goes to Java separately and is not
			// checked against the array's length here.
			IntPtr native_epcBuffer = JNIEnv.NewArray (epcBuffer);
			try {
				// Four slots: the buffer handle, then length, memory mask and action.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_epcBuffer);
				__args [1] = new JValue (epcBufferLength);
				__args [2] = new JValue (memoryMask);
				__args [3] = new JValue (action);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_openStateLockByEpc_arrayBIII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "openStateLockByEpc", "([BIII)V"), __args);
			} finally {
				// Returns any Java changes to epcBuffer and releases its local reference.
				if (epcBuffer != null) {
					JNIEnv.CopyArray (native_epcBuffer, epcBuffer);
					JNIEnv.DeleteLocalRef (native_epcBuffer);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the raw lock callback. Its shape matches the open-state lock above,
		/// with lock mask and lock action in place of memory mask and action.
		/// </summary>
		static Delegate cb_openStateLockRaw_IIIarrayBII;
#pragma warning disable 0169
		static Delegate GetOpenStateLockRaw_IIIarrayBIIHandler ()
		{
			if (cb_openStateLockRaw_IIIarrayBII == null)
				cb_openStateLockRaw_IIIarrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, IntPtr, int, int>) n_OpenStateLockRaw_IIIarrayBII);
			return cb_openStateLockRaw_IIIarrayBII;
		}

		/// <summary>
		/// Unmarshals the mask, calls the override with the raw lock parameters, and copies the
		/// mask back.
		/// </summary>
		static void n_OpenStateLockRaw_IIIarrayBII (IntPtr jnienv, IntPtr native__this, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int lockMask, int lockAction)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] sMask = (byte[]) JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OpenStateLockRaw (sBank, sAddress, sMaskBitLength, sMask, lockMask, lockAction);
			if (sMask != null)
				JNIEnv.CopyArray (sMask, native_sMask);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the raw lock call.
		/// </summary>
		static IntPtr id_openStateLockRaw_IIIarrayBII;

		[global::Android.Runtime.Register ("openStateLockRaw", "(III[BII)V", "GetOpenStateLockRaw_IIIarrayBIIHandler")]
		public unsafe virtual void OpenStateLockRaw (int sBank, int sAddress, int sMaskBitLength, byte[] sMask, int lockMask, int lockAction)
		{
			if (id_openStateLockRaw_IIIarrayBII == IntPtr.Zero)
				id_openStateLockRaw_IIIarrayBII = JNIEnv.GetMethodID (class_ref, "openStateLockRaw", "(III[BII)V");
			// Array marshaling as in the other mask methods.
			IntPtr native_sMask = JNIEnv.NewArray (sMask);
			try {
				// Slot 3 holds the mask, and slots 4 and 5 hold the lock mask and lock action.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (sBank);
				__args [1] = new JValue (sAddress);
				__args [2] = new JValue (sMaskBitLength);
				__args [3] = new JValue (native_sMask);
				__args [4] = new JValue (lockMask);
				__args [5] = new JValue (lockAction);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_openStateLockRaw_IIIarrayBII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "openStateLockRaw", "(III[BII)V"), __args);
			} finally {
				// Copy-back and release are guarded by the null check.
				if (sMask != null) {
					JNIEnv.CopyArray (native_sMask, sMask);
					JNIEnv.DeleteLocalRef (native_sMask);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the string-to-int callback. This is a Func because the Java method
		/// returns an int.
		/// </summary>
		static Delegate cb_physicalAntennaToNurAntennaId_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate returns int to Java. Its shape is env, this, string handle.
		/// </summary>
		static Delegate GetPhysicalAntennaToNurAntennaId_Ljava_lang_String_Handler ()
		{
			if (cb_physicalAntennaToNurAntennaId_Ljava_lang_String_ == null)
				cb_physicalAntennaToNurAntennaId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_PhysicalAntennaToNurAntennaId_Ljava_lang_String_);
			return cb_physicalAntennaToNurAntennaId_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string to a managed string and returns the override's integer straight
		/// to Java.
		/// </summary>
		static int n_PhysicalAntennaToNurAntennaId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_physicalAntenna)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer: the string reference belongs to the Java caller's frame.
			string physicalAntenna = JNIEnv.GetString (native_physicalAntenna, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.PhysicalAntennaToNurAntennaId (physicalAntenna);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the string-to-id lookup, with descriptor "(Ljava/lang/String;)I".
		/// </summary>
		static IntPtr id_physicalAntennaToNurAntennaId_Ljava_lang_String_;

		[global::Android.Runtime.Register ("physicalAntennaToNurAntennaId", "(Ljava/lang/String;)I", "GetPhysicalAntennaToNurAntennaId_Ljava_lang_String_Handler")]
		public unsafe virtual int PhysicalAntennaToNurAntennaId (string physicalAntenna)
		{
			if (id_physicalAntennaToNurAntennaId_Ljava_lang_String_ == IntPtr.Zero)
				id_physicalAntennaToNurAntennaId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "physicalAntennaToNurAntennaId", "(Ljava/lang/String;)I");
			// Creates a Java string from the managed argument. Strings are immutable, so nothing
			// is copied back.
			IntPtr native_physicalAntenna = JNIEnv.NewString (physicalAntenna);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_physicalAntenna);
				int __ret;
				// The result is a primitive int, so it needs no reference handling.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod  (Handle, id_physicalAntennaToNurAntennaId_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "physicalAntennaToNurAntennaId", "(Ljava/lang/String;)I"), __args);
				return __ret;
			} finally {
				// The string's local reference is released unconditionally once the call finishes.
				JNIEnv.DeleteLocalRef (native_physicalAntenna);
			}
		}

		/// <summary>
		/// Delegate cache for the callback that returns a string.
		/// </summary>
		static Delegate cb_ping;
#pragma warning disable 0169
		/// <summary>
		/// The delegate returns a raw handle, because the Java method's result is a String
		/// reference.
		/// </summary>
		static Delegate GetPingHandler ()
		{
			if (cb_ping == null)
				cb_ping = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Ping);
			return cb_ping;
		}

		/// <summary>
		/// Runs the managed override and converts its string result into a new Java string handed
		/// back as the return value.
		/// </summary>
		static IntPtr n_Ping (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Ping ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the string-returning call, with descriptor "()Ljava/lang/String;".
		/// </summary>
		static IntPtr id_ping;

		[global::Android.Runtime.Register ("ping", "()Ljava/lang/String;", "GetPingHandler")]
		public virtual string Ping ()
		{
			if (id_ping == IntPtr.Zero)
				id_ping = JNIEnv.GetMethodID (class_ref, "ping", "()Ljava/lang/String;");
			// GetString with TransferLocalRef reads the returned Java string into a managed string
			// and releases the local reference.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_ping), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ping", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the buffer-programming callback.
		/// </summary>
		static Delegate cb_programApplication_arrayBI;
#pragma warning disable 0169
		static Delegate GetProgramApplication_arrayBIHandler ()
		{
			if (cb_programApplication_arrayBI == null)
				cb_programApplication_arrayBI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_ProgramApplication_arrayBI);
			return cb_programApplication_arrayBI;
		}

		/// <summary>
		/// Copies the Java buffer into a managed array, calls the override with the buffer and
		/// length, and copies the contents back.
		/// </summary>
		static void n_ProgramApplication_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_buffer, int bufferLength)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] buffer = (byte[]) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.ProgramApplication (buffer, bufferLength);
			if (buffer != null)
				JNIEnv.CopyArray (buffer, native_buffer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the buffer call, with descriptor "([BI)V".
		/// </summary>
		static IntPtr id_programApplication_arrayBI;

		[global::Android.Runtime.Register ("programApplication", "([BI)V", "GetProgramApplication_arrayBIHandler")]
		public unsafe virtual void ProgramApplication (byte[] buffer, int bufferLength)
		{
			if (id_programApplication_arrayBI == IntPtr.Zero)
				id_programApplication_arrayBI = JNIEnv.GetMethodID (class_ref, "programApplication", "([BI)V");
			// A new Java array copy of the buffer. The separate bufferLength argument is passed
			// through unchanged.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				// Two slots: the buffer handle, then its declared length.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_buffer);
				__args [1] = new JValue (bufferLength);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_programApplication_arrayBI, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "programApplication", "([BI)V"), __args);
			} finally {
				// Any Java changes to the buffer are copied into the caller's array before the
				// reference is freed.
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the callback that takes a file name string.
		/// </summary>
		static Delegate cb_programApplicationFile_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate on first request. Its shape is env, this, string handle,
		/// with no return.
		/// </summary>
		static Delegate GetProgramApplicationFile_Ljava_lang_String_Handler ()
		{
			if (cb_programApplicationFile_Ljava_lang_String_ == null)
				cb_programApplicationFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ProgramApplicationFile_Ljava_lang_String_);
			return cb_programApplicationFile_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java file name to a managed string and calls the override. Strings are
		/// immutable, so there is nothing to copy back.
		/// </summary>
		static void n_ProgramApplicationFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filename)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string filename = JNIEnv.GetString (native_filename, JniHandleOwnership.DoNotTransfer);
			__this.ProgramApplicationFile (filename);
		}
#pragma warning restore 0169
	}
}
