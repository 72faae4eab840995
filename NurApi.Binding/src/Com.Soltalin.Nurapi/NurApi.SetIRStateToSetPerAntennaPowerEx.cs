/*
 * Exposes a group of Java NurApi methods to C#, and lets Java call back into C# overrides of them.
 * Each public method looks up and caches its JNI method ID, packs its arguments into a JValue
 * block on the stack, and calls the Java method either virtually or non-virtually, depending on
 * whether the instance is exactly the bound type or a managed subclass. Byte and int arrays are
 * copied into new Java arrays before the call and copied back afterwards, so changes made on the
 * Java side reach the caller's array. The static Get...Handler methods build and cache delegates
 * to the n_ methods named in the Register attributes; those n_ methods wrap the incoming JNI
 * handles as managed objects, call the virtual C# method, and copy any array contents back to
 * Java.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi
{
	public partial class NurApi
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setIRState' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setIRState", "(Z)V", "GetSetIRState_ZHandler")]
		public virtual unsafe void SetIRState (bool running)
		{
			// The Java method ID is looked up only on the first call and kept in the id_ field, so
			// later calls skip the lookup. The signature "(Z)V" means one boolean argument and no
			// return value, and it must match the Java method exactly or the lookup fails.
			if (id_setIRState_Z == IntPtr.Zero)
				id_setIRState_Z = JNIEnv.GetMethodID (class_ref, "setIRState", "(Z)V");
			// The argument block lives on the stack only for this call; JNI reads it during the
			// call, so it never needs to outlive the method.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (running);
			// When the runtime type is exactly the bound type, a normal virtual call lets Java
			// dispatch choose the implementation. For a managed subclass, the call goes
			// non-virtually to ThresholdClass, so a C# override that calls base reaches the Java
			// code instead of being routed back into itself. That branch looks up the method ID on
			// every call instead of using the cached one.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setIRState_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIRState", "(Z)V"), __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setKillPassword' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='int']]"
		[Register ("setKillPassword", "(III[BI)V", "GetSetKillPassword_IIIarrayBIHandler")]
		public virtual unsafe void SetKillPassword (int sBank, int sAddress, int sMaskBitLength, byte[] sMask, int newPassword)
		{
			// Same caching pattern; "(III[BI)V" is three ints, a byte array and an int, returning
			// nothing, and this overload has its own ID field.
			if (id_setKillPassword_IIIarrayBI == IntPtr.Zero)
				id_setKillPassword_IIIarrayBI = JNIEnv.GetMethodID (class_ref, "setKillPassword", "(III[BI)V");
			// Copies the managed mask into a new Java byte array and holds a local reference to it
			// until the finally block.
			IntPtr native_sMask = JNIEnv.NewArray (sMask);
			// The try/finally makes the copy-back and the release of the local reference run even
			// when the Java call throws.
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (sBank);
				__args [1] = new JValue (sAddress);
				__args [2] = new JValue (sMaskBitLength);
				// The slot holds the Java array handle, not the managed array; the slot order must
				// follow the JNI signature, or the arguments are misread.
				__args [3] = new JValue (native_sMask);
				__args [4] = new JValue (newPassword);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setKillPassword_IIIarrayBI, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setKillPassword", "(III[BI)V"), __args);
			} finally {
				// Only when an array was passed: anything the Java method wrote into the temporary
				// array is copied back into sMask. The local reference is then deleted so it does
				// not stay in the JNI local reference table.
				if (sMask != null) {
					JNIEnv.CopyArray (native_sMask, sMask);
					JNIEnv.DeleteLocalRef (native_sMask);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setKillPassword' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='byte[]'] and parameter[6][@type='int']]"
		[Register ("setKillPassword", "(IIII[BI)V", "GetSetKillPassword_IIIIarrayBIHandler")]
		public virtual unsafe void SetKillPassword (int password, int sBank, int sAddress, int sMaskBitLength, byte[] sMask, int newPassword)
		{
			// Differs from the other overload only by the leading int, "(IIII[BI)V", and caches
			// its ID in a separate field, so the two overloads never share an ID.
			if (id_setKillPassword_IIIIarrayBI == IntPtr.Zero)
				id_setKillPassword_IIIIarrayBI = JNIEnv.GetMethodID (class_ref, "setKillPassword", "(IIII[BI)V");
			// The mask becomes a Java array here, and the finally block below is what releases it.
			IntPtr native_sMask = JNIEnv.NewArray (sMask);
			try {
				JValue* __args = stackalloc JValue [6];
				// password is slot 0 because it comes first in the Java signature; the remaining
				// slots shift up by one compared with the five-argument overload.
				__args [0] = new JValue (password);
				__args [1] = new JValue (sBank);
				__args [2] = new JValue (sAddress);
				__args [3] = new JValue (sMaskBitLength);
				__args [4] = new JValue (native_sMask);
				__args [5] = new JValue (newPassword);
				// The same exact-type check as in SetIRState picks a virtual or a non-virtual
				// call.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setKillPassword_IIIIarrayBI, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setKillPassword", "(IIII[BI)V"), __args);
			} finally {
				// Copy-back before delete: reversing the two would read from a reference that is
				// already released.
				if (sMask != null) {
					JNIEnv.CopyArray (native_sMask, sMask);
					JNIEnv.DeleteLocalRef (native_sMask);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setKillPasswordByEpc' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("setKillPasswordByEpc", "([BII)V", "GetSetKillPasswordByEpc_arrayBIIHandler")]
		public virtual unsafe void SetKillPasswordByEpc (byte[] epcBuffer, int epcBufferLen, int newPassword)
		{
			// "([BII)V": a byte array first, then two ints.
			if (id_setKillPasswordByEpc_arrayBII == IntPtr.Zero)
				id_setKillPasswordByEpc_arrayBII = JNIEnv.GetMethodID (class_ref, "setKillPasswordByEpc", "([BII)V");
			// The Java array gets the managed array's full length, while epcBufferLen travels as a
			// separate int, so this code does not tie the two values together.
			IntPtr native_epcBuffer = JNIEnv.NewArray (epcBuffer);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_epcBuffer);
				__args [1] = new JValue (epcBufferLen);
				__args [2] = new JValue (newPassword);
				// A subclass instance takes the non-virtual branch so its override can still reach
				// the Java implementation through base.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setKillPasswordByEpc_arrayBII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setKillPasswordByEpc", "([BII)V"), __args);
			} finally {
				// Changes Java made to the EPC bytes are copied back into epcBuffer before the
				// local reference is freed.
				if (epcBuffer != null) {
					JNIEnv.CopyArray (native_epcBuffer, epcBuffer);
					JNIEnv.DeleteLocalRef (native_epcBuffer);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setKillPasswordByEpc' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("setKillPasswordByEpc", "(I[BII)V", "GetSetKillPasswordByEpc_IarrayBIIHandler")]
		public virtual unsafe void SetKillPasswordByEpc (int password, byte[] epcBuffer, int epcBufferLen, int newPassword)
		{
			// "(I[BII)V": a leading int, then the byte array and two ints, each with its own
			// cached ID.
			if (id_setKillPasswordByEpc_IarrayBII == IntPtr.Zero)
				id_setKillPasswordByEpc_IarrayBII = JNIEnv.GetMethodID (class_ref, "setKillPasswordByEpc", "(I[BII)V");
			// Converts epcBuffer to a Java array; the finally block pairs the release with this
			// allocation.
			IntPtr native_epcBuffer = JNIEnv.NewArray (epcBuffer);
			try {
				// Four slots, indexes 0 to 3, in signature order.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (password);
				__args [1] = new JValue (native_epcBuffer);
				__args [2] = new JValue (epcBufferLen);
				__args [3] = new JValue (newPassword);
				// The exact-type test is against ThresholdType, so any managed subclass, even one
				// without an override, takes the non-virtual path.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setKillPasswordByEpc_IarrayBII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setKillPasswordByEpc", "(I[BII)V"), __args);
			} finally {
				// The array is copied back and released only when the caller supplied one.
				if (epcBuffer != null) {
					JNIEnv.CopyArray (native_epcBuffer, epcBuffer);
					JNIEnv.DeleteLocalRef (native_epcBuffer);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setLock' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='byte[]'] and parameter[6][@type='int'] and parameter[7][@type='int']]"
		[Register ("setLock", "(IIII[BII)V", "GetSetLock_IIIIarrayBIIHandler")]
		public virtual unsafe void SetLock (int passwd, int sBank, int sAddress, int sMaskBitLength, byte[] sMask, int memoryMask, int action)
		{
			// Seven arguments, "(IIII[BII)V", and the byte array is the fifth.
			if (id_setLock_IIIIarrayBII == IntPtr.Zero)
				id_setLock_IIIIarrayBII = JNIEnv.GetMethodID (class_ref, "setLock", "(IIII[BII)V");
			// The mask array is converted before the try, so the finally block always has a handle
			// to clean up.
			IntPtr native_sMask = JNIEnv.NewArray (sMask);
			try {
				// Seven slots, indexes 0 to 6; memoryMask and action follow the array.
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (passwd);
				__args [1] = new JValue (sBank);
				__args [2] = new JValue (sAddress);
				__args [3] = new JValue (sMaskBitLength);
				__args [4] = new JValue (native_sMask);
				__args [5] = new JValue (memoryMask);
				__args [6] = new JValue (action);
				// Dispatch is chosen the same way as in the other wrappers.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setLock_IIIIarrayBII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLock", "(IIII[BII)V"), __args);
			} finally {
				// Copies Java's view of the mask back into sMask, then deletes the local
				// reference.
				if (sMask != null) {
					JNIEnv.CopyArray (native_sMask, sMask);
					JNIEnv.DeleteLocalRef (native_sMask);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setLockByEpc' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("setLockByEpc", "(I[BIII)V", "GetSetLockByEpc_IarrayBIIIHandler")]
		public virtual unsafe void SetLockByEpc (int passwd, byte[] epcBuffer, int epcBufferLength, int memoryMask, int action)
		{
			// "(I[BIII)V": an int, a byte array, then three ints.
			if (id_setLockByEpc_IarrayBIII == IntPtr.Zero)
				id_setLockByEpc_IarrayBIII = JNIEnv.GetMethodID (class_ref, "setLockByEpc", "(I[BIII)V");
			// The EPC buffer becomes a Java array for the duration of the call.
			IntPtr native_epcBuffer = JNIEnv.NewArray (epcBuffer);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (passwd);
				__args [1] = new JValue (native_epcBuffer);
				__args [2] = new JValue (epcBufferLength);
				__args [3] = new JValue (memoryMask);
				__args [4] = new JValue (action);
				// A virtual call for the exact type, a non-virtual call through ThresholdClass for
				// subclasses.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setLockByEpc_IarrayBIII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLockByEpc", "(I[BIII)V"), __args);
			} finally {
				// The copy-back happens only when epcBuffer is non-null, and so does the deletion
				// of the local reference.
				if (epcBuffer != null) {
					JNIEnv.CopyArray (native_epcBuffer, epcBuffer);
					JNIEnv.DeleteLocalRef (native_epcBuffer);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setLockRaw' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='byte[]'] and parameter[6][@type='int'] and parameter[7][@type='int']]"
		[Register ("setLockRaw", "(IIII[BII)V", "GetSetLockRaw_IIIIarrayBIIHandler")]
		public virtual unsafe void SetLockRaw (int passwd, int sBank, int sAddress, int sMaskBitLength, byte[] sMask, int lockMask, int lockAction)
		{
			// SetLockRaw has the same JNI signature as SetLock but a different Java name and its
			// own ID field; mixing up either one would call the other Java method.
			if (id_setLockRaw_IIIIarrayBII == IntPtr.Zero)
				id_setLockRaw_IIIIarrayBII = JNIEnv.GetMethodID (class_ref, "setLockRaw", "(IIII[BII)V");
			// The mask is marshalled exactly as in SetLock.
			IntPtr native_sMask = JNIEnv.NewArray (sMask);
			try {
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (passwd);
				__args [1] = new JValue (sBank);
				__args [2] = new JValue (sAddress);
				__args [3] = new JValue (sMaskBitLength);
				__args [4] = new JValue (native_sMask);
				__args [5] = new JValue (lockMask);
				__args [6] = new JValue (lockAction);
				// The method ID used here is the cached one for setLockRaw, not for setLock.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setLockRaw_IIIIarrayBII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLockRaw", "(IIII[BII)V"), __args);
			} finally {
				// The contents are written back into sMask before the Java array's local reference
				// is dropped.
				if (sMask != null) {
					JNIEnv.CopyArray (native_sMask, sMask);
					JNIEnv.DeleteLocalRef (native_sMask);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setLogToStdout' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setLogToStdout", "(Z)V", "GetSetLogToStdout_ZHandler")]
		public virtual unsafe void SetLogToStdout (bool enable)
		{
			// Same shape as SetIRState: one boolean, no return value, and no array to clean up.
			if (id_setLogToStdout_Z == IntPtr.Zero)
				id_setLogToStdout_Z = JNIEnv.GetMethodID (class_ref, "setLogToStdout", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// enable is converted to a JNI boolean in the only slot.
			__args [0] = new JValue (enable);
			// No try/finally is needed here because no JNI reference is created.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setLogToStdout_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLogToStdout", "(Z)V"), __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setModuleSetup' and count(parameter)=2 and parameter[1][@type='com.soltalin.nurapi.NurSetup'] and parameter[2][@type='int']]"
		[Register ("setModuleSetup", "(Lcom/soltalin/nurapi/NurSetup;I)Lcom/soltalin/nurapi/NurSetup;", "GetSetModuleSetup_Lcom_soltalin_nurapi_NurSetup_IHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurSetup SetModuleSetup (global::Com.Soltalin.Nurapi.NurSetup setup, int flags)
		{
			// The signature takes a NurSetup object and an int and returns a NurSetup.
			if (id_setModuleSetup_Lcom_soltalin_nurapi_NurSetup_I == IntPtr.Zero)
				id_setModuleSetup_Lcom_soltalin_nurapi_NurSetup_I = JNIEnv.GetMethodID (class_ref, "setModuleSetup", "(Lcom/soltalin/nurapi/NurSetup;I)Lcom/soltalin/nurapi/NurSetup;");
			JValue* __args = stackalloc JValue [2];
			// The wrapper's underlying Java handle is what goes into the slot.
			__args [0] = new JValue (setup);
			__args [1] = new JValue (flags);
			global::Com.Soltalin.Nurapi.NurSetup __ret;
			// The returned local reference goes to GetObject with TransferLocalRef, so the managed
			// wrapper takes ownership of it and nothing here needs to delete it.
			if (((object) this).GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurSetup> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setModuleSetup_Lcom_soltalin_nurapi_NurSetup_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurSetup> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setModuleSetup", "(Lcom/soltalin/nurapi/NurSetup;I)Lcom/soltalin/nurapi/NurSetup;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setPerAntennaPower' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[Register ("setPerAntennaPower", "([I)V", "GetSetPerAntennaPower_arrayIHandler")]
		public virtual unsafe void SetPerAntennaPower (int[] antPower)
		{
			// "([I)V": an int array argument and no return value.
			if (id_setPerAntennaPower_arrayI == IntPtr.Zero)
				id_setPerAntennaPower_arrayI = JNIEnv.GetMethodID (class_ref, "setPerAntennaPower", "([I)V");
			// The int array is copied into a new Java int array and its local reference kept for
			// the finally block.
			IntPtr native_antPower = JNIEnv.NewArray (antPower);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_antPower);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setPerAntennaPower_arrayI, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPerAntennaPower", "([I)V"), __args);
			} finally {
				// Any power values changed by Java are copied back into antPower, then the local
				// reference is released.
				if (antPower != null) {
					JNIEnv.CopyArray (native_antPower, antPower);
					JNIEnv.DeleteLocalRef (native_antPower);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setPerAntennaPowerEx' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[Register ("setPerAntennaPowerEx", "([I)V", "GetSetPerAntennaPowerEx_arrayIHandler")]
		public virtual unsafe void SetPerAntennaPowerEx (int[] antPowerEx)
		{
			// The Ex variant has the same signature as SetPerAntennaPower but a separate Java name
			// and cached ID.
			if (id_setPerAntennaPowerEx_arrayI == IntPtr.Zero)
				id_setPerAntennaPowerEx_arrayI = JNIEnv.GetMethodID (class_ref, "setPerAntennaPowerEx", "([I)V");
			// It is marshalled the same way as antPower above.
			IntPtr native_antPowerEx = JNIEnv.NewArray (antPowerEx);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_antPowerEx);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setPerAntennaPowerEx_arrayI, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPerAntennaPowerEx", "([I)V"), __args);
			} finally {
				// The copy-back and the release of the reference run only for a non-null array.
				if (antPowerEx != null) {
					JNIEnv.CopyArray (native_antPowerEx, antPowerEx);
					JNIEnv.DeleteLocalRef (native_antPowerEx);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the handler named in the Register attribute of the five-argument
		/// SetKillPassword; the delegate is made once and kept in the cb_ field, so each request
		/// returns the same instance.
		/// </summary>
		static Delegate GetSetKillPassword_IIIarrayBIHandler ()
		{
			// The Action type parameters mirror the native entry: the JNIEnv pointer, the object
			// handle, then each Java argument, with the byte array arriving as an IntPtr handle.
			if (cb_setKillPassword_IIIarrayBI == null)
				cb_setKillPassword_IIIarrayBI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, IntPtr, int>) n_SetKillPassword_IIIarrayBI);
			return cb_setKillPassword_IIIarrayBI;
		}

		/// <summary>
		/// This runs when Java calls setKillPassword on the Java peer of a managed object, so a C#
		/// override can handle it.
		/// </summary>
		static void n_SetKillPassword_IIIarrayBI (IntPtr jnienv, IntPtr native__this, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int newPassword)
		{
			// DoNotTransfer: the handle belongs to the JNI caller, so the wrapper must not delete
			// it.
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array's contents are copied into a new managed array, so edits made in C#
			// reach Java only through the copy below.
			byte[] sMask = (byte[]) JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// A virtual call, so a subclass override runs here.
			__this.SetKillPassword (sBank, sAddress, sMaskBitLength, sMask, newPassword);
			// Pushes any changes made by the managed method back into the caller's Java array.
			if (sMask != null)
				JNIEnv.CopyArray (sMask, native_sMask);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetKillPassword_IIIIarrayBIHandler ()
		{
			// The delegate is cached, as in the other handler getters.
			if (cb_setKillPassword_IIIIarrayBI == null)
				cb_setKillPassword_IIIIarrayBI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, IntPtr, int>) n_SetKillPassword_IIIIarrayBI);
			return cb_setKillPassword_IIIIarrayBI;
		}

		/// <summary>
		/// Native entry for the six-argument overload; its extra password int comes before sBank.
		/// </summary>
		static void n_SetKillPassword_IIIIarrayBI (IntPtr jnienv, IntPtr native__this, int password, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int newPassword)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The mask handle is turned into a managed byte array before the call.
			byte[] sMask = (byte[]) JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetKillPassword (password, sBank, sAddress, sMaskBitLength, sMask, newPassword);
			// Writes the managed mask back to Java after the override returns.
			if (sMask != null)
				JNIEnv.CopyArray (sMask, native_sMask);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetKillPasswordByEpc_arrayBIIHandler ()
		{
			// The delegate type lists the array handle first, after jnienv and the object handle.
			if (cb_setKillPasswordByEpc_arrayBII == null)
				cb_setKillPasswordByEpc_arrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_SetKillPasswordByEpc_arrayBII);
			return cb_setKillPasswordByEpc_arrayBII;
		}

		static void n_SetKillPasswordByEpc_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_epcBuffer, int epcBufferLen, int newPassword)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A Java EPC buffer is turned into a managed copy for the override.
			byte[] epcBuffer = (byte[]) JNIEnv.GetArray (native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetKillPasswordByEpc (epcBuffer, epcBufferLen, newPassword);
			// Copies changes back to the Java buffer.
			if (epcBuffer != null)
				JNIEnv.CopyArray (epcBuffer, native_epcBuffer);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetKillPasswordByEpc_IarrayBIIHandler ()
		{
			// Caches the delegate for the four-argument SetKillPasswordByEpc.
			if (cb_setKillPasswordByEpc_IarrayBII == null)
				cb_setKillPasswordByEpc_IarrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, int, int>) n_SetKillPasswordByEpc_IarrayBII);
			return cb_setKillPasswordByEpc_IarrayBII;
		}

		static void n_SetKillPasswordByEpc_IarrayBII (IntPtr jnienv, IntPtr native__this, int password, IntPtr native_epcBuffer, int epcBufferLen, int newPassword)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The byte array arrives in the second Java position and is copied into managed
			// memory.
			byte[] epcBuffer = (byte[]) JNIEnv.GetArray (native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetKillPasswordByEpc (password, epcBuffer, epcBufferLen, newPassword);
			// Any updates are returned to Java's array.
			if (epcBuffer != null)
				JNIEnv.CopyArray (epcBuffer, native_epcBuffer);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetLock_IIIIarrayBIIHandler ()
		{
			// The seven-argument delegate for SetLock: two leading handles plus seven Java
			// arguments.
			if (cb_setLock_IIIIarrayBII == null)
				cb_setLock_IIIIarrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, IntPtr, int, int>) n_SetLock_IIIIarrayBII);
			return cb_setLock_IIIIarrayBII;
		}

		static void n_SetLock_IIIIarrayBII (IntPtr jnienv, IntPtr native__this, int passwd, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int memoryMask, int action)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The mask is copied to a managed array before SetLock runs.
			byte[] sMask = (byte[]) JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetLock (passwd, sBank, sAddress, sMaskBitLength, sMask, memoryMask, action);
			// The copy-back keeps Java's array consistent with any edits the override made.
			if (sMask != null)
				JNIEnv.CopyArray (sMask, native_sMask);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetLockByEpc_IarrayBIIIHandler ()
		{
			// Caches the delegate for setLockByEpc.
			if (cb_setLockByEpc_IarrayBIII == null)
				cb_setLockByEpc_IarrayBIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, int, int, int>) n_SetLockByEpc_IarrayBIII);
			return cb_setLockByEpc_IarrayBIII;
		}

		static void n_SetLockByEpc_IarrayBIII (IntPtr jnienv, IntPtr native__this, int passwd, IntPtr native_epcBuffer, int epcBufferLength, int memoryMask, int action)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The EPC buffer is copied in before the managed call.
			byte[] epcBuffer = (byte[]) JNIEnv.GetArray (native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetLockByEpc (passwd, epcBuffer, epcBufferLength, memoryMask, action);
			// Copies the edits back to Java.
			if (epcBuffer != null)
				JNIEnv.CopyArray (epcBuffer, native_epcBuffer);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetLockRaw_IIIIarrayBIIHandler ()
		{
			// The delegate type matches SetLock's, but it wraps n_SetLockRaw.
			if (cb_setLockRaw_IIIIarrayBII == null)
				cb_setLockRaw_IIIIarrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, IntPtr, int, int>) n_SetLockRaw_IIIIarrayBII);
			return cb_setLockRaw_IIIIarrayBII;
		}

		static void n_SetLockRaw_IIIIarrayBII (IntPtr jnienv, IntPtr native__this, int passwd, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int lockMask, int lockAction)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The mask is copied into managed memory before SetLockRaw runs.
			byte[] sMask = (byte[]) JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetLockRaw (passwd, sBank, sAddress, sMaskBitLength, sMask, lockMask, lockAction);
			// Returns any edits to the Java array.
			if (sMask != null)
				JNIEnv.CopyArray (sMask, native_sMask);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetLogToStdout_ZHandler ()
		{
			// A bool-only delegate; no arrays or return value.
			if (cb_setLogToStdout_Z == null)
				cb_setLogToStdout_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetLogToStdout_Z);
			return cb_setLogToStdout_Z;
		}

		/// <summary>
		/// The boolean arrives directly, so there is nothing to convert or copy back.
		/// </summary>
		static void n_SetLogToStdout_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLogToStdout (enable);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetModuleSetup_Lcom_soltalin_nurapi_NurSetup_IHandler ()
		{
			// A Func delegate, because this method returns a Java object handle.
			if (cb_setModuleSetup_Lcom_soltalin_nurapi_NurSetup_I == null)
				cb_setModuleSetup_Lcom_soltalin_nurapi_NurSetup_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_SetModuleSetup_Lcom_soltalin_nurapi_NurSetup_I);
			return cb_setModuleSetup_Lcom_soltalin_nurapi_NurSetup_I;
		}

		/// <summary>
		/// The managed result is converted by ToLocalJniHandle into a new local reference, which
		/// becomes Java's return value.
		/// </summary>
		static IntPtr n_SetModuleSetup_Lcom_soltalin_nurapi_NurSetup_I (IntPtr jnienv, IntPtr native__this, IntPtr native_setup, int flags)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The NurSetup argument is wrapped without taking ownership of its handle.
			global::Com.Soltalin.Nurapi.NurSetup setup = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurSetup> (native_setup, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetModuleSetup (setup, flags));
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetPerAntennaPower_arrayIHandler ()
		{
			// Caches the delegate for setPerAntennaPower.
			if (cb_setPerAntennaPower_arrayI == null)
				cb_setPerAntennaPower_arrayI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPerAntennaPower_arrayI);
			return cb_setPerAntennaPower_arrayI;
		}

		static void n_SetPerAntennaPower_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_antPower)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java int array is copied into a managed int array.
			int[] antPower = (int[]) JNIEnv.GetArray (native_antPower, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.SetPerAntennaPower (antPower);
			// Copies power values the override changed back to Java.
			if (antPower != null)
				JNIEnv.CopyArray (antPower, native_antPower);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetPerAntennaPowerEx_arrayIHandler ()
		{
			// Caches the delegate for setPerAntennaPowerEx.
			if (cb_setPerAntennaPowerEx_arrayI == null)
				cb_setPerAntennaPowerEx_arrayI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPerAntennaPowerEx_arrayI);
			return cb_setPerAntennaPowerEx_arrayI;
		}

		static void n_SetPerAntennaPowerEx_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_antPowerEx)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Ex power array is copied into managed memory before the call.
			int[] antPowerEx = (int[]) JNIEnv.GetArray (native_antPowerEx, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.SetPerAntennaPowerEx (antPowerEx);
			// Sends modifications back to the Java array.
			if (antPowerEx != null)
				JNIEnv.CopyArray (antPowerEx, native_antPowerEx);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// The handler for setSensors caches a Func delegate, since the method takes a NurSensors
		/// handle and returns an object handle.
		/// </summary>
		static Delegate GetSetSensors_Lcom_soltalin_nurapi_NurSensors_Handler ()
		{
			if (cb_setSensors_Lcom_soltalin_nurapi_NurSensors_ == null)
				cb_setSensors_Lcom_soltalin_nurapi_NurSensors_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSensors_Lcom_soltalin_nurapi_NurSensors_);
			return cb_setSensors_Lcom_soltalin_nurapi_NurSensors_;
		}

		static IntPtr n_SetSensors_Lcom_soltalin_nurapi_NurSensors_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sensors)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The sensors handle is wrapped as NurSensors without taking ownership, as with
			// SetModuleSetup's argument.
			global::Com.Soltalin.Nurapi.NurSensors sensors = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurSensors> (native_sensors, JniHandleOwnership.DoNotTransfer);
			// The result of the virtual SetSensors call is returned to Java as a new local
			// reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetSensors (sensors));
			return __ret;
		}
#pragma warning restore 0169
	}
}
