/*
 * Exposes several Java methods of the NurApi class to managed code and lets managed subclasses
 * override the instance ones. Most methods come in pairs. The public method converts managed byte
 * arrays and strings into Java local references, packs them into a JValue array in signature
 * order, calls Java, and copies array contents back. The matching n_ method runs the reverse way
 * when Java calls into a managed override. Static Get...Handler methods lazily build and cache the
 * delegate for each n_ method, and Java method IDs are cached in static fields on first use.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Soltalin.Nurapi
{
	public partial class NurApi : global::Java.Lang.Object {


		/// <summary>
		/// Java calls this for the nine-parameter blockWriteCustomTagByEpc on a managed instance.
		/// Handles are wrapped with DoNotTransfer because the JNI references stay owned by the Java
		/// caller. Each Java array becomes a managed copy, the virtual managed method runs, and
		/// each non-null copy is then written back. That way any change the override made to
		/// epcBuffer or wrBuffer is visible to Java.
		/// </summary>
		[Register ("blockWriteCustomTagByEpc", "(IIII[BIII[B)V", "GetBlockWriteCustomTagByEpc_IIIIarrayBIIIarrayBHandler")]
		unsafe static void n_BlockWriteCustomTagByEpc_IIIIarrayBIIIarrayB (IntPtr jnienv, IntPtr native__this, int wrCmd, int cmdBits, int wrBank, int bankBits, IntPtr native_epcBuffer, int epcBufferLength, int wrAddress, int wrByteCount, IntPtr native_wrBuffer)
		{
			// GetObject maps the native this handle to its managed peer, so the call below reaches
			// a managed subclass's override when there is one.
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray yields a managed copy of the Java array. Edits to it do not reach Java
			// until CopyArray runs after the call.
			byte[] epcBuffer = (byte[]) JNIEnv.GetArray (native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] wrBuffer = (byte[]) JNIEnv.GetArray (native_wrBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Argument order follows the Java signature (IIII[BIII[B): four ints, the EPC array,
			// three ints, then the data array.
			__this.BlockWriteCustomTagByEpc (wrCmd, cmdBits, wrBank, bankBits, epcBuffer, epcBufferLength, wrAddress, wrByteCount, wrBuffer);
			// Copy-back comes after the call so writes the managed method made into the copy land
			// in the Java array. A null array has nothing to copy.
			if (epcBuffer != null)
				JNIEnv.CopyArray (epcBuffer, native_epcBuffer);
			if (wrBuffer != null)
				JNIEnv.CopyArray (wrBuffer, native_wrBuffer);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='blockWriteCustomTagByEpc' and count(parameter)=9 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='byte[]'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='byte[]']]"
		[Register ("blockWriteCustomTagByEpc", "(IIII[BIII[B)V", "GetBlockWriteCustomTagByEpc_IIIIarrayBIIIarrayBHandler")]
		public virtual unsafe void BlockWriteCustomTagByEpc (int wrCmd, int cmdBits, int wrBank, int bankBits, byte[] epcBuffer, int epcBufferLength, int wrAddress, int wrByteCount, byte[] wrBuffer)
		{
			// The method ID is resolved once and cached in a static field, with IntPtr.Zero
			// meaning not yet resolved. Later calls reuse it.
			if (id_blockWriteCustomTagByEpc_IIIIarrayBIIIarrayB == IntPtr.Zero)
				id_blockWriteCustomTagByEpc_IIIIarrayBIIIarrayB = JNIEnv.GetMethodID (class_ref, "blockWriteCustomTagByEpc", "(IIII[BIII[B)V");
			// NewArray makes a Java array holding a copy of epcBuffer. This local reference has to
			// be deleted in the finally block, or it keeps occupying a slot in the JNI local
			// reference table.
			IntPtr native_epcBuffer = JNIEnv.NewArray (epcBuffer);
			IntPtr native_wrBuffer = JNIEnv.NewArray (wrBuffer);
			try {
				// Nine JValue slots, one per Java parameter. They live on the stack only for this
				// call, so __args must not be kept past it.
				JValue* __args = stackalloc JValue [9];
				__args [0] = new JValue (wrCmd);
				__args [1] = new JValue (cmdBits);
				__args [2] = new JValue (wrBank);
				__args [3] = new JValue (bankBits);
				// Slot 4 carries the Java array handle, not the managed array; Java only ever sees
				// native_epcBuffer.
				__args [4] = new JValue (native_epcBuffer);
				__args [5] = new JValue (epcBufferLength);
				__args [6] = new JValue (wrAddress);
				__args [7] = new JValue (wrByteCount);
				__args [8] = new JValue (native_wrBuffer);
				// If the runtime type is exactly the bound type, a virtual Java call is made. For
				// a managed subclass, the Java base implementation is called non-virtually on
				// ThresholdClass instead. A virtual call there would dispatch back into the
				// managed override, which calls this method again and would recurse without end.
				// The non-virtual method ID is looked up on every such call and is not cached.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_blockWriteCustomTagByEpc_IIIIarrayBIIIarrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "blockWriteCustomTagByEpc", "(IIII[BIII[B)V"), __args);
			} finally {
				// Runs on both normal and exceptional exit. Java may have written into the array,
				// so its contents are copied into epcBuffer before the reference is released. The
				// order matters because the handle is unusable after DeleteLocalRef.
				if (epcBuffer != null) {
					JNIEnv.CopyArray (native_epcBuffer, epcBuffer);
					JNIEnv.DeleteLocalRef (native_epcBuffer);
				}
				// Same copy-back and release for the write data array, done independently of
				// epcBuffer.
				if (wrBuffer != null) {
					JNIEnv.CopyArray (native_wrBuffer, wrBuffer);
					JNIEnv.DeleteLocalRef (native_wrBuffer);
				}
			}
		}

		/// <summary>
		/// Lazily creates the delegate wrapping the ten-parameter n_ method and keeps it in a
		/// static field, so one instance is reused and stays reachable. The Action lists the JNIEnv
		/// and this pointers first, then the ten Java parameters, with IntPtr at the two array
		/// positions.
		/// </summary>
		static Delegate GetBlockWriteCustomTagByEpc_IIIIIarrayBIIIarrayBHandler ()
		{
			if (cb_blockWriteCustomTagByEpc_IIIIIarrayBIIIarrayB == null)
				cb_blockWriteCustomTagByEpc_IIIIIarrayBIIIarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int, IntPtr, int, int, int, IntPtr>) n_BlockWriteCustomTagByEpc_IIIIIarrayBIIIarrayB);
			return cb_blockWriteCustomTagByEpc_IIIIIarrayBIIIarrayB;
		}

		/// <summary>
		/// Java-to-managed entry for the ten-parameter overload, which adds a leading password int.
		/// Otherwise it follows the same wrap, convert, call and copy-back sequence as the
		/// nine-parameter entry.
		/// </summary>
		[Register ("blockWriteCustomTagByEpc", "(IIIII[BIII[B)V", "GetBlockWriteCustomTagByEpc_IIIIIarrayBIIIarrayBHandler")]
		unsafe static void n_BlockWriteCustomTagByEpc_IIIIIarrayBIIIarrayB (IntPtr jnienv, IntPtr native__this, int password, int wrCmd, int cmdBits, int wrBank, int bankBits, IntPtr native_epcBuffer, int epcBufferLength, int wrAddress, int wrByteCount, IntPtr native_wrBuffer)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] epcBuffer = (byte[]) JNIEnv.GetArray (native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] wrBuffer = (byte[]) JNIEnv.GetArray (native_wrBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// password passes straight through as the first argument. Only the two arrays needed
			// conversion.
			__this.BlockWriteCustomTagByEpc (password, wrCmd, cmdBits, wrBank, bankBits, epcBuffer, epcBufferLength, wrAddress, wrByteCount, wrBuffer);
			if (epcBuffer != null)
				JNIEnv.CopyArray (epcBuffer, native_epcBuffer);
			if (wrBuffer != null)
				JNIEnv.CopyArray (wrBuffer, native_wrBuffer);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='blockWriteCustomTagByEpc' and count(parameter)=10 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='byte[]'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='int'] and parameter[10][@type='byte[]']]"
		[Register ("blockWriteCustomTagByEpc", "(IIIII[BIII[B)V", "GetBlockWriteCustomTagByEpc_IIIIIarrayBIIIarrayBHandler")]
		public virtual unsafe void BlockWriteCustomTagByEpc (int password, int wrCmd, int cmdBits, int wrBank, int bankBits, byte[] epcBuffer, int epcBufferLength, int wrAddress, int wrByteCount, byte[] wrBuffer)
		{
			// Cached ID for signature (IIIII[BIII[B)V, which has five ints before the EPC array,
			// so it resolves to a different Java method than the nine-parameter form.
			if (id_blockWriteCustomTagByEpc_IIIIIarrayBIIIarrayB == IntPtr.Zero)
				id_blockWriteCustomTagByEpc_IIIIIarrayBIIIarrayB = JNIEnv.GetMethodID (class_ref, "blockWriteCustomTagByEpc", "(IIIII[BIII[B)V");
			IntPtr native_epcBuffer = JNIEnv.NewArray (epcBuffer);
			IntPtr native_wrBuffer = JNIEnv.NewArray (wrBuffer);
			try {
				// Ten slots. Compared with the nine-parameter overload, every index shifts by one
				// because password takes slot 0, so the EPC array sits at 5 and the write array at
				// 9.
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
				// Same exact-type test: a virtual call for the bound type, and a non-virtual call
				// of the Java base method for managed subclasses so the override is not
				// re-entered.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_blockWriteCustomTagByEpc_IIIIIarrayBIIIarrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "blockWriteCustomTagByEpc", "(IIIII[BIII[B)V"), __args);
			} finally {
				// The finally block copies back and releases each array on its own, so a null
				// epcBuffer does not keep wrBuffer's reference from being freed.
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
		/// Delegate for blockWriteTag (III[B)V. The Action holds two handle pointers plus three
		/// ints and one IntPtr for wrData, and is cached after first creation.
		/// </summary>
		static Delegate GetBlockWriteTag_IIIarrayBHandler ()
		{
			if (cb_blockWriteTag_IIIarrayB == null)
				cb_blockWriteTag_IIIarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, IntPtr>) n_BlockWriteTag_IIIarrayB);
			return cb_blockWriteTag_IIIarrayB;
		}

		/// <summary>
		/// Java entry for the four-parameter blockWriteTag. Only wrData needs conversion; the three
		/// ints pass through unchanged.
		/// </summary>
		[Register ("blockWriteTag", "(III[B)V", "GetBlockWriteTag_IIIarrayBHandler")]
		unsafe static void n_BlockWriteTag_IIIarrayB (IntPtr jnienv, IntPtr native__this, int wrBank, int wrAddress, int wrByteCount, IntPtr native_wrData)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] wrData = (byte[]) JNIEnv.GetArray (native_wrData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.BlockWriteTag (wrBank, wrAddress, wrByteCount, wrData);
			// Writes the managed copy back so Java's wrData reflects any change the override made.
			if (wrData != null)
				JNIEnv.CopyArray (wrData, native_wrData);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='blockWriteTag' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]']]"
		[Register ("blockWriteTag", "(III[B)V", "GetBlockWriteTag_IIIarrayBHandler")]
		public virtual unsafe void BlockWriteTag (int wrBank, int wrAddress, int wrByteCount, byte[] wrData)
		{
			// Lazily resolves and caches the ID for (III[B)V.
			if (id_blockWriteTag_IIIarrayB == IntPtr.Zero)
				id_blockWriteTag_IIIarrayB = JNIEnv.GetMethodID (class_ref, "blockWriteTag", "(III[B)V");
			// This overload creates only one Java array, so the finally block has just one local
			// reference to release.
			IntPtr native_wrData = JNIEnv.NewArray (wrData);
			try {
				// Four slots matching (III[B): wrBank, wrAddress and wrByteCount at 0 to 2, and
				// the array handle at 3. wrByteCount is passed as given and is not checked against
				// wrData.Length here.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (wrBank);
				__args [1] = new JValue (wrAddress);
				__args [2] = new JValue (wrByteCount);
				__args [3] = new JValue (native_wrData);
				// Direct virtual call for the exact bound type. Otherwise the Java base method is
				// called non-virtually to avoid recursing into a managed override.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_blockWriteTag_IIIarrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "blockWriteTag", "(III[B)V"), __args);
			} finally {
				// Copies Java's array contents back into wrData, then frees the local reference,
				// on every exit path.
				if (wrData != null) {
					JNIEnv.CopyArray (native_wrData, wrData);
					JNIEnv.DeleteLocalRef (native_wrData);
				}
			}
		}

		/// <summary>
		/// Delegate for the eight-parameter (III[BIII[B)V form, whose Action has IntPtr at the
		/// sMask and wrData positions.
		/// </summary>
		static Delegate GetBlockWriteTag_IIIarrayBIIIarrayBHandler ()
		{
			if (cb_blockWriteTag_IIIarrayBIIIarrayB == null)
				cb_blockWriteTag_IIIarrayBIIIarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, IntPtr, int, int, int, IntPtr>) n_BlockWriteTag_IIIarrayBIIIarrayB);
			return cb_blockWriteTag_IIIarrayBIIIarrayB;
		}

		/// <summary>
		/// Java entry for the eight-parameter blockWriteTag, which carries two arrays, sMask and
		/// wrData. Each is converted separately and copied back after the call only when non-null.
		/// </summary>
		[Register ("blockWriteTag", "(III[BIII[B)V", "GetBlockWriteTag_IIIarrayBIIIarrayBHandler")]
		unsafe static void n_BlockWriteTag_IIIarrayBIIIarrayB (IntPtr jnienv, IntPtr native__this, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int wrBank, int wrAddress, int wrByteCount, IntPtr native_wrData)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] sMask = (byte[]) JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] wrData = (byte[]) JNIEnv.GetArray (native_wrData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The managed override receives the selection fields (sBank, sAddress, sMaskBitLength,
			// sMask) before the write fields, in Java order.
			__this.BlockWriteTag (sBank, sAddress, sMaskBitLength, sMask, wrBank, wrAddress, wrByteCount, wrData);
			if (sMask != null)
				JNIEnv.CopyArray (sMask, native_sMask);
			if (wrData != null)
				JNIEnv.CopyArray (wrData, native_wrData);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='blockWriteTag' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='byte[]']]"
		[Register ("blockWriteTag", "(III[BIII[B)V", "GetBlockWriteTag_IIIarrayBIIIarrayBHandler")]
		public virtual unsafe void BlockWriteTag (int sBank, int sAddress, int sMaskBitLength, byte[] sMask, int wrBank, int wrAddress, int wrByteCount, byte[] wrData)
		{
			// Caches the ID for (III[BIII[B)V on first use.
			if (id_blockWriteTag_IIIarrayBIIIarrayB == IntPtr.Zero)
				id_blockWriteTag_IIIarrayBIIIarrayB = JNIEnv.GetMethodID (class_ref, "blockWriteTag", "(III[BIII[B)V");
			// Two local references are created here, and both must be released in the finally
			// block.
			IntPtr native_sMask = JNIEnv.NewArray (sMask);
			IntPtr native_wrData = JNIEnv.NewArray (wrData);
			try {
				// Eight slots: sMask at index 3 and wrData at index 7. sMaskBitLength at index 2
				// is passed separately and is not derived from sMask's length here.
				JValue* __args = stackalloc JValue [8];
				__args [0] = new JValue (sBank);
				__args [1] = new JValue (sAddress);
				__args [2] = new JValue (sMaskBitLength);
				__args [3] = new JValue (native_sMask);
				__args [4] = new JValue (wrBank);
				__args [5] = new JValue (wrAddress);
				__args [6] = new JValue (wrByteCount);
				__args [7] = new JValue (native_wrData);
				// Same dispatch rule as the other instance wrappers.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_blockWriteTag_IIIarrayBIIIarrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "blockWriteTag", "(III[BIII[B)V"), __args);
			} finally {
				// sMask and wrData are handled independently, so a null sMask still lets wrData be
				// copied back and freed.
				if (sMask != null) {
					JNIEnv.CopyArray (native_sMask, sMask);
					JNIEnv.DeleteLocalRef (native_sMask);
				}
				if (wrData != null) {
					JNIEnv.CopyArray (native_wrData, wrData);
					JNIEnv.DeleteLocalRef (native_wrData);
				}
			}
		}

		/// <summary>
		/// Delegate for (IIII[B)V, the password-first form with one data array.
		/// </summary>
		static Delegate GetBlockWriteTag_IIIIarrayBHandler ()
		{
			if (cb_blockWriteTag_IIIIarrayB == null)
				cb_blockWriteTag_IIIIarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, IntPtr>) n_BlockWriteTag_IIIIarrayB);
			return cb_blockWriteTag_IIIIarrayB;
		}

		/// <summary>
		/// Java entry for the five-parameter blockWriteTag, with passwd as the first int.
		/// </summary>
		[Register ("blockWriteTag", "(IIII[B)V", "GetBlockWriteTag_IIIIarrayBHandler")]
		unsafe static void n_BlockWriteTag_IIIIarrayB (IntPtr jnienv, IntPtr native__this, int passwd, int wrBank, int wrAddress, int wrByteCount, IntPtr native_wrData)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] wrData = (byte[]) JNIEnv.GetArray (native_wrData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// passwd and the other ints are forwarded in Java order. The only converted value is
			// wrData.
			__this.BlockWriteTag (passwd, wrBank, wrAddress, wrByteCount, wrData);
			if (wrData != null)
				JNIEnv.CopyArray (wrData, native_wrData);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='blockWriteTag' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='byte[]']]"
		[Register ("blockWriteTag", "(IIII[B)V", "GetBlockWriteTag_IIIIarrayBHandler")]
		public virtual unsafe void BlockWriteTag (int passwd, int wrBank, int wrAddress, int wrByteCount, byte[] wrData)
		{
			// Caches the ID for (IIII[B)V, kept apart from the four-parameter ID because the
			// signature differs.
			if (id_blockWriteTag_IIIIarrayB == IntPtr.Zero)
				id_blockWriteTag_IIIIarrayB = JNIEnv.GetMethodID (class_ref, "blockWriteTag", "(IIII[B)V");
			IntPtr native_wrData = JNIEnv.NewArray (wrData);
			try {
				// Five slots: passwd at 0 pushes bank, address and count to 1 to 3, and wrData to
				// 4.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (passwd);
				__args [1] = new JValue (wrBank);
				__args [2] = new JValue (wrAddress);
				__args [3] = new JValue (wrByteCount);
				__args [4] = new JValue (native_wrData);
				// Virtual call only for the exact bound type. Managed subclasses get the
				// non-virtual Java base call.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_blockWriteTag_IIIIarrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "blockWriteTag", "(IIII[B)V"), __args);
			} finally {
				// Copies back and releases the single array reference.
				if (wrData != null) {
					JNIEnv.CopyArray (native_wrData, wrData);
					JNIEnv.DeleteLocalRef (native_wrData);
				}
			}
		}

		/// <summary>
		/// Delegate for (IIII[BIII[B)V. Its Action has eleven type arguments: two handle pointers,
		/// four ints, a mask IntPtr, three ints and a data IntPtr.
		/// </summary>
		static Delegate GetBlockWriteTag_IIIIarrayBIIIarrayBHandler ()
		{
			if (cb_blockWriteTag_IIIIarrayBIIIarrayB == null)
				cb_blockWriteTag_IIIIarrayBIIIarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, IntPtr, int, int, int, IntPtr>) n_BlockWriteTag_IIIIarrayBIIIarrayB);
			return cb_blockWriteTag_IIIIarrayBIIIarrayB;
		}

		/// <summary>
		/// Java entry for the nine-parameter blockWriteTag with password, selection mask and data.
		/// It shares its signature string with the nine-parameter blockWriteCustomTagByEpc, but the
		/// method names differ, so they are separate Java methods.
		/// </summary>
		[Register ("blockWriteTag", "(IIII[BIII[B)V", "GetBlockWriteTag_IIIIarrayBIIIarrayBHandler")]
		unsafe static void n_BlockWriteTag_IIIIarrayBIIIarrayB (IntPtr jnienv, IntPtr native__this, int passwd, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int wrBank, int wrAddress, int wrByteCount, IntPtr native_wrData)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] sMask = (byte[]) JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] wrData = (byte[]) JNIEnv.GetArray (native_wrData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// All nine values are forwarded in Java order to the virtual managed method.
			__this.BlockWriteTag (passwd, sBank, sAddress, sMaskBitLength, sMask, wrBank, wrAddress, wrByteCount, wrData);
			if (sMask != null)
				JNIEnv.CopyArray (sMask, native_sMask);
			if (wrData != null)
				JNIEnv.CopyArray (wrData, native_wrData);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='blockWriteTag' and count(parameter)=9 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='byte[]'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='byte[]']]"
		[Register ("blockWriteTag", "(IIII[BIII[B)V", "GetBlockWriteTag_IIIIarrayBIIIarrayBHandler")]
		public virtual unsafe void BlockWriteTag (int passwd, int sBank, int sAddress, int sMaskBitLength, byte[] sMask, int wrBank, int wrAddress, int wrByteCount, byte[] wrData)
		{
			// Caches the ID for (IIII[BIII[B)V.
			if (id_blockWriteTag_IIIIarrayBIIIarrayB == IntPtr.Zero)
				id_blockWriteTag_IIIIarrayBIIIarrayB = JNIEnv.GetMethodID (class_ref, "blockWriteTag", "(IIII[BIII[B)V");
			// Two Java arrays are created, and each is released separately in the finally block.
			IntPtr native_sMask = JNIEnv.NewArray (sMask);
			IntPtr native_wrData = JNIEnv.NewArray (wrData);
			try {
				// Nine slots: passwd at 0, sMask at 4, and wrData at 8.
				JValue* __args = stackalloc JValue [9];
				__args [0] = new JValue (passwd);
				__args [1] = new JValue (sBank);
				__args [2] = new JValue (sAddress);
				__args [3] = new JValue (sMaskBitLength);
				__args [4] = new JValue (native_sMask);
				__args [5] = new JValue (wrBank);
				__args [6] = new JValue (wrAddress);
				__args [7] = new JValue (wrByteCount);
				__args [8] = new JValue (native_wrData);
				// Same dispatch as elsewhere: virtual for the bound type, non-virtual Java base
				// call for subclasses.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_blockWriteTag_IIIIarrayBIIIarrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "blockWriteTag", "(IIII[BIII[B)V"), __args);
			} finally {
				// Copies back the mask array's Java contents, then frees its reference.
				if (sMask != null) {
					JNIEnv.CopyArray (native_sMask, sMask);
					JNIEnv.DeleteLocalRef (native_sMask);
				}
				// Copies back the data array's Java contents, then frees its reference.
				if (wrData != null) {
					JNIEnv.CopyArray (native_wrData, wrData);
					JNIEnv.DeleteLocalRef (native_wrData);
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='byteArrayToHexString' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("byteArrayToHexString", "([B)Ljava/lang/String;", "")]
		public static unsafe string ByteArrayToHexString (byte[] b)
		{
			// A static method, so the ID comes from GetStaticMethodID and there is no
			// ThresholdType check; a static Java method has no override to avoid.
			if (id_byteArrayToHexString_arrayB == IntPtr.Zero)
				id_byteArrayToHexString_arrayB = JNIEnv.GetStaticMethodID (class_ref, "byteArrayToHexString", "([B)Ljava/lang/String;");
			// The Java copy of b is created before the try, so the finally block can always reach
			// it.
			IntPtr native_b = JNIEnv.NewArray (b);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_b);
				// CallStaticObjectMethod returns a local reference to a Java String.
				// TransferLocalRef gives it to GetString, which produces the managed string and
				// disposes of the reference, so no separate DeleteLocalRef is needed. The value is
				// captured before finally runs.
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_byteArrayToHexString_arrayB, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Like the instance wrappers, the array is copied back, so b ends with whatever
				// contents the Java array holds after the call.
				if (b != null) {
					JNIEnv.CopyArray (native_b, b);
					JNIEnv.DeleteLocalRef (native_b);
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='byteArrayToHexString' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='char']]"
		[Register ("byteArrayToHexString", "([BC)Ljava/lang/String;", "")]
		public static unsafe string ByteArrayToHexString (byte[] b, char delim)
		{
			// The delim overload uses signature ([BC), where C is the Java char type.
			if (id_byteArrayToHexString_arrayBC == IntPtr.Zero)
				id_byteArrayToHexString_arrayBC = JNIEnv.GetStaticMethodID (class_ref, "byteArrayToHexString", "([BC)Ljava/lang/String;");
			IntPtr native_b = JNIEnv.NewArray (b);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_b);
				// JValue(char) passes the UTF-16 code unit directly as the Java char argument.
				__args [1] = new JValue (delim);
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_byteArrayToHexString_arrayBC, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				if (b != null) {
					JNIEnv.CopyArray (native_b, b);
					JNIEnv.DeleteLocalRef (native_b);
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='byteArrayToHexString' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("byteArrayToHexString", "([BII)Ljava/lang/String;", "")]
		public static unsafe string ByteArrayToHexString (byte[] b, int offset, int len)
		{
			// The offset and len overload resolves ([BII) and caches it in its own field.
			if (id_byteArrayToHexString_arrayBII == IntPtr.Zero)
				id_byteArrayToHexString_arrayBII = JNIEnv.GetStaticMethodID (class_ref, "byteArrayToHexString", "([BII)Ljava/lang/String;");
			IntPtr native_b = JNIEnv.NewArray (b);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_b);
				__args [1] = new JValue (offset);
				// offset and len are handed to Java as given. This wrapper does not range-check
				// them against b.Length.
				__args [2] = new JValue (len);
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_byteArrayToHexString_arrayBII, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				if (b != null) {
					JNIEnv.CopyArray (native_b, b);
					JNIEnv.DeleteLocalRef (native_b);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for checkNurFwBinary. It is a Func rather than an Action because the Java
		/// method returns an object, and the last IntPtr type argument is the returned JNI handle.
		/// </summary>
		static Delegate GetCheckNurFwBinary_arrayBLjava_lang_String_Handler ()
		{
			if (cb_checkNurFwBinary_arrayBLjava_lang_String_ == null)
				cb_checkNurFwBinary_arrayBLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckNurFwBinary_arrayBLjava_lang_String_);
			return cb_checkNurFwBinary_arrayBLjava_lang_String_;
		}

		/// <summary>
		/// Java entry for checkNurFwBinary. It converts the byte array and the string, calls the
		/// virtual managed method, and turns the managed NurBinFileType result into a local JNI
		/// reference that Java receives as the return value.
		/// </summary>
		static IntPtr n_CheckNurFwBinary_arrayBLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_nurFwBinary, IntPtr native_desiredModuleType)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] nurFwBinary = (byte[]) JNIEnv.GetArray (native_nurFwBinary, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The string is a managed copy. Unlike the array it is not copied back, because Java
			// strings are immutable.
			string desiredModuleType = JNIEnv.GetString (native_desiredModuleType, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CheckNurFwBinary (nurFwBinary, desiredModuleType));
			// The return handle is made before the copy-back, and the array is still written back
			// afterwards, so changes the override made to nurFwBinary reach Java.
			if (nurFwBinary != null)
				JNIEnv.CopyArray (nurFwBinary, native_nurFwBinary);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='checkNurFwBinary' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='java.lang.String']]"
		[Register ("checkNurFwBinary", "([BLjava/lang/String;)Lcom/soltalin/nurapi/NurBinFileType;", "GetCheckNurFwBinary_arrayBLjava_lang_String_Handler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurBinFileType CheckNurFwBinary (byte[] nurFwBinary, string desiredModuleType)
		{
			// Caches the ID for the object-returning signature, which ends in
			// Lcom/soltalin/nurapi/NurBinFileType;.
			if (id_checkNurFwBinary_arrayBLjava_lang_String_ == IntPtr.Zero)
				id_checkNurFwBinary_arrayBLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "checkNurFwBinary", "([BLjava/lang/String;)Lcom/soltalin/nurapi/NurBinFileType;");
			IntPtr native_nurFwBinary = JNIEnv.NewArray (nurFwBinary);
			// NewString creates a Java string local reference. The finally block releases it
			// without a null check, unlike the array.
			IntPtr native_desiredModuleType = JNIEnv.NewString (desiredModuleType);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_nurFwBinary);
				__args [1] = new JValue (native_desiredModuleType);
				// __ret is declared before the branch so both dispatch paths assign it ahead of
				// the single return.
				global::Com.Soltalin.Nurapi.NurBinFileType __ret;
				// GetObject with TransferLocalRef takes ownership of the returned reference and
				// yields the managed NurBinFileType wrapper.
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurBinFileType> (JNIEnv.CallObjectMethod  (Handle, id_checkNurFwBinary_arrayBLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurBinFileType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkNurFwBinary", "([BLjava/lang/String;)Lcom/soltalin/nurapi/NurBinFileType;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// The firmware bytes are copied back and their reference is freed only when the
				// caller passed a non-null array.
				if (nurFwBinary != null) {
					JNIEnv.CopyArray (native_nurFwBinary, nurFwBinary);
					JNIEnv.DeleteLocalRef (native_nurFwBinary);
				}
				// Runs on every exit, even when an exception leaves the try block.
				JNIEnv.DeleteLocalRef (native_desiredModuleType);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for checkNurFwBinaryFile: two string parameters and an object return, so it is
		/// a Func with four IntPtr inputs and an IntPtr result.
		/// </summary>
		static Delegate GetCheckNurFwBinaryFile_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_checkNurFwBinaryFile_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_checkNurFwBinaryFile_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckNurFwBinaryFile_Ljava_lang_String_Ljava_lang_String_);
			return cb_checkNurFwBinaryFile_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for checkNurFwBinaryFile. Both strings become managed copies and nothing is
		/// copied back, since only immutable strings are passed.
		/// </summary>
		static IntPtr n_CheckNurFwBinaryFile_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fileName, IntPtr native_desiredModuleType)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fileName = JNIEnv.GetString (native_fileName, JniHandleOwnership.DoNotTransfer);
			string desiredModuleType = JNIEnv.GetString (native_desiredModuleType, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle converts the managed result into a new local reference that becomes
			// this callback's return value to Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CheckNurFwBinaryFile (fileName, desiredModuleType));
			return __ret;
		}
#pragma warning restore 0169
	}
}
