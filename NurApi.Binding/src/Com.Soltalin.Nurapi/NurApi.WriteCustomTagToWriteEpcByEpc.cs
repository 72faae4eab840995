/*
 * Connects managed code and Java for a reader's tag-write calls, in both directions. The public
 * virtual methods call into Java: each looks up its Java method ID once, copies managed byte
 * arrays into new Java arrays, fills a JValue argument block in JNI signature order and makes the
 * call. Afterwards it copies the Java arrays back into the caller's arrays and frees them. The
 * static n_ methods run the other way: Java calls them through delegates that the Get...Handler
 * methods build once and cache. They wrap the Java arguments and forward them to the managed
 * virtual method, which may be overridden, and then write any array changes back to Java.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi
{
	public partial class NurApi : global::Java.Lang.Object
	{
#pragma warning disable 0169
		/// <summary>
		/// Runs when Java calls writeCustomTag(IIIIII[B)V on an object backed by a managed
		/// instance. It wraps the Java arguments, calls the managed virtual method so that a
		/// subclass override runs, and then pushes the managed buffer back into the Java array.
		/// </summary>
		static void n_WriteCustomTag_IIIIIIarrayB (IntPtr jnienv, IntPtr native__this, int wrCmd, int cmdBits, int wrBank, int bankBits, int wrAddress, int wrByteCount, IntPtr native_wrBuffer)
		{
			// DoNotTransfer leaves ownership of the incoming JNI reference with the caller, so
			// this method never deletes it.
			NurApi __this = global::Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result is a managed copy of the Java byte array, not a view of it, so changes
			// made by the override reach Java only through the CopyArray below.
			var wrBuffer = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_wrBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteCustomTag (wrCmd, cmdBits, wrBank, bankBits, wrAddress, wrByteCount, wrBuffer);
			// Writes the managed array's bytes back into the Java array so the Java caller sees
			// anything the override wrote into the buffer. A null array is skipped because there
			// is nothing to copy.
			if (wrBuffer != null)
				JNIEnv.CopyArray (wrBuffer, native_wrBuffer);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate the runtime binds to the Java method named in the matching Register
		/// attribute. The wrapper is created on the first request and cached in a static field, so
		/// later registrations reuse that single instance.
		/// </summary>
		static Delegate GetWriteCustomTag_IIIIIIIarrayBHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the callback so that a managed exception is
			// handled at the native boundary and does not cross into Java. The Action type must
			// list the same parameters in the same order as the n_ method: JNIEnv pointer, object
			// handle, then each Java argument.
			if (cb_writeCustomTag_IIIIIIIarrayB == null)
				cb_writeCustomTag_IIIIIIIarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int, int, int, IntPtr>) n_WriteCustomTag_IIIIIIIarrayB);
			return cb_writeCustomTag_IIIIIIIarrayB;
		}

		/// <summary>
		/// Same as the plain callback, with a leading password int added for the (IIIIIII[B)V
		/// signature. Only the buffer array needs writing back.
		/// </summary>
		static void n_WriteCustomTag_IIIIIIIarrayB (IntPtr jnienv, IntPtr native__this, int password, int wrCmd, int cmdBits, int wrBank, int bankBits, int wrAddress, int wrByteCount, IntPtr native_wrBuffer)
		{
			NurApi __this = global::Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var wrBuffer = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_wrBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteCustomTag (password, wrCmd, cmdBits, wrBank, bankBits, wrAddress, wrByteCount, wrBuffer);
			if (wrBuffer != null)
				JNIEnv.CopyArray (wrBuffer, native_wrBuffer);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetWriteCustomTag_IIIIIIIarrayBIIarrayBHandler ()
		{
			if (cb_writeCustomTag_IIIIIIIarrayBIIarrayB == null)
				cb_writeCustomTag_IIIIIIIarrayBIIarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int, int, int, IntPtr, int, int, IntPtr>) n_WriteCustomTag_IIIIIIIarrayBIIarrayB);
			return cb_writeCustomTag_IIIIIIIarrayBIIarrayB;
		}

		/// <summary>
		/// Callback for the overload with a selection bank, selection address, mask bit length and
		/// mask array placed before the write address, count and buffer. The two arrays are
		/// converted and written back separately.
		/// </summary>
		static void n_WriteCustomTag_IIIIIIIarrayBIIarrayB (IntPtr jnienv, IntPtr native__this, int wrCmd, int cmdBits, int wrBank, int bankBits, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int wrAddress, int wrByteCount, IntPtr native_wrBuffer)
		{
			NurApi __this = global::Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var sMask = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var wrBuffer = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_wrBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteCustomTag (wrCmd, cmdBits, wrBank, bankBits, sBank, sAddress, sMaskBitLength, sMask, wrAddress, wrByteCount, wrBuffer);
			// Each array is written back on its own null check, so a null mask does not stop the
			// write buffer from being synced, and the reverse also holds.
			if (sMask != null)
				JNIEnv.CopyArray (sMask, native_sMask);
			if (wrBuffer != null)
				JNIEnv.CopyArray (wrBuffer, native_wrBuffer);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetWriteCustomTag_IIIIIIIIarrayBIIarrayBHandler ()
		{
			if (cb_writeCustomTag_IIIIIIIIarrayBIIarrayB == null)
				cb_writeCustomTag_IIIIIIIIarrayBIIarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int, int, int, int, IntPtr, int, int, IntPtr>) n_WriteCustomTag_IIIIIIIIarrayBIIarrayB);
			return cb_writeCustomTag_IIIIIIIIarrayBIIarrayB;
		}

		static void n_WriteCustomTag_IIIIIIIIarrayBIIarrayB (IntPtr jnienv, IntPtr native__this, int password, int wrCmd, int cmdBits, int wrBank, int bankBits, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int wrAddress, int wrByteCount, IntPtr native_wrBuffer)
		{
			NurApi __this = global::Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var sMask = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var wrBuffer = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_wrBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteCustomTag (password, wrCmd, cmdBits, wrBank, bankBits, sBank, sAddress, sMaskBitLength, sMask, wrAddress, wrByteCount, wrBuffer);
			if (sMask != null)
				JNIEnv.CopyArray (sMask, native_sMask);
			if (wrBuffer != null)
				JNIEnv.CopyArray (wrBuffer, native_wrBuffer);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate for writeCustomTagByEpc(IIII[BIII[B)V. Here the EPC bytes
		/// and their length take the place of the selection bank, address and mask.
		/// </summary>
		static Delegate GetWriteCustomTagByEpc_IIIIarrayBIIIarrayBHandler ()
		{
			if (cb_writeCustomTagByEpc_IIIIarrayBIIIarrayB == null)
				cb_writeCustomTagByEpc_IIIIarrayBIIIarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, IntPtr, int, int, int, IntPtr>) n_WriteCustomTagByEpc_IIIIarrayBIIIarrayB);
			return cb_writeCustomTagByEpc_IIIIarrayBIIIarrayB;
		}

		/// <summary>
		/// Forwards a Java writeCustomTagByEpc call to the managed override. Both the EPC array and
		/// the write buffer are copied in before the call and back out after it.
		/// </summary>
		static void n_WriteCustomTagByEpc_IIIIarrayBIIIarrayB (IntPtr jnienv, IntPtr native__this, int wrCmd, int cmdBits, int wrBank, int bankBits, IntPtr native_epcBuffer, int epcBufferLength, int wrAddress, int wrByteCount, IntPtr native_wrBuffer)
		{
			NurApi __this = global::Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var epcBuffer = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var wrBuffer = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_wrBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// epcBufferLength goes through unchanged as its own value. This method never checks it
			// against epcBuffer.Length.
			__this.WriteCustomTagByEpc (wrCmd, cmdBits, wrBank, bankBits, epcBuffer, epcBufferLength, wrAddress, wrByteCount, wrBuffer);
			if (epcBuffer != null)
				JNIEnv.CopyArray (epcBuffer, native_epcBuffer);
			if (wrBuffer != null)
				JNIEnv.CopyArray (wrBuffer, native_wrBuffer);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetWriteCustomTagByEpc_IIIIIarrayBIIIarrayBHandler ()
		{
			if (cb_writeCustomTagByEpc_IIIIIarrayBIIIarrayB == null)
				cb_writeCustomTagByEpc_IIIIIarrayBIIIarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int, IntPtr, int, int, int, IntPtr>) n_WriteCustomTagByEpc_IIIIIarrayBIIIarrayB);
			return cb_writeCustomTagByEpc_IIIIIarrayBIIIarrayB;
		}

		static void n_WriteCustomTagByEpc_IIIIIarrayBIIIarrayB (IntPtr jnienv, IntPtr native__this, int password, int wrCmd, int cmdBits, int wrBank, int bankBits, IntPtr native_epcBuffer, int epcBufferLength, int wrAddress, int wrByteCount, IntPtr native_wrBuffer)
		{
			NurApi __this = global::Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var epcBuffer = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var wrBuffer = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_wrBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteCustomTagByEpc (password, wrCmd, cmdBits, wrBank, bankBits, epcBuffer, epcBufferLength, wrAddress, wrByteCount, wrBuffer);
			if (epcBuffer != null)
				JNIEnv.CopyArray (epcBuffer, native_epcBuffer);
			if (wrBuffer != null)
				JNIEnv.CopyArray (wrBuffer, native_wrBuffer);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for writeEpcByEpc([BII[B)V, which has no password argument.
		/// </summary>
		static Delegate GetWriteEpcByEpc_arrayBIIarrayBHandler ()
		{
			if (cb_writeEpcByEpc_arrayBIIarrayB == null)
				cb_writeEpcByEpc_arrayBIIarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_WriteEpcByEpc_arrayBIIarrayB);
			return cb_writeEpcByEpc_arrayBIIarrayB;
		}

		/// <summary>
		/// In this signature the new EPC length comes before the new EPC array. The n_ parameters,
		/// the delegate type and the managed call all keep that same order.
		/// </summary>
		static void n_WriteEpcByEpc_arrayBIIarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_epcBuffer, int epcBufferLength, int newEpcBufferLength, IntPtr native_newEpcBuffer)
		{
			NurApi __this = global::Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var epcBuffer = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var newEpcBuffer = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_newEpcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteEpcByEpc (epcBuffer, epcBufferLength, newEpcBufferLength, newEpcBuffer);
			if (epcBuffer != null)
				JNIEnv.CopyArray (epcBuffer, native_epcBuffer);
			if (newEpcBuffer != null)
				JNIEnv.CopyArray (newEpcBuffer, native_newEpcBuffer);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the password overload of writeEpcByEpc, (I[BII[B)V.
		/// </summary>
		static Delegate GetWriteEpcByEpc_IarrayBIIarrayBHandler ()
		{
			if (cb_writeEpcByEpc_IarrayBIIarrayB == null)
				cb_writeEpcByEpc_IarrayBIIarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, int, int, IntPtr>) n_WriteEpcByEpc_IarrayBIIarrayB);
			return cb_writeEpcByEpc_IarrayBIIarrayB;
		}

		/// <summary>
		/// Same as the password-free EPC callback, with passwd forwarded as the first argument.
		/// </summary>
		static void n_WriteEpcByEpc_IarrayBIIarrayB (IntPtr jnienv, IntPtr native__this, int passwd, IntPtr native_epcBuffer, int epcBufferLength, int newEpcBufferLength, IntPtr native_newEpcBuffer)
		{
			NurApi __this = global::Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var epcBuffer = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var newEpcBuffer = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_newEpcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteEpcByEpc (passwd, epcBuffer, epcBufferLength, newEpcBufferLength, newEpcBuffer);
			if (epcBuffer != null)
				JNIEnv.CopyArray (epcBuffer, native_epcBuffer);
			if (newEpcBuffer != null)
				JNIEnv.CopyArray (newEpcBuffer, native_newEpcBuffer);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for writeTag(III[B)V, which takes a bank, an address, a byte count
		/// and the data.
		/// </summary>
		static Delegate GetWriteTag_IIIarrayBHandler ()
		{
			if (cb_writeTag_IIIarrayB == null)
				cb_writeTag_IIIarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, IntPtr>) n_WriteTag_IIIarrayB);
			return cb_writeTag_IIIarrayB;
		}

		/// <summary>
		/// Forwards a Java writeTag call to the managed WriteTag method and writes the data array
		/// back to Java afterwards.
		/// </summary>
		static void n_WriteTag_IIIarrayB (IntPtr jnienv, IntPtr native__this, int wrBank, int wrAddress, int wrByteCount, IntPtr native_wrData)
		{
			NurApi __this = global::Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var wrData = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_wrData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteTag (wrBank, wrAddress, wrByteCount, wrData);
			if (wrData != null)
				JNIEnv.CopyArray (wrData, native_wrData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Register ties this method to the Java name and JNI signature: six ints, a byte array,
		/// and a void return. It also names the handler getter the runtime uses to bind the
		/// callback when a managed subclass overrides the method.
		/// </summary>
		[global::Android.Runtime.Register ("writeCustomTag", "(IIIIII[B)V", "GetWriteCustomTag_IIIIIIarrayBHandler")]
		public unsafe virtual void WriteCustomTag (int wrCmd, int cmdBits, int wrBank, int bankBits, int wrAddress, int wrByteCount, byte[] wrBuffer)
		{
			// The method ID lookup runs only while the cached ID is still zero, so it happens once
			// per process against class_ref.
			if (id_writeCustomTag_IIIIIIarrayB == IntPtr.Zero)
				id_writeCustomTag_IIIIIIarrayB = JNIEnv.GetMethodID (class_ref, "writeCustomTag", "(IIIIII[B)V");
			// Creates a separate Java array for the Java side. Writes the Java method makes to
			// this array do not touch wrBuffer until the copy in the finally block.
			IntPtr native_wrBuffer = JNIEnv.NewArray (wrBuffer);
			try {
				// There is one JValue slot per Java parameter: six ints plus one array reference
				// gives 7. The slots must follow the signature order exactly.
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (wrCmd);
				__args [1] = new JValue (cmdBits);
				__args [2] = new JValue (wrBank);
				__args [3] = new JValue (bankBits);
				__args [4] = new JValue (wrAddress);
				__args [5] = new JValue (wrByteCount);
				__args [6] = new JValue (native_wrBuffer);
				// When the runtime type is exactly the bound type, a normal virtual call runs. For
				// a managed subclass, the code calls the Java implementation on ThresholdClass
				// non-virtually. This matters because a subclass calling base would otherwise
				// dispatch back through Java into its own override and recurse. The nonvirtual
				// branch looks up its method ID on every call instead of caching it.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_writeCustomTag_IIIIIIarrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeCustomTag", "(IIIIII[B)V"), __args);
			} finally {
				// This block is in finally, so the Java array is copied back and its local
				// reference released even when the Java call throws. That keeps the local
				// reference table from filling in long loops.
				if (wrBuffer != null) {
					JNIEnv.CopyArray (native_wrBuffer, wrBuffer);
					JNIEnv.DeleteLocalRef (native_wrBuffer);
				}
			}
		}

		/// <summary>
		/// Password overload of the custom write. It is the same flow, with the password as the
		/// first Java argument.
		/// </summary>
		[global::Android.Runtime.Register ("writeCustomTag", "(IIIIIII[B)V", "GetWriteCustomTag_IIIIIIIarrayBHandler")]
		public unsafe virtual void WriteCustomTag (int password, int wrCmd, int cmdBits, int wrBank, int bankBits, int wrAddress, int wrByteCount, byte[] wrBuffer)
		{
			if (id_writeCustomTag_IIIIIIIarrayB == IntPtr.Zero)
				id_writeCustomTag_IIIIIIIarrayB = JNIEnv.GetMethodID (class_ref, "writeCustomTag", "(IIIIIII[B)V");
			IntPtr native_wrBuffer = JNIEnv.NewArray (wrBuffer);
			try {
				// The signature has seven ints and a byte array, so 8 slots, with the password at
				// index 0.
				JValue* __args = stackalloc JValue [8];
				__args [0] = new JValue (password);
				__args [1] = new JValue (wrCmd);
				__args [2] = new JValue (cmdBits);
				__args [3] = new JValue (wrBank);
				__args [4] = new JValue (bankBits);
				__args [5] = new JValue (wrAddress);
				__args [6] = new JValue (wrByteCount);
				__args [7] = new JValue (native_wrBuffer);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_writeCustomTag_IIIIIIIarrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeCustomTag", "(IIIIIII[B)V"), __args);
			} finally {
				if (wrBuffer != null) {
					JNIEnv.CopyArray (native_wrBuffer, wrBuffer);
					JNIEnv.DeleteLocalRef (native_wrBuffer);
				}
			}
		}

		/// <summary>
		/// Overload that carries a selection mask. The signature (IIIIIII[BII[B)V has seven ints,
		/// the mask array, two ints and the write buffer.
		/// </summary>
		[global::Android.Runtime.Register ("writeCustomTag", "(IIIIIII[BII[B)V", "GetWriteCustomTag_IIIIIIIarrayBIIarrayBHandler")]
		public unsafe virtual void WriteCustomTag (int wrCmd, int cmdBits, int wrBank, int bankBits, int sBank, int sAddress, int sMaskBitLength, byte[] sMask, int wrAddress, int wrByteCount, byte[] wrBuffer)
		{
			if (id_writeCustomTag_IIIIIIIarrayBIIarrayB == IntPtr.Zero)
				id_writeCustomTag_IIIIIIIarrayBIIarrayB = JNIEnv.GetMethodID (class_ref, "writeCustomTag", "(IIIIIII[BII[B)V");
			IntPtr native_sMask = JNIEnv.NewArray (sMask);
			IntPtr native_wrBuffer = JNIEnv.NewArray (wrBuffer);
			try {
				// 7 ints, 1 mask, 2 ints and 1 buffer give 11 slots. native_sMask sits at index 7
				// and native_wrBuffer at index 10.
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
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_writeCustomTag_IIIIIIIarrayBIIarrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeCustomTag", "(IIIIIII[BII[B)V"), __args);
			} finally {
				// Both arrays are synced back and released independently, each guarded by its own
				// null check.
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
		/// Password plus selection-mask overload. The password is put before the same eleven
		/// arguments as the overload above.
		/// </summary>
		[global::Android.Runtime.Register ("writeCustomTag", "(IIIIIIII[BII[B)V", "GetWriteCustomTag_IIIIIIIIarrayBIIarrayBHandler")]
		public unsafe virtual void WriteCustomTag (int password, int wrCmd, int cmdBits, int wrBank, int bankBits, int sBank, int sAddress, int sMaskBitLength, byte[] sMask, int wrAddress, int wrByteCount, byte[] wrBuffer)
		{
			if (id_writeCustomTag_IIIIIIIIarrayBIIarrayB == IntPtr.Zero)
				id_writeCustomTag_IIIIIIIIarrayBIIarrayB = JNIEnv.GetMethodID (class_ref, "writeCustomTag", "(IIIIIIII[BII[B)V");
			IntPtr native_sMask = JNIEnv.NewArray (sMask);
			IntPtr native_wrBuffer = JNIEnv.NewArray (wrBuffer);
			try {
				// 12 slots: password at 0, mask at 8, buffer at 11.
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
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_writeCustomTag_IIIIIIIIarrayBIIarrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeCustomTag", "(IIIIIIII[BII[B)V"), __args);
			} finally {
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
		/// Writes to the tag picked by EPC bytes. The explicit epcBufferLength is passed next to
		/// the array as its own int.
		/// </summary>
		[global::Android.Runtime.Register ("writeCustomTagByEpc", "(IIII[BIII[B)V", "GetWriteCustomTagByEpc_IIIIarrayBIIIarrayBHandler")]
		public unsafe virtual void WriteCustomTagByEpc (int wrCmd, int cmdBits, int wrBank, int bankBits, byte[] epcBuffer, int epcBufferLength, int wrAddress, int wrByteCount, byte[] wrBuffer)
		{
			if (id_writeCustomTagByEpc_IIIIarrayBIIIarrayB == IntPtr.Zero)
				id_writeCustomTagByEpc_IIIIarrayBIIIarrayB = JNIEnv.GetMethodID (class_ref, "writeCustomTagByEpc", "(IIII[BIII[B)V");
			IntPtr native_epcBuffer = JNIEnv.NewArray (epcBuffer);
			IntPtr native_wrBuffer = JNIEnv.NewArray (wrBuffer);
			try {
				// 4 ints, the EPC array, 3 ints and the buffer give 9 slots. The EPC array is at
				// index 4 and the buffer at index 8.
				JValue* __args = stackalloc JValue [9];
				__args [0] = new JValue (wrCmd);
				__args [1] = new JValue (cmdBits);
				__args [2] = new JValue (wrBank);
				__args [3] = new JValue (bankBits);
				__args [4] = new JValue (native_epcBuffer);
				__args [5] = new JValue (epcBufferLength);
				__args [6] = new JValue (wrAddress);
				__args [7] = new JValue (wrByteCount);
				__args [8] = new JValue (native_wrBuffer);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_writeCustomTagByEpc_IIIIarrayBIIIarrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeCustomTagByEpc", "(IIII[BIII[B)V"), __args);
			} finally {
				if (epcBuffer != null) {
					JNIEnv.CopyArray (native_epcBuffer, epcBuffer);
					JNIEnv.DeleteLocalRef (native_epcBuffer);
				}
				if (wrBuffer != null) {
					JNIEnv.CopyArray (native_wrBuffer, wrBuffer);
					JNIEnv.DeleteLocalRef (native_wrBuffer);
				}
			}
		}

		/// <summary>
		/// Password variant of the EPC-selected custom write. Every argument moves one slot to the
		/// right of the password.
		/// </summary>
		[global::Android.Runtime.Register ("writeCustomTagByEpc", "(IIIII[BIII[B)V", "GetWriteCustomTagByEpc_IIIIIarrayBIIIarrayBHandler")]
		public unsafe virtual void WriteCustomTagByEpc (int password, int wrCmd, int cmdBits, int wrBank, int bankBits, byte[] epcBuffer, int epcBufferLength, int wrAddress, int wrByteCount, byte[] wrBuffer)
		{
			if (id_writeCustomTagByEpc_IIIIIarrayBIIIarrayB == IntPtr.Zero)
				id_writeCustomTagByEpc_IIIIIarrayBIIIarrayB = JNIEnv.GetMethodID (class_ref, "writeCustomTagByEpc", "(IIIII[BIII[B)V");
			IntPtr native_epcBuffer = JNIEnv.NewArray (epcBuffer);
			IntPtr native_wrBuffer = JNIEnv.NewArray (wrBuffer);
			try {
				// 10 slots: the password, then the nine arguments of the password-free form.
				JValue* __args = stackalloc JValue [10];
				__args [0] = new JValue (password);
				__args [1] = new JValue (wrCmd);
				__args [2] = new JValue (cmdBits);
				__args [3] = new JValue (wrBank);
				__args [4] = new JValue (bankBits);
				__args [5] = new JValue (native_epcBuffer);
				__args [6] = new JValue (epcBufferLength);
				__args [7] = new JValue (wrAddress);
				__args [8] = new JValue (wrByteCount);
				__args [9] = new JValue (native_wrBuffer);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_writeCustomTagByEpc_IIIIIarrayBIIIarrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeCustomTagByEpc", "(IIIII[BIII[B)V"), __args);
			} finally {
				if (epcBuffer != null) {
					JNIEnv.CopyArray (native_epcBuffer, epcBuffer);
					JNIEnv.DeleteLocalRef (native_epcBuffer);
				}
				if (wrBuffer != null) {
					JNIEnv.CopyArray (native_wrBuffer, wrBuffer);
					JNIEnv.DeleteLocalRef (native_wrBuffer);
				}
			}
		}

		/// <summary>
		/// Replaces a tag's EPC, choosing the tag by its current EPC. Both EPC arrays get Java
		/// copies and are copied back after the call.
		/// </summary>
		[global::Android.Runtime.Register ("writeEpcByEpc", "([BII[B)V", "GetWriteEpcByEpc_arrayBIIarrayBHandler")]
		public unsafe virtual void WriteEpcByEpc (byte[] epcBuffer, int epcBufferLength, int newEpcBufferLength, byte[] newEpcBuffer)
		{
			if (id_writeEpcByEpc_arrayBIIarrayB == IntPtr.Zero)
				id_writeEpcByEpc_arrayBIIarrayB = JNIEnv.GetMethodID (class_ref, "writeEpcByEpc", "([BII[B)V");
			IntPtr native_epcBuffer = JNIEnv.NewArray (epcBuffer);
			IntPtr native_newEpcBuffer = JNIEnv.NewArray (newEpcBuffer);
			try {
				// 4 slots in signature order: current EPC array, its length, the new length, then
				// the new EPC array.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_epcBuffer);
				__args [1] = new JValue (epcBufferLength);
				__args [2] = new JValue (newEpcBufferLength);
				__args [3] = new JValue (native_newEpcBuffer);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_writeEpcByEpc_arrayBIIarrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeEpcByEpc", "([BII[B)V"), __args);
			} finally {
				// The current EPC array is synced back as well, so it reflects any change the Java
				// method made to its copy.
				if (epcBuffer != null) {
					JNIEnv.CopyArray (native_epcBuffer, epcBuffer);
					JNIEnv.DeleteLocalRef (native_epcBuffer);
				}
				if (newEpcBuffer != null) {
					JNIEnv.CopyArray (native_newEpcBuffer, newEpcBuffer);
					JNIEnv.DeleteLocalRef (native_newEpcBuffer);
				}
			}
		}

		/// <summary>
		/// Password variant of the EPC replacement. passwd is the first JNI argument.
		/// </summary>
		[global::Android.Runtime.Register ("writeEpcByEpc", "(I[BII[B)V", "GetWriteEpcByEpc_IarrayBIIarrayBHandler")]
		public unsafe virtual void WriteEpcByEpc (int passwd, byte[] epcBuffer, int epcBufferLength, int newEpcBufferLength, byte[] newEpcBuffer)
		{
			if (id_writeEpcByEpc_IarrayBIIarrayB == IntPtr.Zero)
				id_writeEpcByEpc_IarrayBIIarrayB = JNIEnv.GetMethodID (class_ref, "writeEpcByEpc", "(I[BII[B)V");
			IntPtr native_epcBuffer = JNIEnv.NewArray (epcBuffer);
			IntPtr native_newEpcBuffer = JNIEnv.NewArray (newEpcBuffer);
			try {
				// 5 slots: passwd, current EPC array, its length, new length, new EPC array.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (passwd);
				__args [1] = new JValue (native_epcBuffer);
				__args [2] = new JValue (epcBufferLength);
				__args [3] = new JValue (newEpcBufferLength);
				__args [4] = new JValue (native_newEpcBuffer);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_writeEpcByEpc_IarrayBIIarrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeEpcByEpc", "(I[BII[B)V"), __args);
			} finally {
				if (epcBuffer != null) {
					JNIEnv.CopyArray (native_epcBuffer, epcBuffer);
					JNIEnv.DeleteLocalRef (native_epcBuffer);
				}
				if (newEpcBuffer != null) {
					JNIEnv.CopyArray (native_newEpcBuffer, newEpcBuffer);
					JNIEnv.DeleteLocalRef (native_newEpcBuffer);
				}
			}
		}
	}
}
