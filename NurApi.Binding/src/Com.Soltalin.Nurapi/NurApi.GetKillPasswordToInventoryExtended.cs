/*
 * Gives managed code access to a set of Java NurApi methods: per-antenna power, module setup,
 * reflected power, region info, kill-password lookups, inventory runs and two static helpers. It
 * also lets Java call managed overrides of them. Each instance wrapper looks up its JNI method ID
 * once and caches it in a static field. It then packs the arguments into a stack-allocated JValue
 * array and calls the Java method, virtually or non-virtually depending on whether the object is a
 * managed subclass. The static Get...Handler methods build and cache delegates to the n_ methods;
 * Java reaches these through the Register attribute, and they unwrap the Java references, call the
 * managed virtual method and convert the result back. Byte arrays cross the boundary as copies, so
 * the wrappers copy them back after each call to carry over any writes made on the other side.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi
{
	public partial class NurApi
	{
		/// <summary>
		/// Register binds this method to the Java method with descriptor "()[I" (no arguments, int
		/// array result) and names the handler Java uses to reach a managed override.
		/// </summary>
		[Register ("getPerAntennaPowerEx", "()[I", "GetGetPerAntennaPowerExHandler")]
		public virtual int[] GetPerAntennaPowerEx ()
		{
			// The method ID is looked up against class_ref only on the first call and cached in a
			// static field, so later calls skip the lookup.
			if (id_getPerAntennaPowerEx == IntPtr.Zero)
				id_getPerAntennaPowerEx = JNIEnv.GetMethodID (class_ref, "getPerAntennaPowerEx", "()[I");
			// For an object of exactly the bound type, a normal virtual call is enough. For a
			// managed subclass, the call goes non-virtually to ThresholdClass so the Java
			// implementation runs rather than dispatching back into the managed override and
			// recursing. TransferLocalRef lets GetArray copy the Java int array into a managed one
			// and release the local reference.
			if (GetType () == ThresholdType)
				return (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getPerAntennaPowerEx), JniHandleOwnership.TransferLocalRef, typeof (int));
			else
				return (int[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPerAntennaPowerEx", "()[I")), JniHandleOwnership.TransferLocalRef, typeof (int));
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates the JNI-callable delegate for n_GetPerAntennaPowerEx on first request and caches
		/// it in cb_getPerAntennaPowerEx. The Func type (environment, Java this, returned
		/// reference) must match the n_ method's signature exactly.
		/// </summary>
		static Delegate GetGetPerAntennaPowerExHandler ()
		{
			if (cb_getPerAntennaPowerEx == null)
				cb_getPerAntennaPowerEx = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPerAntennaPowerEx);
			return cb_getPerAntennaPowerEx;
		}

		static IntPtr n_GetPerAntennaPowerEx (IntPtr jnienv, IntPtr native__this)
		{
			// Java calls in here when a managed subclass overrides the method. The Java this is
			// resolved to its managed peer with DoNotTransfer, because that reference stays owned
			// by the JNI caller.
			NurApi __this = Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is copied into a new Java int array whose reference is returned
			// to the Java caller.
			return JNIEnv.NewArray (__this.GetPerAntennaPowerEx ());
		}
#pragma warning restore 0169

		[Register ("getPerAntennaPower", "()[I", "GetGetPerAntennaPowerHandler")]
		public virtual int[] GetPerAntennaPower ()
		{
			// Uses its own cached ID field, so this method and GetPerAntennaPowerEx never share a
			// lookup.
			if (id_getPerAntennaPower == IntPtr.Zero)
				id_getPerAntennaPower = JNIEnv.GetMethodID (class_ref, "getPerAntennaPower", "()[I");
			// Same dispatch rule as GetPerAntennaPowerEx: virtual for the bound type, non-virtual
			// on ThresholdClass for a subclass.
			if (GetType () == ThresholdType)
				return (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getPerAntennaPower), JniHandleOwnership.TransferLocalRef, typeof (int));
			else
				return (int[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPerAntennaPower", "()[I")), JniHandleOwnership.TransferLocalRef, typeof (int));
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for n_GetPerAntennaPower, built once on first request.
		/// </summary>
		static Delegate GetGetPerAntennaPowerHandler ()
		{
			if (cb_getPerAntennaPower == null)
				cb_getPerAntennaPower = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPerAntennaPower);
			return cb_getPerAntennaPower;
		}

		static IntPtr n_GetPerAntennaPower (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup leaves the JNI-owned this reference untouched.
			NurApi __this = Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetPerAntennaPower ());
		}
#pragma warning restore 0169

		/// <summary>
		/// This is a static Java method, so there is no Handle and no virtual dispatch. The
		/// Register handler name is empty because a static method cannot be overridden from managed
		/// code.
		/// </summary>
		[Register ("hexStringToByteArray", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] HexStringToByteArray (string s)
		{
			// Static methods need GetStaticMethodID; the cached ID is then used with class_ref
			// instead of an instance handle.
			if (id_hexStringToByteArray_Ljava_lang_String_ == IntPtr.Zero)
				id_hexStringToByteArray_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "hexStringToByteArray", "(Ljava/lang/String;)[B");
			// NewString creates a Java string local reference; the finally block deletes it
			// whether the call returns or throws.
			IntPtr native_s = JNIEnv.NewString (s);
			try {
				// The one-slot argument array lives on the stack for this call only, and its
				// JValue carries the string reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_s);
				// The "[B" result is copied into a managed byte array; TransferLocalRef releases
				// the returned Java reference afterward.
				byte[] __rsval = (byte[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_hexStringToByteArray_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __rsval;
			} finally {
				JNIEnv.DeleteLocalRef (native_s);
			}
		}
		/// <summary>
		/// Descriptor "(I)Lcom/soltalin/nurapi/NurSetup;" means one int in and a NurSetup object
		/// back.
		/// </summary>
		[Register ("getModuleSetup", "(I)Lcom/soltalin/nurapi/NurSetup;", "GetGetModuleSetup_IHandler")]
		public virtual unsafe NurSetup GetModuleSetup (int flags)
		{
			if (id_getModuleSetup_I == IntPtr.Zero)
				id_getModuleSetup_I = JNIEnv.GetMethodID (class_ref, "getModuleSetup", "(I)Lcom/soltalin/nurapi/NurSetup;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (flags);
			// GetObject takes ownership of the returned local reference and wraps it in a managed
			// NurSetup peer.
			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<NurSetup> (JNIEnv.CallObjectMethod  (Handle, id_getModuleSetup_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return Java.Lang.Object.GetObject<NurSetup> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getModuleSetup", "(I)Lcom/soltalin/nurapi/NurSetup;"), __args), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate signature adds the int flags between the Java this and the returned reference.
		/// </summary>
		static Delegate GetGetModuleSetup_IHandler ()
		{
			if (cb_getModuleSetup_I == null)
				cb_getModuleSetup_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetModuleSetup_I);
			return cb_getModuleSetup_I;
		}

		static IntPtr n_GetModuleSetup_I (IntPtr jnienv, IntPtr native__this, int flags)
		{
			NurApi __this = Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands the Java caller a local reference to the Java side of the
			// managed result.
			return JNIEnv.ToLocalJniHandle (__this.GetModuleSetup (flags));
		}
#pragma warning restore 0169

		/// <summary>
		/// Descriptor "(I)F" takes one int and returns a primitive float.
		/// </summary>
		[Register ("getReflectedPowerF", "(I)F", "GetGetReflectedPowerF_IHandler")]
		public virtual unsafe float GetReflectedPowerF (int frequency)
		{
			if (id_getReflectedPowerF_I == IntPtr.Zero)
				id_getReflectedPowerF_I = JNIEnv.GetMethodID (class_ref, "getReflectedPowerF", "(I)F");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (frequency);
			// A float comes back by value, so no reference needs wrapping or releasing.
			if (GetType () == ThresholdType)
				return JNIEnv.CallFloatMethod  (Handle, id_getReflectedPowerF_I, __args);
			else
				return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReflectedPowerF", "(I)F"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The Func ends in float, so the native callback returns the primitive directly.
		/// </summary>
		static Delegate GetGetReflectedPowerF_IHandler ()
		{
			if (cb_getReflectedPowerF_I == null)
				cb_getReflectedPowerF_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, float>) n_GetReflectedPowerF_I);
			return cb_getReflectedPowerF_I;
		}

		static float n_GetReflectedPowerF_I (IntPtr jnienv, IntPtr native__this, int frequency)
		{
			NurApi __this = Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The float is returned as is, with no conversion step.
			return __this.GetReflectedPowerF (frequency);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns a ReflectedPower object instead of the float returned by GetReflectedPowerF; the
		/// frequency argument is passed the same way.
		/// </summary>
		[Register ("getReflectedPower", "(I)Lcom/soltalin/nurapi/ReflectedPower;", "GetGetReflectedPower_IHandler")]
		public virtual unsafe ReflectedPower GetReflectedPower (int frequency)
		{
			if (id_getReflectedPower_I == IntPtr.Zero)
				id_getReflectedPower_I = JNIEnv.GetMethodID (class_ref, "getReflectedPower", "(I)Lcom/soltalin/nurapi/ReflectedPower;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (frequency);
			// Returned local reference is owned and wrapped by GetObject.
			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<ReflectedPower> (JNIEnv.CallObjectMethod  (Handle, id_getReflectedPower_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return Java.Lang.Object.GetObject<ReflectedPower> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReflectedPower", "(I)Lcom/soltalin/nurapi/ReflectedPower;"), __args), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate GetGetReflectedPower_IHandler ()
		{
			if (cb_getReflectedPower_I == null)
				cb_getReflectedPower_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetReflectedPower_I);
			return cb_getReflectedPower_I;
		}

		static IntPtr n_GetReflectedPower_I (IntPtr jnienv, IntPtr native__this, int frequency)
		{
			NurApi __this = Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetReflectedPower (frequency));
		}
#pragma warning restore 0169

		/// <summary>
		/// Descriptor "(I)Lcom/soltalin/nurapi/NurRespRegionInfo;": the region id goes in as an int
		/// and a region info object comes back.
		/// </summary>
		[Register ("getRegionInfo", "(I)Lcom/soltalin/nurapi/NurRespRegionInfo;", "GetGetRegionInfo_IHandler")]
		public virtual unsafe NurRespRegionInfo GetRegionInfo (int regionId)
		{
			if (id_getRegionInfo_I == IntPtr.Zero)
				id_getRegionInfo_I = JNIEnv.GetMethodID (class_ref, "getRegionInfo", "(I)Lcom/soltalin/nurapi/NurRespRegionInfo;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (regionId);
			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<NurRespRegionInfo> (JNIEnv.CallObjectMethod  (Handle, id_getRegionInfo_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return Java.Lang.Object.GetObject<NurRespRegionInfo> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRegionInfo", "(I)Lcom/soltalin/nurapi/NurRespRegionInfo;"), __args), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for n_GetRegionInfo_I, built once on first request.
		/// </summary>
		static Delegate GetGetRegionInfo_IHandler ()
		{
			if (cb_getRegionInfo_I == null)
				cb_getRegionInfo_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetRegionInfo_I);
			return cb_getRegionInfo_I;
		}

		static IntPtr n_GetRegionInfo_I (IntPtr jnienv, IntPtr native__this, int regionId)
		{
			NurApi __this = Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is handed to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetRegionInfo (regionId));
		}
#pragma warning restore 0169

		/// <summary>
		/// Descriptor "(III[B)I" means three ints, then a byte array, returning an int; the JValue
		/// slots below must follow exactly that order.
		/// </summary>
		[Register ("getKillPassword", "(III[B)I", "GetGetKillPassword_IIIarrayBHandler")]
		public virtual unsafe int GetKillPassword (int sBank, int sAddress, int sMaskBitLength, byte[] sMask)
		{
			if (id_getKillPassword_IIIarrayB == IntPtr.Zero)
				id_getKillPassword_IIIarrayB = JNIEnv.GetMethodID (class_ref, "getKillPassword", "(III[B)I");
			// NewArray copies the managed mask into a new Java byte array for the call.
			IntPtr native_sMask = JNIEnv.NewArray (sMask);
			try {
				// Slots map as sBank to 0, sAddress to 1, sMaskBitLength to 2 and the mask
				// reference to 3.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (sBank);
				__args [1] = new JValue (sAddress);
				__args [2] = new JValue (sMaskBitLength);
				__args [3] = new JValue (native_sMask);
				int __rsval;
				if (GetType () == ThresholdType)
					__rsval = JNIEnv.CallIntMethod  (Handle, id_getKillPassword_IIIarrayB, __args);
				else
					__rsval = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getKillPassword", "(III[B)I"), __args);
				return __rsval;
			} finally {
				// After the call, any bytes the Java side wrote are copied back into sMask and the
				// local reference is freed. With a null sMask there is nothing to copy back, so
				// both steps are skipped.
				if (sMask != null) {
					JNIEnv.CopyArray (native_sMask, sMask);
					JNIEnv.DeleteLocalRef (native_sMask);
				}
			}
		}

		//KILLPASSWORD OVERLOAD BEGIN
		[Register ("getKillPassword", "(IIII[B)I", "GetGetKillPassword_IIIIarrayBHandler")]
		public virtual unsafe int GetKillPassword (int passwd, int sBank, int sAddress, int sMaskBitLength, byte[] sMask)
		{
			// This overload puts passwd first, so descriptor "(IIII[B)I" has four ints before the
			// array and every other argument shifts one slot to the right.
			if (id_getKillPassword_IIIIarrayB == IntPtr.Zero)
				id_getKillPassword_IIIIarrayB = JNIEnv.GetMethodID (class_ref, "getKillPassword", "(IIII[B)I");
			IntPtr native_sMask = JNIEnv.NewArray (sMask);
			try {
				// Five slots: passwd 0, sBank 1, sAddress 2, sMaskBitLength 3, mask reference 4.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (passwd);
				__args [1] = new JValue (sBank);
				__args [2] = new JValue (sAddress);
				__args [3] = new JValue (sMaskBitLength);
				__args [4] = new JValue (native_sMask);
				int __rsval;
				if (GetType () == ThresholdType)
					__rsval = JNIEnv.CallIntMethod  (Handle, id_getKillPassword_IIIIarrayB, __args);
				else
					__rsval = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getKillPassword", "(IIII[B)I"), __args);
				return __rsval;
			} finally {
				// Copy-back and release follow the same null rule as the four-argument overload.
				if (sMask != null) {
					JNIEnv.CopyArray (native_sMask, sMask);
					JNIEnv.DeleteLocalRef (native_sMask);
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetGetKillPassword_IIIIarrayBHandler ()
		{
			// The Func reads as environment, this, passwd, sBank, sAddress, sMaskBitLength, mask
			// reference, and an int result.
			if (cb_getKillPassword_IIIIarrayB == null)
				cb_getKillPassword_IIIIarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, IntPtr, int>) n_GetKillPassword_IIIIarrayB);
			return cb_getKillPassword_IIIIarrayB;
		}

		static int n_GetKillPassword_IIIIarrayB (IntPtr jnienv, IntPtr native__this, int passwd, int sBank, int sAddress, int sMaskBitLength, IntPtr native_Mask)
		{
			NurApi __this = Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray with DoNotTransfer copies the Java array into a managed array without
			// taking over the caller's reference.
			byte[] sMask = (byte[]) JNIEnv.GetArray (native_Mask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.GetKillPassword (passwd, sBank, sAddress, sMaskBitLength, sMask);
			// Managed writes to sMask are copied into the Java array so the Java caller sees them.
			if (sMask != null)
				JNIEnv.CopyArray (sMask, native_Mask);
			return __ret;
		}
#pragma warning restore 0169
		//KILLPASSWORD OVERLOAD END

		//KILLPASSWORDBYEPC BEGIN
		[Register ("getKillPasswordByEpc", "([BI)I", "GetGetKillPasswordByEpc_arrayBIHandler")]
		public virtual unsafe int GetKillPasswordByEpc (byte[] epcBuffer, int epcBufferLen)
		{
			// Descriptor "([BI)I": the EPC byte array comes first and its length int second.
			if (id_getKillPasswordByEpc_arrayBI == IntPtr.Zero)
				id_getKillPasswordByEpc_arrayBI = JNIEnv.GetMethodID (class_ref, "getKillPasswordByEpc", "([BI)I");
			// The EPC bytes are copied into a new Java array; the length is passed separately as
			// epcBufferLen.
			IntPtr native_epcBuffer = JNIEnv.NewArray (epcBuffer);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_epcBuffer);
				__args [1] = new JValue (epcBufferLen);
				int __rsval;
				if (GetType () == ThresholdType)
					__rsval = JNIEnv.CallIntMethod  (Handle, id_getKillPasswordByEpc_arrayBI, __args);
				else
					__rsval = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getKillPasswordByEpc", "([BI)I"), __args);
				return __rsval;
			} finally {
				// Bytes written on the Java side are copied back into epcBuffer before the
				// reference is released.
				if (epcBuffer != null) {
					JNIEnv.CopyArray (native_epcBuffer, epcBuffer);
					JNIEnv.DeleteLocalRef (native_epcBuffer);
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetGetKillPasswordByEpc_arrayBIHandler ()
		{
			if (cb_getKillPasswordByEpc_arrayBI == null)
				cb_getKillPasswordByEpc_arrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int>) n_GetKillPasswordByEpc_arrayBI);
			return cb_getKillPasswordByEpc_arrayBI;
		}

		static int n_GetKillPasswordByEpc_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_epcBuffer, int epcBufferLen)
		{
			NurApi __this = Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed copy lets the override read the Java caller's bytes.
			byte[] epcBuffer = (byte[]) JNIEnv.GetArray (native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.GetKillPasswordByEpc (epcBuffer, epcBufferLen);
			// Changes made by the managed override reach the Java array only through this copy.
			if (epcBuffer != null)
				JNIEnv.CopyArray (epcBuffer, native_epcBuffer);
			return __ret;
		}
#pragma warning restore 0169
		//KILLPASSWORDBYEPC OVERLOAD BEGIN
		[Register ("getKillPasswordByEpc", "(I[BI)I", "GetGetKillPasswordByEpc_IarrayBIHandler")]
		public virtual unsafe int GetKillPasswordByEpc (int passwd, byte[] epcBuffer, int epcBufferLen)
		{
			// Descriptor "(I[BI)I" adds passwd as the first int, ahead of the array and its
			// length.
			if (id_getKillPasswordByEpc_IarrayBI == IntPtr.Zero)
				id_getKillPasswordByEpc_IarrayBI = JNIEnv.GetMethodID (class_ref, "getKillPasswordByEpc", "(I[BI)I");
			IntPtr native_epcBuffer = JNIEnv.NewArray (epcBuffer);
			try {
				// Slots: passwd 0, EPC array reference 1, epcBufferLen 2.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (passwd);
				__args [1] = new JValue (native_epcBuffer);
				__args [2] = new JValue (epcBufferLen);
				int __rsval;
				if (GetType () == ThresholdType)
					__rsval = JNIEnv.CallIntMethod  (Handle, id_getKillPasswordByEpc_IarrayBI, __args);
				else
					__rsval = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getKillPasswordByEpc", "(I[BI)I"), __args);
				return __rsval;
			} finally {
				// Same copy-back and release pattern, guarded by a null check on epcBuffer.
				if (epcBuffer != null) {
					JNIEnv.CopyArray (native_epcBuffer, epcBuffer);
					JNIEnv.DeleteLocalRef (native_epcBuffer);
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetGetKillPasswordByEpc_IarrayBIHandler ()
		{
			if (cb_getKillPasswordByEpc_IarrayBI == null)
				cb_getKillPasswordByEpc_IarrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int, int>) n_GetKillPasswordByEpc_IarrayBI);
			return cb_getKillPasswordByEpc_IarrayBI;
		}

		static int n_GetKillPasswordByEpc_IarrayBI (IntPtr jnienv, IntPtr native__this, int passwd, IntPtr native_epcBuffer, int epcBufferLen)
		{
			NurApi __this = Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java EPC array is copied to a managed array, and the JNI reference stays with
			// the caller.
			byte[] epcBuffer = (byte[]) JNIEnv.GetArray (native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.GetKillPasswordByEpc (passwd, epcBuffer, epcBufferLen);
			if (epcBuffer != null)
				JNIEnv.CopyArray (epcBuffer, native_epcBuffer);
			return __ret;
		}
#pragma warning restore 0169

		//KILLPASSWORDBYEPC OVERLOAD END

		[Register ("getValueFromBitBuffer", "([BII)J", "")]
		public static unsafe long GetValueFromBitBuffer (byte[] bitBuffer, int bitAddress, int nrOfBits)
		{
			// A static helper: it uses the cached static ID and class_ref, and has no handler.
			if (id_getValueFromBitBuffer_arrayBII == IntPtr.Zero)
				id_getValueFromBitBuffer_arrayBII = JNIEnv.GetStaticMethodID (class_ref, "getValueFromBitBuffer", "([BII)J");
			// bitBuffer is copied into a Java array, and bitAddress and nrOfBits follow in slots 1
			// and 2.
			IntPtr native_bitBuffer = JNIEnv.NewArray (bitBuffer);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_bitBuffer);
				__args [1] = new JValue (bitAddress);
				__args [2] = new JValue (nrOfBits);
				// "J" in the descriptor is a Java long, returned by CallStaticLongMethod as a
				// 64-bit value.
				long __rsval = JNIEnv.CallStaticLongMethod  (class_ref, id_getValueFromBitBuffer_arrayBII, __args);
				return __rsval;
			} finally {
				// Copying back keeps bitBuffer in step with anything the Java side changed.
				if (bitBuffer != null) {
					JNIEnv.CopyArray (native_bitBuffer, bitBuffer);
					JNIEnv.DeleteLocalRef (native_bitBuffer);
				}
			}
		}


		/// <summary>
		/// Parameterless inventory returns a NurRespInventory object through the usual dispatch
		/// rule.
		/// </summary>
		[Register ("inventory", "()Lcom/soltalin/nurapi/NurRespInventory;", "GetInventoryHandler")]
		public virtual NurRespInventory Inventory ()
		{
			if (id_inventory == IntPtr.Zero)
				id_inventory = JNIEnv.GetMethodID (class_ref, "inventory", "()Lcom/soltalin/nurapi/NurRespInventory;");
			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<NurRespInventory> (JNIEnv.CallObjectMethod  (Handle, id_inventory), JniHandleOwnership.TransferLocalRef);
			else
				return Java.Lang.Object.GetObject<NurRespInventory> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "inventory", "()Lcom/soltalin/nurapi/NurRespInventory;")), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate GetInventoryHandler ()
		{
			if (cb_inventory == null)
				cb_inventory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Inventory);
			return cb_inventory;
		}

		static IntPtr n_Inventory (IntPtr jnienv, IntPtr native__this)
		{
			NurApi __this = Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed inventory result is returned to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.Inventory ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Descriptor "(III)" takes rounds, Q and session in that order, and the JValue slots 0 to
		/// 2 follow it.
		/// </summary>
		[Register ("inventory", "(III)Lcom/soltalin/nurapi/NurRespInventory;", "GetInventory_IIIHandler")]
		public virtual unsafe NurRespInventory Inventory (int rounds, int Q, int session)
		{
			if (id_inventory_III == IntPtr.Zero)
				id_inventory_III = JNIEnv.GetMethodID (class_ref, "inventory", "(III)Lcom/soltalin/nurapi/NurRespInventory;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (rounds);
			__args [1] = new JValue (Q);
			__args [2] = new JValue (session);
			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<NurRespInventory> (JNIEnv.CallObjectMethod  (Handle, id_inventory_III, __args), JniHandleOwnership.TransferLocalRef);
			else
				return Java.Lang.Object.GetObject<NurRespInventory> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "inventory", "(III)Lcom/soltalin/nurapi/NurRespInventory;"), __args), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate GetInventory_IIIHandler ()
		{
			if (cb_inventory_III == null)
				cb_inventory_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, IntPtr>) n_Inventory_III);
			return cb_inventory_III;
		}

		static IntPtr n_Inventory_III (IntPtr jnienv, IntPtr native__this, int rounds, int Q, int session)
		{
			NurApi __this = Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The three ints arrive from Java by value and are passed straight to the managed
			// overload.
			return JNIEnv.ToLocalJniHandle (__this.Inventory (rounds, Q, session));
		}
#pragma warning restore 0169
		/// <summary>
		/// Same shape as Inventory(), but bound to the Java method "inventoryExtended".
		/// </summary>
		[Register ("inventoryExtended", "()Lcom/soltalin/nurapi/NurRespInventory;", "GetInventoryExtendedHandler")]
		public virtual NurRespInventory InventoryExtended ()
		{
			if (id_inventoryExtended == IntPtr.Zero)
				id_inventoryExtended = JNIEnv.GetMethodID (class_ref, "inventoryExtended", "()Lcom/soltalin/nurapi/NurRespInventory;");
			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<NurRespInventory> (JNIEnv.CallObjectMethod  (Handle, id_inventoryExtended), JniHandleOwnership.TransferLocalRef);
			else
				return Java.Lang.Object.GetObject<NurRespInventory> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "inventoryExtended", "()Lcom/soltalin/nurapi/NurRespInventory;")), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for n_InventoryExtended, built once on first request.
		/// </summary>
		static Delegate GetInventoryExtendedHandler ()
		{
			if (cb_inventoryExtended == null)
				cb_inventoryExtended = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_InventoryExtended);
			return cb_inventoryExtended;
		}

		static IntPtr n_InventoryExtended (IntPtr jnienv, IntPtr native__this)
		{
			NurApi __this = Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.InventoryExtended ());
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for the two-argument InventoryExtended callback, whose Func takes
		/// two object references after the Java this.
		/// </summary>
		static Delegate GetInventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtendedFilter_Handler ()
		{
			if (cb_inventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtendedFilter_ == null)
				cb_inventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtendedFilter_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_InventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtendedFilter_);
			return cb_inventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtendedFilter_;
		}

		static IntPtr n_InventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtendedFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_invEx, IntPtr native_filter)
		{
			NurApi __this = Java.Lang.Object.GetObject<NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both Java arguments are resolved to managed peers with DoNotTransfer, so their
			// references stay owned by the Java caller.
			NurInventoryExtended invEx = Java.Lang.Object.GetObject<NurInventoryExtended> (native_invEx, JniHandleOwnership.DoNotTransfer);
			NurInventoryExtendedFilter filter = Java.Lang.Object.GetObject<NurInventoryExtendedFilter> (native_filter, JniHandleOwnership.DoNotTransfer);
			// The managed InventoryExtended result is converted to a local reference for the Java
			// caller.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.InventoryExtended (invEx, filter));
			return __ret;
		}
#pragma warning restore 0169
	}
}
