/*
 * Binds the Java methods readTag, readTagByEpc, removeUnknownEventListener, reset, resetToTarget,
 * revertTune, saveSetupFile, scanChannel and scanChannels to C#, and wires up scanSingleTag so
 * that Java calls can reach managed code. Each bound Java method has three parts. A public virtual
 * wrapper packs its arguments into a JValue block and calls the Java method through JNI. A static
 * n_ marshaller is what Java invokes: it maps the JNI handles to managed objects and forwards to
 * that wrapper. A static Get...Handler lazily builds and caches the delegate for the marshaller,
 * and the Register attribute ties each Java name and JNI signature to its handler. Method IDs and
 * delegates are resolved on first use and kept in static fields, and byte arrays are copied across
 * in both directions so that writes on either side reach the caller.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi
{
	public partial class NurApi : Java.Lang.Object
	{
		/// <summary>
		/// Holds the delegate that GetScanSingleTagHandler creates for n_ScanSingleTag; it stays
		/// null until the handler is first requested, and the same instance is returned on every
		/// later request.
		/// </summary>
		static Delegate cb_scanSingleTag;

		/// <summary>
		/// Builds the JNI-callable delegate for n_ReadTag_III on first request and caches it. The
		/// Func type lists the JNIEnv pointer, the Java this handle, three ints and the returned
		/// array handle, and it must match the marshaller's parameters or the cast will not
		/// compile.
		/// </summary>
		static Delegate GetReadTag_IIIHandler()
		{
			if (cb_readTag_III == null)
				cb_readTag_III = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int, int, IntPtr>)n_ReadTag_III);
			return cb_readTag_III;
		}

		static IntPtr n_ReadTag_III(IntPtr jnienv, IntPtr native__this, int rdBank, int rdAddress, int rdByteCount)
		{
			// Maps the Java this handle to its managed NurApi object; DoNotTransfer leaves the
			// reference owned by the JNI caller.
			var __this = Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual ReadTag so that a managed override runs, then copies the managed
			// result into a new Java byte array whose local reference is handed back to Java.
			return JNIEnv.NewArray(__this.ReadTag(rdBank, rdAddress, rdByteCount));
		}

		// byte[] readTag(int rdBank, int rdAddress, int rdByteCount)
		[Register ("readTag", "(III)[B", "GetReadTag_IIIHandler")]
		public virtual unsafe byte[] ReadTag(int rdBank, int rdAddress, int rdByteCount)
		{
			// The method ID is resolved once against class_ref and cached, with IntPtr.Zero
			// meaning not yet resolved. The signature (III)[B reads as three int parameters and a
			// byte-array result.
			if (id_readTag_III == IntPtr.Zero) id_readTag_III = Android.Runtime.JNIEnv.GetMethodID(class_ref, "readTag", "(III)[B"); 
			// Stack argument block for the JNI call. Its size, 3, must equal the parameter count
			// in the signature, and entries must follow the signature's order.
			var cp = stackalloc JValue[3];
			cp[0] = new JValue (rdBank);
			cp[1] = new JValue (rdAddress);
			cp[2] = new JValue (rdByteCount);
			// If the object is exactly the bound type, the Java method is dispatched virtually.
			// For a managed subclass GetType differs, so the Java implementation on ThresholdClass
			// is called non-virtually; a virtual call would route back into the managed override
			// and recurse.
			if (GetType () == ThresholdType) 
				return (byte[])Android.Runtime.JNIEnv.GetArray (Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_readTag_III, cp), JniHandleOwnership.TransferLocalRef, typeof(byte));
			// This branch resolves the method ID on ThresholdClass on every call rather than using
			// the cached field. TransferLocalRef lets GetArray free the returned local reference
			// after copying it into a managed byte[].
			return (byte[])Android.Runtime.JNIEnv.GetArray(Android.Runtime.JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "readTag", "(III)[B"), cp), JniHandleOwnership.TransferLocalRef, typeof(byte));
		}

		/// <summary>
		/// Same lazy caching as GetReadTag_IIIHandler, for the overload with a mask. The Func has
		/// ten type arguments: the JNI pair, three ints, the mask array handle, three ints and the
		/// result handle.
		/// </summary>
		static Delegate GetReadTag_IIIarrayBIIIHandler()
		{
			if (cb_readTag_IIIarrayBIII == null)
				cb_readTag_IIIarrayBIII = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int, int, IntPtr, int, int, int, IntPtr>)n_ReadTag_IIIarrayBIII);
			return cb_readTag_IIIarrayBIII;
		}

		static IntPtr n_ReadTag_IIIarrayBIII(IntPtr jnienv, IntPtr native__this, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int rdBank, int rdAddress, int rdByteCount)
		{
			var __this = Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java mask into a managed byte[] without taking ownership of native_sMask,
			// which stays with the caller.
			var sMask = (byte[])JNIEnv.GetArray(native_sMask, JniHandleOwnership.DoNotTransfer, typeof(byte));
			// The result is held in __ret so that the mask copy-back below runs before the value
			// goes back to Java.
			IntPtr __ret = JNIEnv.NewArray(__this.ReadTag(sBank, sAddress, sMaskBitLength, sMask, rdBank, rdAddress, rdByteCount));
			// Writes any change the override made to sMask back into the Java array so the Java
			// caller sees it; this is skipped when the mask is null.
			if (sMask != null)
				JNIEnv.CopyArray(sMask, native_sMask);
			return __ret;
		}

		// byte[] readTag(int sBank, int sAddress, int sMaskBitLength, byte[] sMask, int rdBank, int rdAddress, int rdByteCount)
		[Register ("readTag", "(III[BIII)[B", "GetReadTag_IIIarrayBIIIHandler")]
		public virtual unsafe byte[] ReadTag(int sBank, int sAddress, int sMaskBitLength, byte[] sMask, int rdBank, int rdAddress, int rdByteCount)
		{
			// Signature (III[BIII)[B: three ints, a byte array and three more ints, returning a
			// byte array.
			if (id_readTag_IIIarrayBIII == IntPtr.Zero) id_readTag_IIIarrayBIII = Android.Runtime.JNIEnv.GetMethodID(class_ref, "readTag", "(III[BIII)[B"); 
			// Makes a Java copy of sMask for the call; the finally block releases this local
			// reference.
			IntPtr native_sMask = Android.Runtime.JNIEnv.NewArray(sMask); 
			try
			{
				// Seven slots for the seven parameters. Slot 3 carries the Java array handle, not
				// the managed array.
				var cp = stackalloc JValue[7];
				cp[0] = new JValue(sBank);
				cp[1] = new JValue(sAddress);
				cp[2] = new JValue(sMaskBitLength);
				cp[3] = new JValue(native_sMask);
				cp[4] = new JValue(rdBank);
				cp[5] = new JValue(rdAddress);
				cp[6] = new JValue(rdByteCount);
				byte[] __ret;
				// Same exact-type check as above: a virtual call for the bound type itself, and a
				// non-virtual call on ThresholdClass for managed subclasses.
				if (GetType () == ThresholdType)
					__ret = (byte[])Android.Runtime.JNIEnv.GetArray (Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_readTag_IIIarrayBIII, cp), JniHandleOwnership.TransferLocalRef, typeof(byte));
				else
					__ret = (byte[])Android.Runtime.JNIEnv.GetArray(Android.Runtime.JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "readTag", "(III[BIII)[B"), cp), JniHandleOwnership.TransferLocalRef, typeof(byte));
				return __ret;
			}
			finally
			{
				// Runs whether the call returns or throws. It copies the Java array back into
				// sMask so that writes made by the Java method reach the caller, then frees the
				// local reference; with a null sMask neither step runs.
				if (sMask != null)
				{
					// The copy must come before DeleteLocalRef, because the handle is no longer
					// valid after it is deleted.
					Android.Runtime.JNIEnv.CopyArray(native_sMask, sMask);
					Android.Runtime.JNIEnv.DeleteLocalRef(native_sMask);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the four-int overload whose first argument is passwd; the Func lists
		/// the JNI pair, four ints and the result handle.
		/// </summary>
		static Delegate GetReadTag_IIIIHandler()
		{
			if (cb_readTag_IIII == null)
				cb_readTag_IIII = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int, int, int, IntPtr>)n_ReadTag_IIII);
			return cb_readTag_IIII;
		}

		static IntPtr n_ReadTag_IIII(IntPtr jnienv, IntPtr native__this, int passwd, int rdBank, int rdAddress, int rdByteCount)
		{
			var __this = Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The four ints pass through unchanged in Java order: passwd, bank, address, byte
			// count.
			return JNIEnv.NewArray(__this.ReadTag(passwd, rdBank, rdAddress, rdByteCount));
		}

		// byte[] readTag(int passwd, int rdBank, int rdAddress, int rdByteCount)
		[Register ("readTag", "(IIII)[B", "GetReadTag_IIIIHandler")]
		public virtual unsafe byte[] ReadTag(int passwd, int rdBank, int rdAddress, int rdByteCount)
		{
			// Signature (IIII)[B: four ints returning a byte array. The four JValue slots below
			// follow that order.
			if (id_readTag_IIII == IntPtr.Zero) id_readTag_IIII = Android.Runtime.JNIEnv.GetMethodID(class_ref, "readTag", "(IIII)[B"); 
			var cp = stackalloc JValue[4];
			cp[0] = new JValue (passwd);
			cp[1] = new JValue (rdBank);
			cp[2] = new JValue (rdAddress);
			cp[3] = new JValue (rdByteCount);
			// Virtual dispatch only for the exact bound type; subclasses go through ThresholdClass
			// non-virtually to avoid calling back into their own override.
			if (GetType () == ThresholdType) 
				return (byte[])Android.Runtime.JNIEnv.GetArray (Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_readTag_IIII, cp), JniHandleOwnership.TransferLocalRef, typeof(byte));
			return (byte[])Android.Runtime.JNIEnv.GetArray(Android.Runtime.JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "readTag", "(IIII)[B"), cp), JniHandleOwnership.TransferLocalRef, typeof(byte));
		}

		/// <summary>
		/// Delegate for the overload that combines passwd with the mask parameters. The Func lists
		/// eleven types: the two JNI pointers, four ints, the mask handle, three ints and the
		/// result.
		/// </summary>
		static Delegate GetReadTag_IIIIarrayBIIIHandler()
		{
			if (cb_readTag_IIIIarrayBIII == null)
				cb_readTag_IIIIarrayBIII = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int, int, int, IntPtr, int, int, int, IntPtr>)n_ReadTag_IIIIarrayBIII);
			return cb_readTag_IIIIarrayBIII;
		}

		static IntPtr n_ReadTag_IIIIarrayBIII(IntPtr jnienv, IntPtr native__this, int passwd, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int rdBank, int rdAddress, int rdByteCount)
		{
			var __this = Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The mask is mirrored in both directions: it is read from Java here and written back
			// to native_sMask after the override returns.
			var sMask = (byte[])JNIEnv.GetArray(native_sMask, JniHandleOwnership.DoNotTransfer, typeof(byte));
			IntPtr __ret = JNIEnv.NewArray(__this.ReadTag(passwd, sBank, sAddress, sMaskBitLength, sMask, rdBank, rdAddress, rdByteCount));
			if (sMask != null)
				JNIEnv.CopyArray(sMask, native_sMask);
			return __ret;
		}

		// byte[] readTag(int passwd, int sBank, int sAddress, int sMaskBitLength, byte[] sMask, int rdBank, int rdAddress, int rdByteCount);
		[Register ("readTag", "(IIII[BIII)[B", "GetReadTag_IIIIarrayBIIIHandler")]
		public virtual unsafe byte[] ReadTag(int passwd, int sBank, int sAddress, int sMaskBitLength, byte[] sMask, int rdBank, int rdAddress, int rdByteCount)
		{
			// Signature (IIII[BIII)[B. The extra leading passwd int, compared with the mask
			// overload above, moves the array handle to JValue slot 4.
			if (id_readTag_IIIIarrayBIII == IntPtr.Zero) id_readTag_IIIIarrayBIII = Android.Runtime.JNIEnv.GetMethodID(class_ref, "readTag", "(IIII[BIII)[B"); 
			IntPtr native_sMask = Android.Runtime.JNIEnv.NewArray(sMask); 
			try
			{
				// Eight slots, one per parameter in signature order.
				var cp = stackalloc JValue[8];
				cp[0] = new JValue (passwd);
				cp[1] = new JValue (sBank);
				cp[2] = new JValue (sAddress);
				cp[3] = new JValue (sMaskBitLength);
				cp[4] = new JValue (native_sMask);
				cp[5] = new JValue (rdBank);
				cp[6] = new JValue (rdAddress);
				cp[7] = new JValue (rdByteCount);
				byte[] __ret;
				if (GetType () == ThresholdType)
					__ret = (byte[])Android.Runtime.JNIEnv.GetArray (Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_readTag_IIIIarrayBIII, cp), JniHandleOwnership.TransferLocalRef, typeof(byte));
				else
					__ret = (byte[])Android.Runtime.JNIEnv.GetArray(Android.Runtime.JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "readTag", "(IIII[BIII)[B"), cp), JniHandleOwnership.TransferLocalRef, typeof(byte));
				return __ret;
			}
			finally
			{
				// Same copy-back-then-release step as the mask overload without passwd; it is
				// skipped for a null mask.
				if (sMask != null)
				{
					Android.Runtime.JNIEnv.CopyArray(native_sMask, sMask);
					Android.Runtime.JNIEnv.DeleteLocalRef(native_sMask);
				}
			}
		}

		/// <summary>
		/// Delegate for readTagByEpc with signature ([BIIII)[B, where the byte array is the first
		/// argument after the JNI pair.
		/// </summary>
		static Delegate GetReadTagByEpc_arrayBIIIIHandler()
		{
			if (cb_readTagByEpc_arrayBIIII == null)
				cb_readTagByEpc_arrayBIIII = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int, int, int, int, IntPtr>)n_ReadTagByEpc_arrayBIIII);
			return cb_readTagByEpc_arrayBIIII;
		}

		static IntPtr n_ReadTagByEpc_arrayBIIII(IntPtr jnienv, IntPtr native__this, IntPtr native_epcBuf, int epcBufferLength, int rdBank, int rdAddress, int rdByteCount)
		{
			var __this = Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies epcBuf from the Java array without taking ownership. epcBufferLength is
			// forwarded as given and is not checked here against the array's length.
			var epcBuf = (byte[])JNIEnv.GetArray(native_epcBuf, JniHandleOwnership.DoNotTransfer, typeof(byte));
			IntPtr __ret = JNIEnv.NewArray(__this.ReadTagByEpc(epcBuf, epcBufferLength, rdBank, rdAddress, rdByteCount));
			// Mirrors any changes to epcBuf back into the Java array before returning.
			if (epcBuf != null)
				JNIEnv.CopyArray(epcBuf, native_epcBuf);
			return __ret;
		}

		// byte[] readTagByEpc(byte[] epcBuf, int epcBufferLength, int rdBank, int rdAddress, int rdByteCount)
		[Register ("readTagByEpc", "([BIIII)[B", "GetReadTagByEpc_arrayBIIIIHandler")]
		public virtual unsafe byte[] ReadTagByEpc(byte[] epcBuf, int epcBufferLength, int rdBank, int rdAddress, int rdByteCount)
		{
			// On first use the method ID is resolved against class_ref and cached for later calls.
			if (id_readTagByEpc_arrayBIIII == IntPtr.Zero)
				id_readTagByEpc_arrayBIIII = Android.Runtime.JNIEnv.GetMethodID(class_ref, "readTagByEpc", "([BIIII)[B"); 
			// Copies epcBuf into a new Java array; the local reference is released in finally.
			IntPtr native_epcBuf = Android.Runtime.JNIEnv.NewArray(epcBuf); 
			try
			{
				var cp = stackalloc JValue[5];
				// Slot 0 holds the Java array handle, followed by the four ints in signature
				// order.
				cp[0] = new JValue(native_epcBuf);
				cp[1] = new JValue (epcBufferLength);
				cp[2] = new JValue (rdBank);
				cp[3] = new JValue (rdAddress);
				cp[4] = new JValue (rdByteCount);
				byte[] __ret;
				if (GetType () == ThresholdType)
					__ret = (byte[])Android.Runtime.JNIEnv.GetArray (Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_readTagByEpc_arrayBIIII, cp), JniHandleOwnership.TransferLocalRef, typeof(byte));
				else
					__ret = (byte[])Android.Runtime.JNIEnv.GetArray(Android.Runtime.JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "readTagByEpc", "([BIIII)[B"), cp), JniHandleOwnership.TransferLocalRef, typeof(byte));
				return __ret;
			}
			finally
			{
				// Copy-back then release, done only when epcBuf is non-null, so Java-side writes
				// to the buffer reach the caller's array.
				if (epcBuf != null)
				{
					Android.Runtime.JNIEnv.CopyArray(native_epcBuf, epcBuf);
					Android.Runtime.JNIEnv.DeleteLocalRef(native_epcBuf);
				}
			}
		}

		/// <summary>
		/// Delegate for the readTagByEpc overload that begins with passwd; the Func lists the JNI
		/// pair, one int, the array handle, four ints and the result.
		/// </summary>
		static Delegate GetReadTagByEpc_IarrayBIIIIHandler()
		{
			if (cb_readTagByEpc_IarrayBIIII == null)
				cb_readTagByEpc_IarrayBIIII = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr, int, int, int, int, IntPtr>)n_ReadTagByEpc_IarrayBIIII);
			return cb_readTagByEpc_IarrayBIIII;
		}

		static IntPtr n_ReadTagByEpc_IarrayBIIII(IntPtr jnienv, IntPtr native__this, int passwd, IntPtr native_epcBuf, int epcBufferLength, int rdBank, int rdAddress, int rdByteCount)
		{
			var __this = Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var epcBuf = (byte[])JNIEnv.GetArray(native_epcBuf, JniHandleOwnership.DoNotTransfer, typeof(byte));
			IntPtr __ret = JNIEnv.NewArray(__this.ReadTagByEpc(passwd, epcBuf, epcBufferLength, rdBank, rdAddress, rdByteCount));
			if (epcBuf != null)
				JNIEnv.CopyArray(epcBuf, native_epcBuf);
			return __ret;
		}
		
		// byte[] readTagByEpc(int passwd, byte[] epcBuf, int epcBufferLength, int rdBank, int rdAddress, int rdByteCount)
		[Register ("readTagByEpc", "(I[BIIII)[B", "GetReadTagByEpc_IarrayBIIIIHandler")]
		public virtual unsafe byte[] ReadTagByEpc(int passwd, byte[] epcBuf, int epcBufferLength, int rdBank, int rdAddress, int rdByteCount)
		{
			// Signature (I[BIIII)[B: passwd, then the byte array, then four ints, returning a byte
			// array.
			if (id_readTagByEpc_IarrayBIIII == IntPtr.Zero)
				id_readTagByEpc_IarrayBIIII = Android.Runtime.JNIEnv.GetMethodID(class_ref, "readTagByEpc", "(I[BIIII)[B"); 
			IntPtr native_epcBuf = Android.Runtime.JNIEnv.NewArray(epcBuf); 
			try
			{
				var cp = stackalloc JValue[6];
				// Six slots; the array handle is in slot 1 because passwd comes before it.
				cp[0] = new JValue(passwd);
				cp[1] = new JValue(native_epcBuf);
				cp[2] = new JValue (epcBufferLength);
				cp[3] = new JValue (rdBank);
				cp[4] = new JValue (rdAddress);
				cp[5] = new JValue (rdByteCount);
				byte[] __ret;
				if (GetType () == ThresholdType)
					__ret = (byte[])Android.Runtime.JNIEnv.GetArray (Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_readTagByEpc_IarrayBIIII, cp), JniHandleOwnership.TransferLocalRef, typeof(byte));
				else
					__ret = (byte[])Android.Runtime.JNIEnv.GetArray(Android.Runtime.JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "readTagByEpc", "(I[BIIII)[B"), cp), JniHandleOwnership.TransferLocalRef, typeof(byte));
				return __ret;
			}
			finally
			{
				// Same finally rule as the overload without passwd: copy the Java array back into
				// epcBuf, then free it, only for a non-null buffer.
				if (epcBuf != null)
				{
					Android.Runtime.JNIEnv.CopyArray(native_epcBuf, epcBuf);
					Android.Runtime.JNIEnv.DeleteLocalRef(native_epcBuf);
				}
			}
		}

		/// <summary>
		/// Delegate for removeUnknownEventListener. It is an Action because the Java method returns
		/// void, and it takes the JNI pair plus the listener handle.
		/// </summary>
		static Delegate GetRemoveUnknownEventListener_Lcom_soltalin_nurapi_NurApiUnknownEventListener_Handler()
		{
			if (cb_removeUnknownEventListener_Lcom_soltalin_nurapi_NurApiUnknownEventListener_ == null)
				cb_removeUnknownEventListener_Lcom_soltalin_nurapi_NurApiUnknownEventListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_RemoveUnknownEventListener_Lcom_soltalin_nurapi_NurApiUnknownEventListener_);
			return cb_removeUnknownEventListener_Lcom_soltalin_nurapi_NurApiUnknownEventListener_;
		}

		static void n_RemoveUnknownEventListener_Lcom_soltalin_nurapi_NurApiUnknownEventListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_l)
		{
			var __this = Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Maps the Java listener handle to its managed interface object without taking
			// ownership of the reference.
			var l = Java.Lang.Object.GetObject<INurApiUnknownEventListener>(native_l, JniHandleOwnership.DoNotTransfer);
			__this.RemoveUnknownEventListener(l);
		}

		// removeUnknownEventListener(Lcom/soltalin/nurapi/NurApiUnknownEventListener;)V
		[Register ("removeUnknownEventListener", "(Lcom/soltalin/nurapi/NurApiUnknownEventListener;)V", "GetRemoveUnknownEventListener_Lcom_soltalin_nurapi_NurApiUnknownEventListener_Handler")]
		public virtual unsafe void RemoveUnknownEventListener(INurApiUnknownEventListener l)
		{
			if (id_removeUnknownEventListener_Lcom_soltalin_nurapi_NurApiUnknownEventListener_ == IntPtr.Zero)
				id_removeUnknownEventListener_Lcom_soltalin_nurapi_NurApiUnknownEventListener_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "removeUnknownEventListener", "(Lcom/soltalin/nurapi/NurApiUnknownEventListener;)V");
			var cp = stackalloc JValue[1];
			// The listener is passed to JNI through its IJavaObject form, so the Java method
			// receives the listener's Java object reference.
			cp[0] = new JValue((IJavaObject)l);
			if (GetType () == ThresholdType)
				Android.Runtime.JNIEnv.CallVoidMethod(Handle, id_removeUnknownEventListener_Lcom_soltalin_nurapi_NurApiUnknownEventListener_, cp);
			else
				Android.Runtime.JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "removeUnknownEventListener", "(Lcom/soltalin/nurapi/NurApiUnknownEventListener;)V"), cp);
		}

		/// <summary>
		/// Delegate for reset, which takes nothing beyond the JNI pair.
		/// </summary>
		static Delegate GetResetHandler()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Reset);
			return cb_reset;
		}

		static void n_Reset(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset();
		}
		
		// void reset()
		[Register ("reset", "()V", "GetResetHandler")]
		public virtual void Reset()
		{
			// No argument block is built because the signature ()V has no parameters.
			if (id_reset == IntPtr.Zero)
				id_reset = Android.Runtime.JNIEnv.GetMethodID(class_ref, "reset", "()V");
			if (GetType () == ThresholdType)
				Android.Runtime.JNIEnv.CallVoidMethod(Handle, id_reset);
			else
				Android.Runtime.JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "reset", "()V"));
		}

		/// <summary>
		/// Delegate for resetToTarget(IZ)V; the bool in the Action corresponds to the JNI boolean
		/// Z.
		/// </summary>
		static Delegate GetResetToTarget_IZHandler()
		{
			if (cb_resetToTarget_IZ == null)
				cb_resetToTarget_IZ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, bool>)n_ResetToTarget_IZ);
			return cb_resetToTarget_IZ;
		}

		static void n_ResetToTarget_IZ(IntPtr jnienv, IntPtr native__this, int session, bool targetIsA)
		{
			var __this = Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetToTarget(session, targetIsA);
		}

		// void resetToTarget(int session, boolean targetIsA)
		[Register ("resetToTarget", "(IZ)V", "GetResetToTarget_IZHandler")]
		public virtual unsafe void ResetToTarget(int session, bool targetIsA)
		{
			if (id_resetToTarget_IZ == IntPtr.Zero)
				id_resetToTarget_IZ = JNIEnv.GetMethodID(class_ref, "resetToTarget", "(IZ)V");
			var cp = stackalloc JValue[2];
			cp[0] = new JValue(session);
			// The bool fills slot 1 as a JNI boolean, matching Z in the signature; session fills
			// slot 0.
			cp[1] = new JValue(targetIsA);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_resetToTarget_IZ, cp);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "resetToTarget", "(IZ)V"), cp);
		}

		/// <summary>
		/// Delegate for revertTune(I)V, taking one int after the JNI pair.
		/// </summary>
		static Delegate GetRevertTune_IHandler()
		{
			if (cb_revertTune_I == null)
				cb_revertTune_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_RevertTune_I);
			return cb_revertTune_I;
		}

		static void n_RevertTune_I(IntPtr jnienv, IntPtr native__this, int revertType)
		{
			var __this = Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RevertTune(revertType);
		}

		// public void revertTune(int revertType)
		[Register ("revertTune", "(I)V", "GetRevertTune_IHandler")]
		public virtual unsafe void RevertTune(int revertType)
		{
			// Resolved once and cached; revertType is passed through unchanged as the only
			// argument.
			if (id_revertTune_I == IntPtr.Zero)
				id_revertTune_I = JNIEnv.GetMethodID(class_ref, "revertTune", "(I)V");
			var cp = stackalloc JValue[1];
			cp[0] = new JValue(revertType);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_revertTune_I, cp);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "revertTune", "(I)V"), cp);
		}

		/// <summary>
		/// Delegate for saveSetupFile, which receives the file name as a Java string handle.
		/// </summary>
		static Delegate GetSaveSetupFile_Ljava_lang_String_Handler()
		{
			if (cb_saveSetupFile_Ljava_lang_String_ == null)
				cb_saveSetupFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SaveSetupFile_Ljava_lang_String_);
			return cb_saveSetupFile_Ljava_lang_String_;
		}

		static void n_SaveSetupFile_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_fileName)
		{
			var __this = Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java string to a managed string without releasing the caller's
			// reference.
			string fileName = JNIEnv.GetString(native_fileName, JniHandleOwnership.DoNotTransfer);
			__this.SaveSetupFile(fileName);
		}

		// saveSetupFile(Ljava/lang/String;)V
		[Register ("saveSetupFile", "(Ljava/lang/String;)V", "GetSaveSetupFile_Ljava_lang_String_Handler")]
		public virtual unsafe void SaveSetupFile(string fileName)
		{
			if (id_saveSetupFile_Ljava_lang_String_ == IntPtr.Zero)
				id_saveSetupFile_Ljava_lang_String_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "saveSetupFile", "(Ljava/lang/String;)V");
			// Creates a Java string for the file name. The finally block frees it even when the
			// call throws, so the local reference is never left behind.
			IntPtr native_fileName = Android.Runtime.JNIEnv.NewString (fileName);
			try
			{
				var cp = stackalloc JValue[1];
				cp[0] = new JValue(native_fileName);
				if (GetType () == ThresholdType)
					Android.Runtime.JNIEnv.CallVoidMethod(Handle, id_saveSetupFile_Ljava_lang_String_, cp);
				else
					Android.Runtime.JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "saveSetupFile", "(Ljava/lang/String;)V"), cp);
			}
			finally
			{
				// Unlike the array wrappers, there is nothing to copy back, so the release here is
				// unconditional.
				Android.Runtime.JNIEnv.DeleteLocalRef(native_fileName);
			}
		}

		/// <summary>
		/// Delegate for scanChannel, which takes one int and returns a Java object handle.
		/// </summary>
		static Delegate GetScanChannel_IHandler()
		{
			if (cb_scanChannel_I == null)
				cb_scanChannel_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_ScanChannel_I);
			return cb_scanChannel_I;
		}

		static IntPtr n_ScanChannel_I(IntPtr jnienv, IntPtr native__this, int channel)
		{
			var __this = Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a new local reference to the Java object behind the managed
			// result, for Java to receive.
			return JNIEnv.ToLocalJniHandle(__this.ScanChannel(channel));
		}

		// scanChannel(I)Lcom/soltalin/nurapi/NurRespScanChannelInfo;
		[Register ("scanChannel", "(I)Lcom/soltalin/nurapi/NurRespScanChannelInfo;", "GetScanChannel_IHandler")]
		public virtual unsafe NurRespScanChannelInfo ScanChannel(int channel)
		{
			// Signature (I)L...NurRespScanChannelInfo;, meaning one int in and one object out.
			if (id_scanChannel_I == IntPtr.Zero)
				id_scanChannel_I = JNIEnv.GetMethodID(class_ref, "scanChannel", "(I)Lcom/soltalin/nurapi/NurRespScanChannelInfo;");
			var cp = stackalloc JValue[1];
			cp[0] = new JValue(channel);
			// GetObject with TransferLocalRef wraps the returned reference as a
			// NurRespScanChannelInfo and takes over freeing it; the same applies in the subclass
			// branch.
			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<NurRespScanChannelInfo>(JNIEnv.CallObjectMethod(Handle, id_scanChannel_I, cp), JniHandleOwnership.TransferLocalRef);
			else
				return Java.Lang.Object.GetObject<NurRespScanChannelInfo>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "scanChannel", "(I)Lcom/soltalin/nurapi/NurRespScanChannelInfo;"), cp), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for scanChannels, which has no arguments and returns an array handle.
		/// </summary>
		static Delegate GetScanChannelsHandler()
		{
			if (cb_scanChannels == null)
				cb_scanChannels = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_ScanChannels);
			return cb_scanChannels;
		}

		static IntPtr n_ScanChannels(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed array returned by the override into a new Java array with
			// NurRespScanChannelInfo elements.
			return JNIEnv.NewArray<NurRespScanChannelInfo>(__this.ScanChannels());
		}

		// scanChannels()[Lcom/soltalin/nurapi/NurRespScanChannelInfo;
		[Register ("scanChannels", "()[Lcom/soltalin/nurapi/NurRespScanChannelInfo;", "GetScanChannelsHandler")]
		public virtual NurRespScanChannelInfo[] ScanChannels()
		{
			if (id_scanChannels == IntPtr.Zero)
				id_scanChannels = Android.Runtime.JNIEnv.GetMethodID(class_ref, "scanChannels", "()[Lcom/soltalin/nurapi/NurRespScanChannelInfo;");
			// GetArray turns the returned Java object array into a managed
			// NurRespScanChannelInfo[] and frees the local reference.
			if (GetType () == ThresholdType)
				return (NurRespScanChannelInfo[])Android.Runtime.JNIEnv.GetArray (Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_scanChannels), JniHandleOwnership.TransferLocalRef, typeof (NurRespScanChannelInfo));
			return (NurRespScanChannelInfo[])Android.Runtime.JNIEnv.GetArray(Android.Runtime.JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "scanChannels", "()[Lcom/soltalin/nurapi/NurRespScanChannelInfo;")), JniHandleOwnership.TransferLocalRef, typeof (NurRespScanChannelInfo));
		}

		/// <summary>
		/// Creates the delegate cached in cb_scanSingleTag on first request and returns that same
		/// delegate afterwards.
		/// </summary>
		static Delegate GetScanSingleTagHandler()
		{
			if (cb_scanSingleTag == null)
				cb_scanSingleTag = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_ScanSingleTag);
			return cb_scanSingleTag;
		}

		static IntPtr n_ScanSingleTag(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<NurApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the managed ScanSingleTag and returns a local reference to the Java object
			// behind its result.
			return JNIEnv.ToLocalJniHandle(__this.ScanSingleTag());
		}
	}
}
