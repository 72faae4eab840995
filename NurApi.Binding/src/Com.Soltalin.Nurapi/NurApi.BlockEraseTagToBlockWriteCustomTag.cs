/*
 * Exposes the Java blockEraseTag, blockEraseTagByEpc and blockWriteCustomTag overloads of the
 * bound NurApi class to C#, and lets managed subclasses override them. Each overload pairs an
 * outbound wrapper with a static connector and a native callback. The outbound wrapper caches its
 * JNI method ID, packs the arguments into a JValue buffer in signature order and calls into Java.
 * The connector and callback are what the runtime uses when Java invokes a method that a managed
 * subclass has overridden. Byte arrays are copied across the boundary before each call and copied
 * back afterwards, so edits made on either side reach the caller.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi
{
	public partial class NurApi : global::Java.Lang.Object {

		/// <summary>
		/// Java signature (III)V takes three ints and returns void; the third Register argument
		/// names the connector method the runtime looks up when a managed subclass overrides this
		/// member.
		/// </summary>
		[Register ("blockEraseTag", "(III)V", "GetBlockEraseTag_IIIHandler")]
		public virtual unsafe void BlockEraseTag (int erBank, int erAddress, int erWords)
		{
			// The method ID is resolved only on the first call and reused afterwards; a zero value
			// means it has not been looked up yet.
			if (id_blockEraseTag_III == IntPtr.Zero)
				id_blockEraseTag_III = JNIEnv.GetMethodID (class_ref, "blockEraseTag", "(III)V");
			// Argument slots must follow the JNI signature order; swapping two ints here would
			// silently pass them to the wrong Java parameters, since all three share the same
			// type.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (erBank);
			__args [1] = new JValue (erAddress);
			__args [2] = new JValue (erWords);
			// When the object is exactly the bound type, a normal virtual call is made. For a
			// managed subclass, the Java method is called non-virtually on the bound class, so the
			// call reaches the Java implementation instead of being dispatched back to the managed
			// override. That method ID is looked up on every call rather than cached.
			if (this.GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_blockEraseTag_III, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "blockEraseTag", "(III)V"), __args);
		}

		/// <summary>
		/// Builds the delegate wrapping n_BlockEraseTag_IIIarrayBIII once, on first request, and
		/// returns that same instance on later calls; the runtime registers it as the native
		/// implementation for the seven-argument overload.
		/// </summary>
		static Delegate GetBlockEraseTag_IIIarrayBIIIHandler ()
		{
			if (cb_blockEraseTag_IIIarrayBIII == null)
				cb_blockEraseTag_IIIarrayBIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, IntPtr, int, int, int>) n_BlockEraseTag_IIIarrayBIII);
			return cb_blockEraseTag_IIIarrayBIII;
		}

		/// <summary>
		/// Entry point when Java calls blockEraseTag(III[BIII) on an object whose managed type
		/// overrides it; jnienv and native__this are the JNI environment and Java object, the rest
		/// mirror the Java arguments.
		/// </summary>
		static void n_BlockEraseTag_IIIarrayBIII (IntPtr jnienv, IntPtr native__this, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int erBank, int erAddress, int erWords)
		{
			// DoNotTransfer leaves ownership of the incoming JNI reference with the Java caller,
			// so nothing here deletes it.
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java byte array is copied into a new managed array; a null Java array gives
			// null.
			byte[] sMask = (byte[]) JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.BlockEraseTag (sBank, sAddress, sMaskBitLength, sMask, erBank, erAddress, erWords);
			// After the managed override returns, its changes to sMask are written back into the
			// Java array so the Java caller sees them; this is skipped when the array was null.
			if (sMask != null)
				JNIEnv.CopyArray (sMask, native_sMask);
		}

		/// <summary>
		/// Java signature (III[BIII)V: three ints, a byte array, then three ints, matching the
		/// parameter order below.
		/// </summary>
		[Register ("blockEraseTag", "(III[BIII)V", "GetBlockEraseTag_IIIarrayBIIIHandler")]
		public virtual unsafe void BlockEraseTag (int sBank, int sAddress, int sMaskBitLength, byte[] sMask, int erBank, int erAddress, int erWords)
		{
			if (id_blockEraseTag_IIIarrayBIII == IntPtr.Zero)
				id_blockEraseTag_IIIarrayBIII = JNIEnv.GetMethodID (class_ref, "blockEraseTag", "(III[BIII)V");
			// NewArray creates a Java copy of sMask held as a local reference; it is created
			// before the try so the finally block can always release it.
			IntPtr native_sMask = JNIEnv.NewArray (sMask);
			try {
				// Seven slots: index 3 holds the Java array handle, the other six hold the ints in
				// declaration order.
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (sBank);
				__args [1] = new JValue (sAddress);
				__args [2] = new JValue (sMaskBitLength);
				__args [3] = new JValue (native_sMask);
				__args [4] = new JValue (erBank);
				__args [5] = new JValue (erAddress);
				__args [6] = new JValue (erWords);
				if (this.GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_blockEraseTag_IIIarrayBIII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "blockEraseTag", "(III[BIII)V"), __args);
			} finally {
				// Runs even if the Java call throws. The Java array's contents are copied back
				// into sMask so changes made on the Java side reach the caller, then the local
				// reference is deleted; a null sMask skips both steps.
				if (sMask != null) {
					JNIEnv.CopyArray (native_sMask, sMask);
					JNIEnv.DeleteLocalRef (native_sMask);
				}
			}
		}

		/// <summary>
		/// Caches one delegate for n_BlockEraseTag_IIII, the four-int overload's native callback.
		/// </summary>
		static Delegate GetBlockEraseTag_IIIIHandler ()
		{
			if (cb_blockEraseTag_IIII == null)
				cb_blockEraseTag_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_BlockEraseTag_IIII);
			return cb_blockEraseTag_IIII;
		}

		/// <summary>
		/// Native callback for blockEraseTag(IIII); only ints cross the boundary, so there is
		/// nothing to copy back.
		/// </summary>
		static void n_BlockEraseTag_IIII (IntPtr jnienv, IntPtr native__this, int passwd, int erBank, int erAddress, int erWords)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BlockEraseTag (passwd, erBank, erAddress, erWords);
		}

		/// <summary>
		/// Same shape as the three-int overload, with passwd added as the first argument in
		/// signature (IIII)V.
		/// </summary>
		[Register ("blockEraseTag", "(IIII)V", "GetBlockEraseTag_IIIIHandler")]
		public virtual unsafe void BlockEraseTag (int passwd, int erBank, int erAddress, int erWords)
		{
			if (id_blockEraseTag_IIII == IntPtr.Zero)
				id_blockEraseTag_IIII = JNIEnv.GetMethodID (class_ref, "blockEraseTag", "(IIII)V");
			// Four slots with passwd first, matching (IIII)V.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (passwd);
			__args [1] = new JValue (erBank);
			__args [2] = new JValue (erAddress);
			__args [3] = new JValue (erWords);
			if (this.GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_blockEraseTag_IIII, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "blockEraseTag", "(IIII)V"), __args);
		}

		/// <summary>
		/// Caches one delegate for n_BlockEraseTag_IIIIarrayBIII, the passwd plus sMask overload's
		/// native callback.
		/// </summary>
		static Delegate GetBlockEraseTag_IIIIarrayBIIIHandler ()
		{
			if (cb_blockEraseTag_IIIIarrayBIII == null)
				cb_blockEraseTag_IIIIarrayBIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, IntPtr, int, int, int>) n_BlockEraseTag_IIIIarrayBIII);
			return cb_blockEraseTag_IIIIarrayBIII;
		}

		/// <summary>
		/// Native callback for blockEraseTag(IIII[BIII); as in the overload without passwd, sMask
		/// is copied in, passed on and written back when not null.
		/// </summary>
		static void n_BlockEraseTag_IIIIarrayBIII (IntPtr jnienv, IntPtr native__this, int passwd, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int erBank, int erAddress, int erWords)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] sMask = (byte[]) JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.BlockEraseTag (passwd, sBank, sAddress, sMaskBitLength, sMask, erBank, erAddress, erWords);
			if (sMask != null)
				JNIEnv.CopyArray (sMask, native_sMask);
		}

		/// <summary>
		/// Signature (IIII[BIII)V puts passwd ahead of the selection fields sBank, sAddress,
		/// sMaskBitLength and sMask.
		/// </summary>
		[Register ("blockEraseTag", "(IIII[BIII)V", "GetBlockEraseTag_IIIIarrayBIIIHandler")]
		public virtual unsafe void BlockEraseTag (int passwd, int sBank, int sAddress, int sMaskBitLength, byte[] sMask, int erBank, int erAddress, int erWords)
		{
			if (id_blockEraseTag_IIIIarrayBIII == IntPtr.Zero)
				id_blockEraseTag_IIIIarrayBIII = JNIEnv.GetMethodID (class_ref, "blockEraseTag", "(IIII[BIII)V");
			// sMask becomes a Java local reference here and is released in the finally block.
			IntPtr native_sMask = JNIEnv.NewArray (sMask);
			try {
				// Eight slots; the array handle sits at index 4 because passwd shifts every later
				// argument by one compared with the seven-argument overload.
				JValue* __args = stackalloc JValue [8];
				__args [0] = new JValue (passwd);
				__args [1] = new JValue (sBank);
				__args [2] = new JValue (sAddress);
				__args [3] = new JValue (sMaskBitLength);
				__args [4] = new JValue (native_sMask);
				__args [5] = new JValue (erBank);
				__args [6] = new JValue (erAddress);
				__args [7] = new JValue (erWords);
				if (this.GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_blockEraseTag_IIIIarrayBIII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "blockEraseTag", "(IIII[BIII)V"), __args);
			} finally {
				// Copies Java-side changes back into sMask and frees the local reference, even
				// when the call threw.
				if (sMask != null) {
					JNIEnv.CopyArray (native_sMask, sMask);
					JNIEnv.DeleteLocalRef (native_sMask);
				}
			}
		}

		/// <summary>
		/// Caches one delegate for the blockEraseTagByEpc([BIII) native callback.
		/// </summary>
		static Delegate GetBlockEraseTagByEpc_arrayBIIIHandler ()
		{
			if (cb_blockEraseTagByEpc_arrayBIII == null)
				cb_blockEraseTagByEpc_arrayBIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int>) n_BlockEraseTagByEpc_arrayBIII);
			return cb_blockEraseTagByEpc_arrayBIII;
		}

		/// <summary>
		/// Native callback in which epcBuf is the only array; it is copied into managed memory,
		/// passed to the override and written back afterwards if not null.
		/// </summary>
		static void n_BlockEraseTagByEpc_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_epcBuf, int erBank, int erAddress, int erWords)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] epcBuf = (byte[]) JNIEnv.GetArray (native_epcBuf, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.BlockEraseTagByEpc (epcBuf, erBank, erAddress, erWords);
			if (epcBuf != null)
				JNIEnv.CopyArray (epcBuf, native_epcBuf);
		}

		/// <summary>
		/// Signature ([BIII)V: the byte array comes first, followed by three ints.
		/// </summary>
		[Register ("blockEraseTagByEpc", "([BIII)V", "GetBlockEraseTagByEpc_arrayBIIIHandler")]
		public virtual unsafe void BlockEraseTagByEpc (byte[] epcBuf, int erBank, int erAddress, int erWords)
		{
			if (id_blockEraseTagByEpc_arrayBIII == IntPtr.Zero)
				id_blockEraseTagByEpc_arrayBIII = JNIEnv.GetMethodID (class_ref, "blockEraseTagByEpc", "([BIII)V");
			// epcBuf becomes a Java local reference; when epcBuf is null, the finally block has
			// nothing to copy back or free.
			IntPtr native_epcBuf = JNIEnv.NewArray (epcBuf);
			try {
				JValue* __args = stackalloc JValue [4];
				// Index 0 holds the array handle, unlike the blockEraseTag overloads, where the
				// ints come first.
				__args [0] = new JValue (native_epcBuf);
				__args [1] = new JValue (erBank);
				__args [2] = new JValue (erAddress);
				__args [3] = new JValue (erWords);
				if (this.GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_blockEraseTagByEpc_arrayBIII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "blockEraseTagByEpc", "([BIII)V"), __args);
			} finally {
				// Copy back first, then release: the handle must still be valid while CopyArray
				// reads from it.
				if (epcBuf != null) {
					JNIEnv.CopyArray (native_epcBuf, epcBuf);
					JNIEnv.DeleteLocalRef (native_epcBuf);
				}
			}
		}

		/// <summary>
		/// Caches one delegate for the blockEraseTagByEpc(I[BIII) native callback.
		/// </summary>
		static Delegate GetBlockEraseTagByEpc_IarrayBIIIHandler ()
		{
			if (cb_blockEraseTagByEpc_IarrayBIII == null)
				cb_blockEraseTagByEpc_IarrayBIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, int, int, int>) n_BlockEraseTagByEpc_IarrayBIII);
			return cb_blockEraseTagByEpc_IarrayBIII;
		}

		/// <summary>
		/// Native callback for the passwd variant; epcBuf is handled as in the overload without
		/// passwd.
		/// </summary>
		static void n_BlockEraseTagByEpc_IarrayBIII (IntPtr jnienv, IntPtr native__this, int passwd, IntPtr native_epcBuf, int erBank, int erAddress, int erWords)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] epcBuf = (byte[]) JNIEnv.GetArray (native_epcBuf, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.BlockEraseTagByEpc (passwd, epcBuf, erBank, erAddress, erWords);
			if (epcBuf != null)
				JNIEnv.CopyArray (epcBuf, native_epcBuf);
		}

		/// <summary>
		/// Signature (I[BIII)V: passwd, the array, then three ints.
		/// </summary>
		[Register ("blockEraseTagByEpc", "(I[BIII)V", "GetBlockEraseTagByEpc_IarrayBIIIHandler")]
		public virtual unsafe void BlockEraseTagByEpc (int passwd, byte[] epcBuf, int erBank, int erAddress, int erWords)
		{
			if (id_blockEraseTagByEpc_IarrayBIII == IntPtr.Zero)
				id_blockEraseTagByEpc_IarrayBIII = JNIEnv.GetMethodID (class_ref, "blockEraseTagByEpc", "(I[BIII)V");
			IntPtr native_epcBuf = JNIEnv.NewArray (epcBuf);
			try {
				// Five slots, with the array handle at index 1.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (passwd);
				__args [1] = new JValue (native_epcBuf);
				__args [2] = new JValue (erBank);
				__args [3] = new JValue (erAddress);
				__args [4] = new JValue (erWords);
				if (this.GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_blockEraseTagByEpc_IarrayBIII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "blockEraseTagByEpc", "(I[BIII)V"), __args);
			} finally {
				// Writes Java-side changes back into epcBuf, then frees the local reference.
				if (epcBuf != null) {
					JNIEnv.CopyArray (native_epcBuf, epcBuf);
					JNIEnv.DeleteLocalRef (native_epcBuf);
				}
			}
		}

		/// <summary>
		/// Caches one delegate for the blockWriteCustomTag(IIIIII[B) native callback.
		/// </summary>
		static Delegate GetBlockWriteCustomTag_IIIIIIarrayBHandler ()
		{
			if (cb_blockWriteCustomTag_IIIIIIarrayB == null)
				cb_blockWriteCustomTag_IIIIIIarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int, int, IntPtr>) n_BlockWriteCustomTag_IIIIIIarrayB);
			return cb_blockWriteCustomTag_IIIIIIarrayB;
		}

		/// <summary>
		/// Native callback with six ints followed by wrBuffer; wrBuffer is copied in and written
		/// back after the managed override returns.
		/// </summary>
		static void n_BlockWriteCustomTag_IIIIIIarrayB (IntPtr jnienv, IntPtr native__this, int wrCmd, int cmdBits, int wrBank, int bankBits, int wrAddress, int wrByteCount, IntPtr native_wrBuffer)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] wrBuffer = (byte[]) JNIEnv.GetArray (native_wrBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.BlockWriteCustomTag (wrCmd, cmdBits, wrBank, bankBits, wrAddress, wrByteCount, wrBuffer);
			if (wrBuffer != null)
				JNIEnv.CopyArray (wrBuffer, native_wrBuffer);
		}

		/// <summary>
		/// Signature (IIIIII[B)V: six ints, with the byte array last.
		/// </summary>
		[Register ("blockWriteCustomTag", "(IIIIII[B)V", "GetBlockWriteCustomTag_IIIIIIarrayBHandler")]
		public virtual unsafe void BlockWriteCustomTag (int wrCmd, int cmdBits, int wrBank, int bankBits, int wrAddress, int wrByteCount, byte[] wrBuffer)
		{
			if (id_blockWriteCustomTag_IIIIIIarrayB == IntPtr.Zero)
				id_blockWriteCustomTag_IIIIIIarrayB = JNIEnv.GetMethodID (class_ref, "blockWriteCustomTag", "(IIIIII[B)V");
			// wrBuffer is passed to Java as a fresh local-reference copy, created before the try
			// so the finally block can always clean it up.
			IntPtr native_wrBuffer = JNIEnv.NewArray (wrBuffer);
			try {
				// Seven slots; index 6, the last, carries the array handle.
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (wrCmd);
				__args [1] = new JValue (cmdBits);
				__args [2] = new JValue (wrBank);
				__args [3] = new JValue (bankBits);
				__args [4] = new JValue (wrAddress);
				__args [5] = new JValue (wrByteCount);
				__args [6] = new JValue (native_wrBuffer);
				if (this.GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_blockWriteCustomTag_IIIIIIarrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "blockWriteCustomTag", "(IIIIII[B)V"), __args);
			} finally {
				// Any bytes the Java method wrote into its copy are copied back into wrBuffer
				// before the reference is deleted.
				if (wrBuffer != null) {
					JNIEnv.CopyArray (native_wrBuffer, wrBuffer);
					JNIEnv.DeleteLocalRef (native_wrBuffer);
				}
			}
		}

		/// <summary>
		/// Caches one delegate for the password variant of blockWriteCustomTag.
		/// </summary>
		static Delegate GetBlockWriteCustomTag_IIIIIIIarrayBHandler ()
		{
			if (cb_blockWriteCustomTag_IIIIIIIarrayB == null)
				cb_blockWriteCustomTag_IIIIIIIarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int, int, int, IntPtr>) n_BlockWriteCustomTag_IIIIIIIarrayB);
			return cb_blockWriteCustomTag_IIIIIIIarrayB;
		}

		/// <summary>
		/// Native callback for the password variant; every argument shifts by one, otherwise it
		/// matches the six-int version.
		/// </summary>
		static void n_BlockWriteCustomTag_IIIIIIIarrayB (IntPtr jnienv, IntPtr native__this, int password, int wrCmd, int cmdBits, int wrBank, int bankBits, int wrAddress, int wrByteCount, IntPtr native_wrBuffer)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] wrBuffer = (byte[]) JNIEnv.GetArray (native_wrBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.BlockWriteCustomTag (password, wrCmd, cmdBits, wrBank, bankBits, wrAddress, wrByteCount, wrBuffer);
			if (wrBuffer != null)
				JNIEnv.CopyArray (wrBuffer, native_wrBuffer);
		}

		/// <summary>
		/// Signature (IIIIIII[B)V: password is prepended to the six ints, and the byte array stays
		/// last.
		/// </summary>
		[Register ("blockWriteCustomTag", "(IIIIIII[B)V", "GetBlockWriteCustomTag_IIIIIIIarrayBHandler")]
		public virtual unsafe void BlockWriteCustomTag (int password, int wrCmd, int cmdBits, int wrBank, int bankBits, int wrAddress, int wrByteCount, byte[] wrBuffer)
		{
			if (id_blockWriteCustomTag_IIIIIIIarrayB == IntPtr.Zero)
				id_blockWriteCustomTag_IIIIIIIarrayB = JNIEnv.GetMethodID (class_ref, "blockWriteCustomTag", "(IIIIIII[B)V");
			IntPtr native_wrBuffer = JNIEnv.NewArray (wrBuffer);
			try {
				// Eight slots: password at index 0, the array handle at index 7.
				JValue* __args = stackalloc JValue [8];
				__args [0] = new JValue (password);
				__args [1] = new JValue (wrCmd);
				__args [2] = new JValue (cmdBits);
				__args [3] = new JValue (wrBank);
				__args [4] = new JValue (bankBits);
				__args [5] = new JValue (wrAddress);
				__args [6] = new JValue (wrByteCount);
				__args [7] = new JValue (native_wrBuffer);
				if (this.GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_blockWriteCustomTag_IIIIIIIarrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "blockWriteCustomTag", "(IIIIIII[B)V"), __args);
			} finally {
				// Returns Java-side writes into wrBuffer, then frees the local reference.
				if (wrBuffer != null) {
					JNIEnv.CopyArray (native_wrBuffer, wrBuffer);
					JNIEnv.DeleteLocalRef (native_wrBuffer);
				}
			}
		}

		/// <summary>
		/// Caches one delegate for the two-array blockWriteCustomTag overload.
		/// </summary>
		static Delegate GetBlockWriteCustomTag_IIIIIIIarrayBIIarrayBHandler ()
		{
			if (cb_blockWriteCustomTag_IIIIIIIarrayBIIarrayB == null)
				cb_blockWriteCustomTag_IIIIIIIarrayBIIarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int, int, int, IntPtr, int, int, IntPtr>) n_BlockWriteCustomTag_IIIIIIIarrayBIIarrayB);
			return cb_blockWriteCustomTag_IIIIIIIarrayBIIarrayB;
		}

		/// <summary>
		/// Native callback carrying two arrays, sMask and wrBuffer. Each is converted separately
		/// and written back only if it was not null, so one null array does not stop the other from
		/// being returned.
		/// </summary>
		static void n_BlockWriteCustomTag_IIIIIIIarrayBIIarrayB (IntPtr jnienv, IntPtr native__this, int wrCmd, int cmdBits, int wrBank, int bankBits, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int wrAddress, int wrByteCount, IntPtr native_wrBuffer)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] sMask = (byte[]) JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] wrBuffer = (byte[]) JNIEnv.GetArray (native_wrBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.BlockWriteCustomTag (wrCmd, cmdBits, wrBank, bankBits, sBank, sAddress, sMaskBitLength, sMask, wrAddress, wrByteCount, wrBuffer);
			if (sMask != null)
				JNIEnv.CopyArray (sMask, native_sMask);
			if (wrBuffer != null)
				JNIEnv.CopyArray (wrBuffer, native_wrBuffer);
		}

		/// <summary>
		/// Signature (IIIIIII[BII[B)V: seven ints, sMask, two ints, then wrBuffer. For example,
		/// after wrCmd at index 0 through sMaskBitLength at index 6, the mask handle lands at index
		/// 7 and the write buffer at index 10.
		/// </summary>
		[Register ("blockWriteCustomTag", "(IIIIIII[BII[B)V", "GetBlockWriteCustomTag_IIIIIIIarrayBIIarrayBHandler")]
		public virtual unsafe void BlockWriteCustomTag (int wrCmd, int cmdBits, int wrBank, int bankBits, int sBank, int sAddress, int sMaskBitLength, byte[] sMask, int wrAddress, int wrByteCount, byte[] wrBuffer)
		{
			if (id_blockWriteCustomTag_IIIIIIIarrayBIIarrayB == IntPtr.Zero)
				id_blockWriteCustomTag_IIIIIIIarrayBIIarrayB = JNIEnv.GetMethodID (class_ref, "blockWriteCustomTag", "(IIIIIII[BII[B)V");
			// Both Java copies are created before the try, and each is released separately in the
			// finally block.
			IntPtr native_sMask = JNIEnv.NewArray (sMask);
			IntPtr native_wrBuffer = JNIEnv.NewArray (wrBuffer);
			try {
				// Eleven slots, one per parameter, in declaration order.
				JValue* __args = stackalloc JValue [11];
				__args [0] = new JValue (wrCmd);
				__args [1] = new JValue (cmdBits);
				__args [2] = new JValue (wrBank);
				__args [3] = new JValue (bankBits);
				__args [4] = new JValue (sBank);
				__args [5] = new JValue (sAddress);
				__args [6] = new JValue (sMaskBitLength);
				__args [7] = new JValue (native_sMask);
				__args [8] = new JValue (wrAddress);
				__args [9] = new JValue (wrByteCount);
				__args [10] = new JValue (native_wrBuffer);
				if (this.GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_blockWriteCustomTag_IIIIIIIarrayBIIarrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "blockWriteCustomTag", "(IIIIIII[BII[B)V"), __args);
			} finally {
				// sMask and wrBuffer are copied back and released independently, so a null sMask
				// still lets wrBuffer be handled, and vice versa.
				if (sMask != null) {
					JNIEnv.CopyArray (native_sMask, sMask);
					JNIEnv.DeleteLocalRef (native_sMask);
				}
				if (wrBuffer != null) {
					JNIEnv.CopyArray (native_wrBuffer, wrBuffer);
					JNIEnv.DeleteLocalRef (native_wrBuffer);
				}
			}
		}

		/// <summary>
		/// Caches one delegate for the password plus two-array blockWriteCustomTag overload.
		/// </summary>
		static Delegate GetBlockWriteCustomTag_IIIIIIIIarrayBIIarrayBHandler ()
		{
			if (cb_blockWriteCustomTag_IIIIIIIIarrayBIIarrayB == null)
				cb_blockWriteCustomTag_IIIIIIIIarrayBIIarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int, int, int, int, IntPtr, int, int, IntPtr>) n_BlockWriteCustomTag_IIIIIIIIarrayBIIarrayB);
			return cb_blockWriteCustomTag_IIIIIIIIarrayBIIarrayB;
		}

		/// <summary>
		/// Native callback for the password variant; both arrays are converted, passed on and
		/// written back independently, as in the overload without password.
		/// </summary>
		static void n_BlockWriteCustomTag_IIIIIIIIarrayBIIarrayB (IntPtr jnienv, IntPtr native__this, int password, int wrCmd, int cmdBits, int wrBank, int bankBits, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int wrAddress, int wrByteCount, IntPtr native_wrBuffer)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] sMask = (byte[]) JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] wrBuffer = (byte[]) JNIEnv.GetArray (native_wrBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.BlockWriteCustomTag (password, wrCmd, cmdBits, wrBank, bankBits, sBank, sAddress, sMaskBitLength, sMask, wrAddress, wrByteCount, wrBuffer);
			if (sMask != null)
				JNIEnv.CopyArray (sMask, native_sMask);
			if (wrBuffer != null)
				JNIEnv.CopyArray (wrBuffer, native_wrBuffer);
		}

		/// <summary>
		/// Signature (IIIIIIII[BII[B)V: password is prepended, so the mask moves to index 8 and the
		/// write buffer to index 11.
		/// </summary>
		[Register ("blockWriteCustomTag", "(IIIIIIII[BII[B)V", "GetBlockWriteCustomTag_IIIIIIIIarrayBIIarrayBHandler")]
		public virtual unsafe void BlockWriteCustomTag (int password, int wrCmd, int cmdBits, int wrBank, int bankBits, int sBank, int sAddress, int sMaskBitLength, byte[] sMask, int wrAddress, int wrByteCount, byte[] wrBuffer)
		{
			if (id_blockWriteCustomTag_IIIIIIIIarrayBIIarrayB == IntPtr.Zero)
				id_blockWriteCustomTag_IIIIIIIIarrayBIIarrayB = JNIEnv.GetMethodID (class_ref, "blockWriteCustomTag", "(IIIIIIII[BII[B)V");
			// Each array gets its own Java local reference, released separately in the finally
			// block.
			IntPtr native_sMask = JNIEnv.NewArray (sMask);
			IntPtr native_wrBuffer = JNIEnv.NewArray (wrBuffer);
			try {
				// Twelve slots, one per parameter, password first.
				JValue* __args = stackalloc JValue [12];
				__args [0] = new JValue (password);
				__args [1] = new JValue (wrCmd);
				__args [2] = new JValue (cmdBits);
				__args [3] = new JValue (wrBank);
				__args [4] = new JValue (bankBits);
				__args [5] = new JValue (sBank);
				__args [6] = new JValue (sAddress);
				__args [7] = new JValue (sMaskBitLength);
				__args [8] = new JValue (native_sMask);
				__args [9] = new JValue (wrAddress);
				__args [10] = new JValue (wrByteCount);
				__args [11] = new JValue (native_wrBuffer);
				if (this.GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_blockWriteCustomTag_IIIIIIIIarrayBIIarrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "blockWriteCustomTag", "(IIIIIIII[BII[B)V"), __args);
			} finally {
				// Each non-null array receives the Java side's changes and has its reference
				// deleted, independently of the other.
				if (sMask != null) {
					JNIEnv.CopyArray (native_sMask, sMask);
					JNIEnv.DeleteLocalRef (native_sMask);
				}
				if (wrBuffer != null) {
					JNIEnv.CopyArray (native_wrBuffer, wrBuffer);
					JNIEnv.DeleteLocalRef (native_wrBuffer);
				}
			}
		}

		/// <summary>
		/// Caches one delegate whose shape is four ints, an array, three ints and a second array,
		/// wrapping n_BlockWriteCustomTagByEpc_IIIIarrayBIIIarrayB.
		/// </summary>
		static Delegate GetBlockWriteCustomTagByEpc_IIIIarrayBIIIarrayBHandler ()
		{
			if (cb_blockWriteCustomTagByEpc_IIIIarrayBIIIarrayB == null)
				cb_blockWriteCustomTagByEpc_IIIIarrayBIIIarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, IntPtr, int, int, int, IntPtr>) n_BlockWriteCustomTagByEpc_IIIIarrayBIIIarrayB);
			return cb_blockWriteCustomTagByEpc_IIIIarrayBIIIarrayB;
		}
	}
}
