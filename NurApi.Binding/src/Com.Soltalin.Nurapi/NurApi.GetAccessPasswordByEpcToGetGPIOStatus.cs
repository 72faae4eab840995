/*
 * Exposes a group of Java NurApi methods to managed code over JNI, and lets managed subclasses
 * override the instance ones so that calls made from Java reach the override. Each instance
 * wrapper looks up its JNI method ID once and keeps it in an id_ field, packs its arguments into a
 * stack-allocated JValue array, and then calls either virtually or nonvirtually against
 * ThresholdClass, depending on the object's runtime type. Byte-array arguments are copied into a
 * new Java array before the call, then copied back and released afterwards. Each overridable
 * method pairs with a Get…Handler, which builds and caches a delegate in a cb_ field, and an n_
 * callback, which wraps the incoming handles, runs the managed method and marshals the result back
 * to Java.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Com.Soltalin.Nurapi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']"
	public partial class NurApi : global::Java.Lang.Object {


		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getAccessPasswordByEpc' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("getAccessPasswordByEpc", "(I[BI)I", "GetGetAccessPasswordByEpc_IarrayBIHandler")]
		public virtual unsafe int GetAccessPasswordByEpc (int passwd, byte[] epcBuffer, int epcBufferLength)
		{
			// The method ID is resolved against class_ref on first use and reused afterwards; the
			// descriptor "(I[BI)I" means int, byte[], int in and int out, and it must match the
			// Java declaration exactly or the lookup fails.
			if (id_getAccessPasswordByEpc_IarrayBI == IntPtr.Zero)
				id_getAccessPasswordByEpc_IarrayBI = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getAccessPasswordByEpc", "(I[BI)I");
			// A managed byte[] cannot be passed to Java as is, so its contents go into a fresh
			// Java array whose local handle travels in the argument list.
			IntPtr native_epcBuffer = global::Android.Runtime.JNIEnv.NewArray (epcBuffer);

			try {
				// The three slots follow the descriptor order: slot 0 is passwd, slot 1 is the
				// Java array handle, and slot 2 is epcBufferLength. stackalloc keeps the block on
				// the stack, and it is freed when the method returns.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [3];
				__args [0] = new global::Android.Runtime.JValue (passwd);
				__args [1] = new global::Android.Runtime.JValue (native_epcBuffer);
				__args [2] = new global::Android.Runtime.JValue (epcBufferLength);
				int __rm;
				// When the object is exactly the bound type, normal virtual dispatch is used. For
				// a managed subclass, the nonvirtual call runs ThresholdClass's own Java body
				// directly, so Java does not route the call back into the managed override and
				// loop. The ID for that branch is looked up on every call rather than cached.
				if (((object) this).GetType () == ThresholdType)
					__rm = global::Android.Runtime.JNIEnv.CallIntMethod (Handle, id_getAccessPasswordByEpc_IarrayBI, __args);
				else
					__rm = global::Android.Runtime.JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getAccessPasswordByEpc", "(I[BI)I"), __args);
				// The int comes back from Java unchanged; the finally block still runs before the
				// caller sees it.
				return __rm;
			} finally {
				// The copy-back runs even when the Java call throws, so any bytes Java wrote into
				// the array reach epcBuffer. Deleting the local reference keeps repeated calls
				// from piling up JNI local references.
				if (epcBuffer != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_epcBuffer, epcBuffer);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_epcBuffer);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method through the third argument of the RegisterAttribute above.
		/// The delegate it returns is what Java invokes when a managed subclass overrides
		/// GetAccessPasswordByEpc.
		/// </summary>
		static Delegate GetGetAccessPasswordByEpc_IarrayBIHandler ()
		{
			// The delegate is created once and cached in cb_getAccessPasswordByEpc_IarrayBI. Its
			// Func type lists the JNI environment, the Java this handle, passwd, the array handle
			// and the length, and ends with the int return.
			if (cb_getAccessPasswordByEpc_IarrayBI == null)
				cb_getAccessPasswordByEpc_IarrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int, int>) n_GetAccessPasswordByEpc_IarrayBI);
			return cb_getAccessPasswordByEpc_IarrayBI;
		}

		/// <summary>
		/// Entry point from Java into the managed override; the arguments arrive as raw JNI values
		/// and handles in the same order as the descriptor.
		/// </summary>
		static int n_GetAccessPasswordByEpc_IarrayBI (IntPtr jnienv, IntPtr native__this, int passwd, IntPtr native_epcBuffer, int epcBufferLength)
		{
			// DoNotTransfer leaves ownership of the incoming this reference with JNI, so the
			// wrapper found or created here does not release it.
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array's contents are copied into a new managed byte[] for the override to
			// work on.
			byte[] epcBuffer = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// This is a virtual call, so it lands in the subclass override that Java was
			// dispatching to.
			int __ret = __this.GetAccessPasswordByEpc (passwd, epcBuffer, epcBufferLength);
			// Writes the override made to its managed copy are pushed back into the caller's Java
			// array; without this step, Java would never see changes to the buffer.
			if (epcBuffer != null)
				global::Android.Runtime.JNIEnv.CopyArray (epcBuffer, native_epcBuffer);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getAntennaMapping' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("getAntennaMapping", "()[Lcom/soltalin/nurapi/AntennaMapping;", "GetGetAntennaMappingHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.AntennaMapping[] GetAntennaMapping ()
		{
			// The result is a Java object array; the descriptor
			// "()[Lcom/soltalin/nurapi/AntennaMapping;" names its element type, and there are no
			// arguments to pack.
			if (id_getAntennaMapping == IntPtr.Zero)
				id_getAntennaMapping = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getAntennaMapping", "()[Lcom/soltalin/nurapi/AntennaMapping;");
				// With TransferLocalRef, GetArray takes ownership of the returned local reference
				// while it builds a managed AntennaMapping[] from the Java elements.
				if (((object) this).GetType () == ThresholdType)
					return (global::Com.Soltalin.Nurapi.AntennaMapping[]) global::Android.Runtime.JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getAntennaMapping), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Soltalin.Nurapi.AntennaMapping));
				else
					return (global::Com.Soltalin.Nurapi.AntennaMapping[]) global::Android.Runtime.JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getAntennaMapping", "()[Lcom/soltalin/nurapi/AntennaMapping;")), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Soltalin.Nurapi.AntennaMapping));
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate factory for the GetAntennaMapping override; its Func type carries only
		/// the JNI environment and this handle, and returns an IntPtr for the array.
		/// </summary>
		static Delegate GetGetAntennaMappingHandler ()
		{
			if (cb_getAntennaMapping == null)
				cb_getAntennaMapping = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAntennaMapping);
			return cb_getAntennaMapping;
		}

		/// <summary>
		/// Called by Java when a managed subclass overrides GetAntennaMapping.
		/// </summary>
		static IntPtr n_GetAntennaMapping (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed array the override returns is turned into a new Java array, and that
			// handle is what Java receives.
			return global::Android.Runtime.JNIEnv.NewArray (__this.GetAntennaMapping ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getBlockPermaLock' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("getBlockPermaLock", "(III)Lcom/soltalin/nurapi/NurRespPermalock;", "GetGetBlockPermaLock_IIIHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurRespPermalock GetBlockPermaLock (int plBank, int firstBlock, int nBlocks)
		{
			// This overload takes three ints, "(III)", and returns a single NurRespPermalock
			// object rather than an array or primitive.
			if (id_getBlockPermaLock_III == IntPtr.Zero)
				id_getBlockPermaLock_III = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getBlockPermaLock", "(III)Lcom/soltalin/nurapi/NurRespPermalock;");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [3];
				__args [0] = new global::Android.Runtime.JValue (plBank);
				__args [1] = new global::Android.Runtime.JValue (firstBlock);
				__args [2] = new global::Android.Runtime.JValue (nBlocks);
				// GetObject with TransferLocalRef wraps the returned Java object and takes over
				// its local reference, so the caller gets a managed NurRespPermalock tied to that
				// Java instance.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespPermalock> (JNIEnv.CallObjectMethod  (Handle, id_getBlockPermaLock_III, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespPermalock> (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getBlockPermaLock", "(III)Lcom/soltalin/nurapi/NurRespPermalock;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for the three-int GetBlockPermaLock override, creating it on
		/// first request.
		/// </summary>
		static Delegate GetGetBlockPermaLock_IIIHandler ()
		{
			if (cb_getBlockPermaLock_III == null)
				cb_getBlockPermaLock_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, IntPtr>) n_GetBlockPermaLock_III);
			return cb_getBlockPermaLock_III;
		}

		/// <summary>
		/// Java-to-managed path for the (int, int, int) overload; plBank, firstBlock and nBlocks
		/// pass straight through as ints.
		/// </summary>
		static IntPtr n_GetBlockPermaLock_III (IntPtr jnienv, IntPtr native__this, int plBank, int firstBlock, int nBlocks)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle produces a local reference for the returned object, which is the
			// form Java expects as an object return value.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetBlockPermaLock (plBank, firstBlock, nBlocks));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getBlockPermaLock' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("getBlockPermaLock", "(III[BIII)Lcom/soltalin/nurapi/NurRespPermalock;", "GetGetBlockPermaLock_IIIarrayBIIIHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurRespPermalock GetBlockPermaLock (int sBank, int sAddress, int sMaskBitLength, byte[] sMask, int plBank, int firstBlock, int nBlocks)
		{
			// The seven-argument overload adds a selection mask; its descriptor "(III[BIII)"
			// places the byte[] fourth, between sMaskBitLength and plBank.
			if (id_getBlockPermaLock_IIIarrayBIII == IntPtr.Zero)
				id_getBlockPermaLock_IIIarrayBIII = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getBlockPermaLock", "(III[BIII)Lcom/soltalin/nurapi/NurRespPermalock;");
			// sMask is copied into a Java array before the try block, so the handle already exists
			// when the finally clause copies back and deletes it.
			IntPtr native_sMask = global::Android.Runtime.JNIEnv.NewArray (sMask);

			try {
				// Worked order for seven slots: 0 sBank, 1 sAddress, 2 sMaskBitLength, 3 the sMask
				// handle, 4 plBank, 5 firstBlock, 6 nBlocks. Swapping any two would send wrong
				// values to Java without any error.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [7];
				__args [0] = new global::Android.Runtime.JValue (sBank);
				__args [1] = new global::Android.Runtime.JValue (sAddress);
				__args [2] = new global::Android.Runtime.JValue (sMaskBitLength);
				// The array goes in as its JNI handle, not as managed bytes.
				__args [3] = new global::Android.Runtime.JValue (native_sMask);
				__args [4] = new global::Android.Runtime.JValue (plBank);
				__args [5] = new global::Android.Runtime.JValue (firstBlock);
				__args [6] = new global::Android.Runtime.JValue (nBlocks);
				global::Com.Soltalin.Nurapi.NurRespPermalock __rm;
				if (((object) this).GetType () == ThresholdType)
					__rm = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespPermalock> (JNIEnv.CallObjectMethod  (Handle, id_getBlockPermaLock_IIIarrayBIII, __args), JniHandleOwnership.TransferLocalRef);
				else
					__rm = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespPermalock> (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getBlockPermaLock", "(III[BIII)Lcom/soltalin/nurapi/NurRespPermalock;"), __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// sMask is synchronised with the Java array and the local reference is freed only
				// when a managed array was supplied.
				if (sMask != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_sMask, sMask);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sMask);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the seven-argument override; its Func type has nine inputs
		/// (environment, this and the seven arguments) plus the IntPtr result.
		/// </summary>
		static Delegate GetGetBlockPermaLock_IIIarrayBIIIHandler ()
		{
			if (cb_getBlockPermaLock_IIIarrayBIII == null)
				cb_getBlockPermaLock_IIIarrayBIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, IntPtr, int, int, int, IntPtr>) n_GetBlockPermaLock_IIIarrayBIII);
			return cb_getBlockPermaLock_IIIarrayBIII;
		}

		/// <summary>
		/// Receives the mask as a Java array handle at the same position it has in the descriptor.
		/// </summary>
		static IntPtr n_GetBlockPermaLock_IIIarrayBIII (IntPtr jnienv, IntPtr native__this, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int plBank, int firstBlock, int nBlocks)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The mask is copied into managed memory before the override runs, because the
			// override takes a byte[].
			byte[] sMask = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The override's NurRespPermalock result is converted to a local handle before the
			// mask is copied back, so the handle is ready to return once the copy is done.
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetBlockPermaLock (sBank, sAddress, sMaskBitLength, sMask, plBank, firstBlock, nBlocks));
			// Pushes any edits the override made to the mask back into Java's array.
			if (sMask != null)
				global::Android.Runtime.JNIEnv.CopyArray (sMask, native_sMask);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getBlockPermaLock' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("getBlockPermaLock", "(IIII)Lcom/soltalin/nurapi/NurRespPermalock;", "GetGetBlockPermaLock_IIIIHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurRespPermalock GetBlockPermaLock (int passwd, int plBank, int firstBlock, int nBlocks)
		{
			// This overload puts passwd first, ahead of bank and block range: "(IIII)" means four
			// ints in.
			if (id_getBlockPermaLock_IIII == IntPtr.Zero)
				id_getBlockPermaLock_IIII = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getBlockPermaLock", "(IIII)Lcom/soltalin/nurapi/NurRespPermalock;");
			try {
				// Four slots in call order: passwd, plBank, firstBlock, nBlocks.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [4];
				__args [0] = new global::Android.Runtime.JValue (passwd);
				__args [1] = new global::Android.Runtime.JValue (plBank);
				__args [2] = new global::Android.Runtime.JValue (firstBlock);
				__args [3] = new global::Android.Runtime.JValue (nBlocks);
				// The same exact-type test as the other overloads decides between a virtual call
				// and a nonvirtual call into ThresholdClass's implementation.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespPermalock> (JNIEnv.CallObjectMethod  (Handle, id_getBlockPermaLock_IIII, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespPermalock> (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getBlockPermaLock", "(IIII)Lcom/soltalin/nurapi/NurRespPermalock;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Supplies the cached callback delegate for the password-plus-range override.
		/// </summary>
		static Delegate GetGetBlockPermaLock_IIIIHandler ()
		{
			if (cb_getBlockPermaLock_IIII == null)
				cb_getBlockPermaLock_IIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, IntPtr>) n_GetBlockPermaLock_IIII);
			return cb_getBlockPermaLock_IIII;
		}

		/// <summary>
		/// Java-to-managed entry for the four-int overload; no arrays are involved, so nothing
		/// needs copying back.
		/// </summary>
		static IntPtr n_GetBlockPermaLock_IIII (IntPtr jnienv, IntPtr native__this, int passwd, int plBank, int firstBlock, int nBlocks)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetBlockPermaLock (passwd, plBank, firstBlock, nBlocks));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getBlockPermaLock' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='byte[]'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("getBlockPermaLock", "(IIII[BIII)Lcom/soltalin/nurapi/NurRespPermalock;", "GetGetBlockPermaLock_IIIIarrayBIIIHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurRespPermalock GetBlockPermaLock (int passwd, int sBank, int sAddress, int sMaskBitLength, byte[] sMask, int plBank, int firstBlock, int nBlocks)
		{
			// The widest overload combines password, selection mask and block range; its
			// descriptor "(IIII[BIII)" puts the byte[] fifth.
			if (id_getBlockPermaLock_IIIIarrayBIII == IntPtr.Zero)
				id_getBlockPermaLock_IIIIarrayBIII = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getBlockPermaLock", "(IIII[BIII)Lcom/soltalin/nurapi/NurRespPermalock;");
			IntPtr native_sMask = global::Android.Runtime.JNIEnv.NewArray (sMask);

			try {
				// Eight slots: 0 passwd, 1 sBank, 2 sAddress, 3 sMaskBitLength, 4 the sMask
				// handle, 5 plBank, 6 firstBlock, 7 nBlocks.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [8];
				__args [0] = new global::Android.Runtime.JValue (passwd);
				__args [1] = new global::Android.Runtime.JValue (sBank);
				__args [2] = new global::Android.Runtime.JValue (sAddress);
				__args [3] = new global::Android.Runtime.JValue (sMaskBitLength);
				// The mask handle sits at index 4 here, one place later than in the seven-argument
				// overload, because passwd comes first.
				__args [4] = new global::Android.Runtime.JValue (native_sMask);
				__args [5] = new global::Android.Runtime.JValue (plBank);
				__args [6] = new global::Android.Runtime.JValue (firstBlock);
				__args [7] = new global::Android.Runtime.JValue (nBlocks);
				global::Com.Soltalin.Nurapi.NurRespPermalock __rm;
				if (((object) this).GetType () == ThresholdType)
					__rm = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespPermalock> (JNIEnv.CallObjectMethod  (Handle, id_getBlockPermaLock_IIIIarrayBIII, __args), JniHandleOwnership.TransferLocalRef);
				else
					__rm = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespPermalock> (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getBlockPermaLock", "(IIII[BIII)Lcom/soltalin/nurapi/NurRespPermalock;"), __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// As in the other array overloads, the copy-back and release happen whether the
				// call returns or throws.
				if (sMask != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_sMask, sMask);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sMask);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The Func type for the eight-argument callback has ten inputs ahead of the IntPtr result,
		/// and their order must match n_GetBlockPermaLock_IIIIarrayBIII exactly.
		/// </summary>
		static Delegate GetGetBlockPermaLock_IIIIarrayBIIIHandler ()
		{
			if (cb_getBlockPermaLock_IIIIarrayBIII == null)
				cb_getBlockPermaLock_IIIIarrayBIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, IntPtr, int, int, int, IntPtr>) n_GetBlockPermaLock_IIIIarrayBIII);
			return cb_getBlockPermaLock_IIIIarrayBIII;
		}

		/// <summary>
		/// Entry from Java for overrides of the eight-argument GetBlockPermaLock.
		/// </summary>
		static IntPtr n_GetBlockPermaLock_IIIIarrayBIII (IntPtr jnienv, IntPtr native__this, int passwd, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int plBank, int firstBlock, int nBlocks)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] sMask = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The override's result object becomes a local JNI handle for Java, while the mask is
			// still held in managed memory.
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetBlockPermaLock (passwd, sBank, sAddress, sMaskBitLength, sMask, plBank, firstBlock, nBlocks));
			if (sMask != null)
				global::Android.Runtime.JNIEnv.CopyArray (sMask, native_sMask);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getBlockPermaLockByEpc' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("getBlockPermaLockByEpc", "([BIII)Lcom/soltalin/nurapi/NurRespPermalock;", "GetGetBlockPermaLockByEpc_arrayBIIIHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurRespPermalock GetBlockPermaLockByEpc (byte[] epcBuffer, int plBank, int firstBlock, int nBlocks)
		{
			// Here the tag is addressed by an EPC byte array passed first, "([BIII)", instead of a
			// bank, address and mask.
			if (id_getBlockPermaLockByEpc_arrayBIII == IntPtr.Zero)
				id_getBlockPermaLockByEpc_arrayBIII = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getBlockPermaLockByEpc", "([BIII)Lcom/soltalin/nurapi/NurRespPermalock;");
			IntPtr native_epcBuffer = global::Android.Runtime.JNIEnv.NewArray (epcBuffer);

			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [4];
				// The EPC array handle takes slot 0, and the bank and block range follow in slots
				// 1 to 3.
				__args [0] = new global::Android.Runtime.JValue (native_epcBuffer);
				__args [1] = new global::Android.Runtime.JValue (plBank);
				__args [2] = new global::Android.Runtime.JValue (firstBlock);
				__args [3] = new global::Android.Runtime.JValue (nBlocks);
				global::Com.Soltalin.Nurapi.NurRespPermalock __rm;
				if (((object) this).GetType () == ThresholdType)
					__rm = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespPermalock> (JNIEnv.CallObjectMethod  (Handle, id_getBlockPermaLockByEpc_arrayBIII, __args), JniHandleOwnership.TransferLocalRef);
				else
					__rm = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespPermalock> (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getBlockPermaLockByEpc", "([BIII)Lcom/soltalin/nurapi/NurRespPermalock;"), __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				if (epcBuffer != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_epcBuffer, epcBuffer);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_epcBuffer);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate factory for the EPC-addressed GetBlockPermaLockByEpc override without a
		/// password.
		/// </summary>
		static Delegate GetGetBlockPermaLockByEpc_arrayBIIIHandler ()
		{
			if (cb_getBlockPermaLockByEpc_arrayBIII == null)
				cb_getBlockPermaLockByEpc_arrayBIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, int, IntPtr>) n_GetBlockPermaLockByEpc_arrayBIII);
			return cb_getBlockPermaLockByEpc_arrayBIII;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides the (byte[], int, int, int) form.
		/// </summary>
		static IntPtr n_GetBlockPermaLockByEpc_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_epcBuffer, int plBank, int firstBlock, int nBlocks)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] epcBuffer = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The managed EPC copy is handed to the override, and the result is converted to a
			// local handle before the EPC bytes are written back.
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetBlockPermaLockByEpc (epcBuffer, plBank, firstBlock, nBlocks));
			if (epcBuffer != null)
				global::Android.Runtime.JNIEnv.CopyArray (epcBuffer, native_epcBuffer);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getBlockPermaLockByEpc' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("getBlockPermaLockByEpc", "(I[BIII)Lcom/soltalin/nurapi/NurRespPermalock;", "GetGetBlockPermaLockByEpc_IarrayBIIIHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurRespPermalock GetBlockPermaLockByEpc (int passwd, byte[] epcBuffer, int plBank, int firstBlock, int nBlocks)
		{
			// Same EPC-addressed lookup with a leading int password: "(I[BIII)".
			if (id_getBlockPermaLockByEpc_IarrayBIII == IntPtr.Zero)
				id_getBlockPermaLockByEpc_IarrayBIII = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getBlockPermaLockByEpc", "(I[BIII)Lcom/soltalin/nurapi/NurRespPermalock;");
			// The EPC bytes are copied into a new Java array whose handle goes into slot 1, after
			// passwd.
			IntPtr native_epcBuffer = global::Android.Runtime.JNIEnv.NewArray (epcBuffer);

			try {
				// Five slots: passwd, EPC handle, plBank, firstBlock, nBlocks.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [5];
				__args [0] = new global::Android.Runtime.JValue (passwd);
				__args [1] = new global::Android.Runtime.JValue (native_epcBuffer);
				__args [2] = new global::Android.Runtime.JValue (plBank);
				__args [3] = new global::Android.Runtime.JValue (firstBlock);
				__args [4] = new global::Android.Runtime.JValue (nBlocks);
				global::Com.Soltalin.Nurapi.NurRespPermalock __rm;
				if (((object) this).GetType () == ThresholdType)
					__rm = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespPermalock> (JNIEnv.CallObjectMethod  (Handle, id_getBlockPermaLockByEpc_IarrayBIII, __args), JniHandleOwnership.TransferLocalRef);
				else
					__rm = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespPermalock> (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getBlockPermaLockByEpc", "(I[BIII)Lcom/soltalin/nurapi/NurRespPermalock;"), __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				if (epcBuffer != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_epcBuffer, epcBuffer);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_epcBuffer);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the cached callback delegate for the password-and-EPC form.
		/// </summary>
		static Delegate GetGetBlockPermaLockByEpc_IarrayBIIIHandler ()
		{
			if (cb_getBlockPermaLockByEpc_IarrayBIII == null)
				cb_getBlockPermaLockByEpc_IarrayBIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int, int, int, IntPtr>) n_GetBlockPermaLockByEpc_IarrayBIII);
			return cb_getBlockPermaLockByEpc_IarrayBIII;
		}

		/// <summary>
		/// Java-to-managed entry for overrides of the (int, byte[], int, int, int)
		/// GetBlockPermaLockByEpc.
		/// </summary>
		static IntPtr n_GetBlockPermaLockByEpc_IarrayBIII (IntPtr jnienv, IntPtr native__this, int passwd, IntPtr native_epcBuffer, int plBank, int firstBlock, int nBlocks)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] epcBuffer = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetBlockPermaLockByEpc (passwd, epcBuffer, plBank, firstBlock, nBlocks));
			if (epcBuffer != null)
				global::Android.Runtime.JNIEnv.CopyArray (epcBuffer, native_epcBuffer);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getEpcXpcSpec' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.RegisterAttribute ("getEpcXpcSpec", "(I[B)Lcom/soltalin/nurapi/NurApi$XPCSpec;", "")]
		public static unsafe global::Com.Soltalin.Nurapi.NurApi.XPCSpec GetEpcXpcSpec (int pc, byte[] epc)
		{
			// The method is static, so its ID comes from GetStaticMethodID on class_ref. Its
			// RegisterAttribute connector is empty, so there is no handler or callback and managed
			// code cannot override it.
			if (id_getEpcXpcSpec_IarrayB == IntPtr.Zero)
				id_getEpcXpcSpec_IarrayB = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "getEpcXpcSpec", "(I[B)Lcom/soltalin/nurapi/NurApi$XPCSpec;");
			// The epc contents are copied into a Java array so the static Java method can read
			// them.
			IntPtr native_epc = global::Android.Runtime.JNIEnv.NewArray (epc);

			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				__args [0] = new global::Android.Runtime.JValue (pc);
				__args [1] = new global::Android.Runtime.JValue (native_epc);
				// A static method has no instance to dispatch on, so the call goes straight to
				// class_ref with no runtime-type check; the XPCSpec result is wrapped with
				// TransferLocalRef.
				global::Com.Soltalin.Nurapi.NurApi.XPCSpec __rm = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi.XPCSpec> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_getEpcXpcSpec_IarrayB, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Any change Java makes to the epc array is copied back into the caller's array,
				// and the temporary Java array is released.
				if (epc != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_epc, epc);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_epc);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getGPIOConfigure' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("getGPIOConfigure", "()[Lcom/soltalin/nurapi/NurGPIOConfig;", "GetGetGPIOConfigureHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurGPIOConfig[] GetGPIOConfigure ()
		{
			// No arguments are passed; the Java method returns an array of NurGPIOConfig objects.
			if (id_getGPIOConfigure == IntPtr.Zero)
				id_getGPIOConfigure = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getGPIOConfigure", "()[Lcom/soltalin/nurapi/NurGPIOConfig;");
				// For the exact bound type, the cached ID and a virtual call are used. Otherwise
				// the ID is looked up on ThresholdClass and called nonvirtually, and the resulting
				// array is converted element by element into managed wrappers.
				if (((object) this).GetType () == ThresholdType)
					return (global::Com.Soltalin.Nurapi.NurGPIOConfig[]) global::Android.Runtime.JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getGPIOConfigure), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Soltalin.Nurapi.NurGPIOConfig));
				else
					return (global::Com.Soltalin.Nurapi.NurGPIOConfig[]) global::Android.Runtime.JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getGPIOConfigure", "()[Lcom/soltalin/nurapi/NurGPIOConfig;")), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Soltalin.Nurapi.NurGPIOConfig));
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for a GetGPIOConfigure override, with the same two-handle shape as the
		/// antenna-mapping callback.
		/// </summary>
		static Delegate GetGetGPIOConfigureHandler ()
		{
			if (cb_getGPIOConfigure == null)
				cb_getGPIOConfigure = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGPIOConfigure);
			return cb_getGPIOConfigure;
		}

		/// <summary>
		/// Java reaches a managed GetGPIOConfigure override through this method.
		/// </summary>
		static IntPtr n_GetGPIOConfigure (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed NurGPIOConfig[] from the override is turned into a new Java array, which
			// is returned to the Java caller.
			return global::Android.Runtime.JNIEnv.NewArray (__this.GetGPIOConfigure ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='getGPIOStatus' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("getGPIOStatus", "(I)Lcom/soltalin/nurapi/NurRespGPIOStatus;", "GetGetGPIOStatus_IHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurRespGPIOStatus GetGPIOStatus (int gpio)
		{
			// Takes one int, the gpio value, and returns a NurRespGPIOStatus object:
			// "(I)Lcom/soltalin/nurapi/NurRespGPIOStatus;".
			if (id_getGPIOStatus_I == IntPtr.Zero)
				id_getGPIOStatus_I = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getGPIOStatus", "(I)Lcom/soltalin/nurapi/NurRespGPIOStatus;");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (gpio);
				// The single argument in slot 0 goes to whichever implementation the exact-type
				// test selects, and the result is wrapped with ownership of its local reference.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespGPIOStatus> (JNIEnv.CallObjectMethod  (Handle, id_getGPIOStatus_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespGPIOStatus> (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getGPIOStatus", "(I)Lcom/soltalin/nurapi/NurRespGPIOStatus;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates the GetGPIOStatus callback delegate on first request and returns the cached one
		/// afterwards.
		/// </summary>
		static Delegate GetGetGPIOStatus_IHandler ()
		{
			if (cb_getGPIOStatus_I == null)
				cb_getGPIOStatus_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetGPIOStatus_I);
			return cb_getGPIOStatus_I;
		}

		/// <summary>
		/// Java-to-managed entry for overrides of GetGPIOStatus; gpio arrives as a plain int.
		/// </summary>
		static IntPtr n_GetGPIOStatus_I (IntPtr jnienv, IntPtr native__this, int gpio)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's status object is handed back to Java as a new local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetGPIOStatus (gpio));
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Supplies the callback delegate for GetKillPassword overrides. Its Func type takes the
		/// environment, this, three ints and a mask array handle, and returns an int.
		/// </summary>
		static Delegate GetGetKillPassword_IIIarrayBHandler ()
		{
			if (cb_getKillPassword_IIIarrayB == null)
				cb_getKillPassword_IIIarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, IntPtr, int>) n_GetKillPassword_IIIarrayB);
			return cb_getKillPassword_IIIarrayB;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides the (int, int, int, byte[])
		/// GetKillPassword; the mask arrives as a Java array handle in the last position.
		/// </summary>
		static int n_GetKillPassword_IIIarrayB (IntPtr jnienv, IntPtr native__this, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] sMask = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The managed overload taking sBank, sAddress, sMaskBitLength and the copied mask
			// produces the int result returned to Java.
			int __ret = __this.GetKillPassword (sBank, sAddress, sMaskBitLength, sMask);
			// Mask edits made by the override are copied back into Java's array before the int is
			// returned, matching the other array callbacks.
			if (sMask != null)
				global::Android.Runtime.JNIEnv.CopyArray (sMask, native_sMask);
			return __ret;
		}
#pragma warning restore 0169

	}
}
