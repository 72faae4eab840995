/*
 * Exposes methods of the Java NurApi class to .NET for programming files and boot loader buffers,
 * for QueryEthDevices, and for reading custom tag data, and lets Java calls reach managed
 * overrides of the same methods. Each public method looks up its JNI method ID once and keeps it
 * in a static field, packs its arguments into JNI values in signature order, and calls the Java
 * method. The call is virtual when the object is exactly the bound type, and nonvirtual on
 * ThresholdClass otherwise. The static Get…Handler and n_ pairs handle the reverse direction: the
 * Register attribute names the handler, which caches a delegate to the n_ method, and that method
 * rebuilds managed values from JNI handles and calls the virtual managed method. Byte arrays are
 * copied back after each call in both directions, so the caller sees changes the callee made, and
 * local references created for arguments are released in finally blocks.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {
	public partial class NurApi : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='programApplicationFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("programApplicationFile", "(Ljava/lang/String;)V", "GetProgramApplicationFile_Ljava_lang_String_Handler")]
		public virtual unsafe void ProgramApplicationFile (string filename)
		{
			// The JNI method ID is looked up on class_ref only on the first call and stored in the
			// static field; IntPtr.Zero means it is not resolved yet, so later calls skip the
			// lookup.
			if (id_programApplicationFile_Ljava_lang_String_ == IntPtr.Zero)
				id_programApplicationFile_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "programApplicationFile", "(Ljava/lang/String;)V");
			// Creates a JNI local reference to a new Java string built from filename; the finally
			// block below must release it even when the Java call throws, because local references
			// otherwise pile up on this thread.
			IntPtr native_filename = JNIEnv.NewString (filename);
			try {
				// The argument block lives on the stack for this call only, and its slots must
				// follow the JNI signature order; "(Ljava/lang/String;)V" needs exactly one object
				// slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_filename);
				// When the runtime type is exactly the bound type, the cached ID is called
				// virtually. For a managed subclass, the call goes nonvirtually to
				// ThresholdClass's implementation, because a virtual call would be routed back
				// into the subclass's managed override and loop whenever that override calls base.
				// That branch looks up its method ID on every call instead of using the cache.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_programApplicationFile_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "programApplicationFile", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Runs even when the Java method throws, so the string reference never outlives
				// the call.
				JNIEnv.DeleteLocalRef (native_filename);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate named in ProgramBootLoader's Register attribute. It is created on
		/// first use and kept in cb_programBootLoader_arrayBI, so every later request gets the same
		/// instance.
		/// </summary>
		static Delegate GetProgramBootLoader_arrayBIHandler ()
		{
			if (cb_programBootLoader_arrayBI == null)
				cb_programBootLoader_arrayBI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_ProgramBootLoader_arrayBI);
			return cb_programBootLoader_arrayBI;
		}

		/// <summary>
		/// Entry point when Java calls programBootLoader on an object backed by a managed subclass.
		/// The incoming handles belong to the Java caller, so DoNotTransfer leaves their lifetime
		/// alone while the managed peer is fetched.
		/// </summary>
		static void n_ProgramBootLoader_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_buffer, int bufferLength)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the Java array into a managed byte[] so the virtual ProgramBootLoader,
			// possibly overridden, can work on it.
			byte[] buffer = (byte[]) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.ProgramBootLoader (buffer, bufferLength);
			// After the managed call, writes the managed buffer back into the Java array so
			// changes made by the override reach the Java caller; a null buffer has nothing to
			// copy.
			if (buffer != null)
				JNIEnv.CopyArray (buffer, native_buffer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='programBootLoader' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("programBootLoader", "([BI)V", "GetProgramBootLoader_arrayBIHandler")]
		public virtual unsafe void ProgramBootLoader (byte[] buffer, int bufferLength)
		{
			// Same one-time ID lookup as above, keyed to "([BI)V": a byte array followed by an
			// int.
			if (id_programBootLoader_arrayBI == IntPtr.Zero)
				id_programBootLoader_arrayBI = JNIEnv.GetMethodID (class_ref, "programBootLoader", "([BI)V");
			// Turns the managed buffer into a new Java array local reference for slot 0.
			// bufferLength travels separately in slot 1 and is not checked against buffer.Length
			// here.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_buffer);
				__args [1] = new JValue (bufferLength);
				// Same dispatch choice as in ProgramApplicationFile: a virtual call through the
				// cached ID for the exact bound type, and a nonvirtual call on ThresholdClass for
				// subclasses.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_programBootLoader_arrayBI, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "programBootLoader", "([BI)V"), __args);
			} finally {
				// Only a non-null buffer has a Java array to copy back and release. The copy runs
				// before the reference is deleted, so bytes the Java method wrote into its array
				// appear in the caller's buffer, even when the call threw.
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates the connector delegate for programBootloaderFile on first use and caches it;
		/// this is the handler named in that method's Register attribute.
		/// </summary>
		static Delegate GetProgramBootloaderFile_Ljava_lang_String_Handler ()
		{
			if (cb_programBootloaderFile_Ljava_lang_String_ == null)
				cb_programBootloaderFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ProgramBootloaderFile_Ljava_lang_String_);
			return cb_programBootloaderFile_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java when programBootloaderFile runs on a managed subclass instance. It
		/// reads the JNI string into a managed string without taking ownership of the handle, then
		/// calls the virtual method so the override runs.
		/// </summary>
		static void n_ProgramBootloaderFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filename)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string filename = JNIEnv.GetString (native_filename, JniHandleOwnership.DoNotTransfer)!;
			__this.ProgramBootloaderFile (filename);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='programBootloaderFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("programBootloaderFile", "(Ljava/lang/String;)V", "GetProgramBootloaderFile_Ljava_lang_String_Handler")]
		public virtual unsafe void ProgramBootloaderFile (string filename)
		{
			// One-time lookup for the "(Ljava/lang/String;)V" signature, cached separately from
			// programApplicationFile's ID even though the signatures match, because the method
			// names differ.
			if (id_programBootloaderFile_Ljava_lang_String_ == IntPtr.Zero)
				id_programBootloaderFile_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "programBootloaderFile", "(Ljava/lang/String;)V");
			// New local string reference, released in the finally block as in
			// ProgramApplicationFile.
			IntPtr native_filename = JNIEnv.NewString (filename);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_filename);
				// Virtual call for the exact bound type; for subclasses, a nonvirtual call on
				// ThresholdClass with a fresh ID lookup.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_programBootloaderFile_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "programBootloaderFile", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_filename);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the connector for the parameterless queryEthDevices. Its delegate returns an
		/// IntPtr, which is the JNI handle of the list handed back to Java.
		/// </summary>
		static Delegate GetQueryEthDevicesHandler ()
		{
			if (cb_queryEthDevices == null)
				cb_queryEthDevices = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_QueryEthDevices);
			return cb_queryEthDevices;
		}

		/// <summary>
		/// Runs the managed QueryEthDevices, possibly overridden, and converts the returned IList
		/// into a Java list whose local reference becomes the Java method's result.
		/// </summary>
		static IntPtr n_QueryEthDevices (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaList<global::Com.Soltalin.Nurapi.NurEthConfig>.ToLocalJniHandle (__this.QueryEthDevices ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='queryEthDevices' and count(parameter)=0]"
		[global::Android.Runtime.Register ("queryEthDevices", "()Ljava/util/ArrayList;", "GetQueryEthDevicesHandler")]
		public virtual global::System.Collections.Generic.IList<global::Com.Soltalin.Nurapi.NurEthConfig> QueryEthDevices ()
		{
			// One-time lookup for "()Ljava/util/ArrayList;", which takes no arguments and returns
			// an ArrayList.
			if (id_queryEthDevices == IntPtr.Zero)
				id_queryEthDevices = JNIEnv.GetMethodID (class_ref, "queryEthDevices", "()Ljava/util/ArrayList;");
			// FromJniHandle wraps the returned ArrayList reference as an IList of NurEthConfig.
			// TransferLocalRef hands that reference to the conversion, so this method does not
			// delete it. No arguments are passed, so no argument block is built.
			if (((object) this).GetType () == ThresholdType)
				return global::Android.Runtime.JavaList<global::Com.Soltalin.Nurapi.NurEthConfig>.FromJniHandle (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_queryEthDevices), JniHandleOwnership.TransferLocalRef);
			else
				return global::Android.Runtime.JavaList<global::Com.Soltalin.Nurapi.NurEthConfig>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "queryEthDevices", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the queryEthDevices overload that takes a NurBroadcastFilter; it has its
		/// own cached delegate because its JNI signature differs from the parameterless one.
		/// </summary>
		static Delegate GetQueryEthDevices_Lcom_soltalin_nurapi_NurBroadcastFilter_Handler ()
		{
			if (cb_queryEthDevices_Lcom_soltalin_nurapi_NurBroadcastFilter_ == null)
				cb_queryEthDevices_Lcom_soltalin_nurapi_NurBroadcastFilter_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_QueryEthDevices_Lcom_soltalin_nurapi_NurBroadcastFilter_);
			return cb_queryEthDevices_Lcom_soltalin_nurapi_NurBroadcastFilter_;
		}

		/// <summary>
		/// Gets the managed NurBroadcastFilter peer for the Java handle without taking ownership,
		/// calls the filter overload, and converts the resulting list into a Java list handle for
		/// the caller.
		/// </summary>
		static IntPtr n_QueryEthDevices_Lcom_soltalin_nurapi_NurBroadcastFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filter)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Soltalin.Nurapi.NurBroadcastFilter? filter = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurBroadcastFilter> (native_filter, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JavaList<global::Com.Soltalin.Nurapi.NurEthConfig>.ToLocalJniHandle (__this.QueryEthDevices (filter));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='queryEthDevices' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurBroadcastFilter']]"
		[global::Android.Runtime.Register ("queryEthDevices", "(Lcom/soltalin/nurapi/NurBroadcastFilter;)Ljava/util/ArrayList;", "GetQueryEthDevices_Lcom_soltalin_nurapi_NurBroadcastFilter_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Soltalin.Nurapi.NurEthConfig> QueryEthDevices (global::Com.Soltalin.Nurapi.NurBroadcastFilter? filter)
		{
			// One-time lookup for
			// "(Lcom/soltalin/nurapi/NurBroadcastFilter;)Ljava/util/ArrayList;".
			if (id_queryEthDevices_Lcom_soltalin_nurapi_NurBroadcastFilter_ == IntPtr.Zero)
				id_queryEthDevices_Lcom_soltalin_nurapi_NurBroadcastFilter_ = JNIEnv.GetMethodID (class_ref, "queryEthDevices", "(Lcom/soltalin/nurapi/NurBroadcastFilter;)Ljava/util/ArrayList;");
			// The filter takes one object slot. Unlike the string and array overloads, this method
			// creates no local reference for an argument, so it needs no try/finally.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (filter);
			global::System.Collections.Generic.IList<global::Com.Soltalin.Nurapi.NurEthConfig> __ret;
			// Both branches store the wrapped ArrayList in __ret, using the same
			// virtual-or-nonvirtual choice as the other methods.
			if (((object) this).GetType () == ThresholdType)
				__ret = global::Android.Runtime.JavaList<global::Com.Soltalin.Nurapi.NurEthConfig>.FromJniHandle (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_queryEthDevices_Lcom_soltalin_nurapi_NurBroadcastFilter_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Android.Runtime.JavaList<global::Com.Soltalin.Nurapi.NurEthConfig>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "queryEthDevices", "(Lcom/soltalin/nurapi/NurBroadcastFilter;)Ljava/util/ArrayList;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the six-int readCustomTag overload. Each overload has its own cb_ field
		/// and handler, because a Register attribute ties one JNI signature to one handler name.
		/// </summary>
		static Delegate GetReadCustomTag_IIIIIIHandler ()
		{
			if (cb_readCustomTag_IIIIII == null)
				cb_readCustomTag_IIIIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, int, int, IntPtr>) n_ReadCustomTag_IIIIII);
			return cb_readCustomTag_IIIIII;
		}

		/// <summary>
		/// A Java call with six ints arrives here. The managed byte[] from the possibly overridden
		/// ReadCustomTag becomes a new Java array, and its local reference is the return value.
		/// </summary>
		static IntPtr n_ReadCustomTag_IIIIII (IntPtr jnienv, IntPtr native__this, int rdCmd, int cmdBits, int rdBank, int bankBits, int rdAddress, int rdByteCount)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] __ret = __this.ReadCustomTag (rdCmd, cmdBits, rdBank, bankBits, rdAddress, rdByteCount);
			return JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='readCustomTag' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[global::Android.Runtime.Register ("readCustomTag", "(IIIIII)[B", "GetReadCustomTag_IIIIIIHandler")]
		public virtual unsafe byte[] ReadCustomTag (int rdCmd, int cmdBits, int rdBank, int bankBits, int rdAddress, int rdByteCount)
		{
			// One-time lookup for "(IIIIII)[B": six ints in, a byte array out.
			if (id_readCustomTag_IIIIII == IntPtr.Zero)
				id_readCustomTag_IIIIII = JNIEnv.GetMethodID (class_ref, "readCustomTag", "(IIIIII)[B");
			// Slots 0 to 5 take rdCmd, cmdBits, rdBank, bankBits, rdAddress and rdByteCount in
			// parameter order. JValue slots are untyped, so a swap here would still compile but
			// pass wrong values to Java.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (rdCmd);
			__args [1] = new JValue (cmdBits);
			__args [2] = new JValue (rdBank);
			__args [3] = new JValue (bankBits);
			__args [4] = new JValue (rdAddress);
			__args [5] = new JValue (rdByteCount);
			// GetArray turns the returned Java byte array into a managed byte[]; TransferLocalRef
			// makes the conversion responsible for releasing the returned reference.
			if (((object) this).GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_readCustomTag_IIIIII, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readCustomTag", "(IIIIII)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the seven-int overload, which puts passwd in front of the six-int
		/// parameter list.
		/// </summary>
		static Delegate GetReadCustomTag_IIIIIIIHandler ()
		{
			if (cb_readCustomTag_IIIIIII == null)
				cb_readCustomTag_IIIIIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, int, int, int, IntPtr>) n_ReadCustomTag_IIIIIII);
			return cb_readCustomTag_IIIIIII;
		}

		/// <summary>
		/// Same flow as n_ReadCustomTag_IIIIII with passwd forwarded first, matching the
		/// "(IIIIIII)[B" registration.
		/// </summary>
		static IntPtr n_ReadCustomTag_IIIIIII (IntPtr jnienv, IntPtr native__this, int passwd, int rdCmd, int cmdBits, int rdBank, int bankBits, int rdAddress, int rdByteCount)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] __ret = __this.ReadCustomTag (passwd, rdCmd, cmdBits, rdBank, bankBits, rdAddress, rdByteCount);
			return JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='readCustomTag' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int']]"
		[global::Android.Runtime.Register ("readCustomTag", "(IIIIIII)[B", "GetReadCustomTag_IIIIIIIHandler")]
		public virtual unsafe byte[] ReadCustomTag (int passwd, int rdCmd, int cmdBits, int rdBank, int bankBits, int rdAddress, int rdByteCount)
		{
			// Separate cached ID for "(IIIIIII)[B"; overloads of readCustomTag differ only in
			// signature, so each needs its own lookup.
			if (id_readCustomTag_IIIIIII == IntPtr.Zero)
				id_readCustomTag_IIIIIII = JNIEnv.GetMethodID (class_ref, "readCustomTag", "(IIIIIII)[B");
			// passwd takes slot 0 and moves every other value one slot later than in the six-int
			// overload; for example, rdByteCount moves from slot 5 to slot 6.
			JValue* __args = stackalloc JValue [7];
			__args [0] = new JValue (passwd);
			__args [1] = new JValue (rdCmd);
			__args [2] = new JValue (cmdBits);
			__args [3] = new JValue (rdBank);
			__args [4] = new JValue (bankBits);
			__args [5] = new JValue (rdAddress);
			__args [6] = new JValue (rdByteCount);
			// Converts the returned Java byte array to a managed byte[] through either dispatch
			// branch.
			if (((object) this).GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_readCustomTag_IIIIIII, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readCustomTag", "(IIIIIII)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the overload that adds sBank, sAddress, sMaskBitLength and an sMask byte
		/// array.
		/// </summary>
		static Delegate GetReadCustomTag_IIIIIIIarrayBIIHandler ()
		{
			if (cb_readCustomTag_IIIIIIIarrayBII == null)
				cb_readCustomTag_IIIIIIIarrayBII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, int, int, int, IntPtr, int, int, IntPtr>) n_ReadCustomTag_IIIIIIIarrayBII);
			return cb_readCustomTag_IIIIIIIarrayBII;
		}

		/// <summary>
		/// Handles Java calls that pass a mask array. The result is converted to a Java array
		/// first; then the managed sMask is copied back into the Java array so any change the
		/// override made to it reaches the Java caller.
		/// </summary>
		static IntPtr n_ReadCustomTag_IIIIIIIarrayBII (IntPtr jnienv, IntPtr native__this, int rdCmd, int cmdBits, int rdBank, int bankBits, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int rdAddress, int rdByteCount)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? sMask = (byte[]?) JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? __ret = __this.ReadCustomTag (rdCmd, cmdBits, rdBank, bankBits, sBank, sAddress, sMaskBitLength, sMask, rdAddress, rdByteCount);
			IntPtr __r = JNIEnv.NewArray (__ret);
			if (sMask != null)
				JNIEnv.CopyArray (sMask, native_sMask);
			return __r;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='readCustomTag' and count(parameter)=10 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='byte[]'] and parameter[9][@type='int'] and parameter[10][@type='int']]"
		[global::Android.Runtime.Register ("readCustomTag", "(IIIIIII[BII)[B", "GetReadCustomTag_IIIIIIIarrayBIIHandler")]
		public virtual unsafe byte[] ReadCustomTag (int rdCmd, int cmdBits, int rdBank, int bankBits, int sBank, int sAddress, int sMaskBitLength, byte[]? sMask, int rdAddress, int rdByteCount)
		{
			// One-time lookup for "(IIIIIII[BII)[B".
			if (id_readCustomTag_IIIIIIIarrayBII == IntPtr.Zero)
				id_readCustomTag_IIIIIIIarrayBII = JNIEnv.GetMethodID (class_ref, "readCustomTag", "(IIIIIII[BII)[B");
			// Builds the Java copy of sMask before the argument block. In "(IIIIIII[BII)[B", the
			// seven ints fill slots 0 to 6, the array fills slot 7, and rdAddress and rdByteCount
			// fill slots 8 and 9.
			IntPtr native_sMask = JNIEnv.NewArray (sMask);
			try {
				JValue* __args = stackalloc JValue [10];
				__args [0] = new JValue (rdCmd);
				__args [1] = new JValue (cmdBits);
				__args [2] = new JValue (rdBank);
				__args [3] = new JValue (bankBits);
				__args [4] = new JValue (sBank);
				__args [5] = new JValue (sAddress);
				__args [6] = new JValue (sMaskBitLength);
				__args [7] = new JValue (native_sMask);
				__args [8] = new JValue (rdAddress);
				__args [9] = new JValue (rdByteCount);
				// The return is inside the try, so the finally block still copies sMask back and
				// releases its reference after the result has been converted.
				if (((object) this).GetType () == ThresholdType)
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_readCustomTag_IIIIIIIarrayBII, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readCustomTag", "(IIIIIII[BII)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// A null sMask skips both the copy back and the release.
				if (sMask != null) {
					JNIEnv.CopyArray (native_sMask, sMask);
					JNIEnv.DeleteLocalRef (native_sMask);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the mask overload that also takes passwd first.
		/// </summary>
		static Delegate GetReadCustomTag_IIIIIIIIarrayBIIHandler ()
		{
			if (cb_readCustomTag_IIIIIIIIarrayBII == null)
				cb_readCustomTag_IIIIIIIIarrayBII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, int, int, int, int, IntPtr, int, int, IntPtr>) n_ReadCustomTag_IIIIIIIIarrayBII);
			return cb_readCustomTag_IIIIIIIIarrayBII;
		}

		/// <summary>
		/// Same flow as n_ReadCustomTag_IIIIIIIarrayBII, with passwd as the leading int and the
		/// sMask copy-back after the managed call.
		/// </summary>
		static IntPtr n_ReadCustomTag_IIIIIIIIarrayBII (IntPtr jnienv, IntPtr native__this, int passwd, int rdCmd, int cmdBits, int rdBank, int bankBits, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int rdAddress, int rdByteCount)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? sMask = (byte[]?) JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? __ret = __this.ReadCustomTag (passwd, rdCmd, cmdBits, rdBank, bankBits, sBank, sAddress, sMaskBitLength, sMask, rdAddress, rdByteCount);
			IntPtr __r = JNIEnv.NewArray (__ret);
			if (sMask != null)
				JNIEnv.CopyArray (sMask, native_sMask);
			return __r;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='readCustomTag' and count(parameter)=11 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='byte[]'] and parameter[10][@type='int'] and parameter[11][@type='int']]"
		[global::Android.Runtime.Register ("readCustomTag", "(IIIIIIII[BII)[B", "GetReadCustomTag_IIIIIIIIarrayBIIHandler")]
		public virtual unsafe byte[] ReadCustomTag (int passwd, int rdCmd, int cmdBits, int rdBank, int bankBits, int sBank, int sAddress, int sMaskBitLength, byte[]? sMask, int rdAddress, int rdByteCount)
		{
			// One-time lookup for "(IIIIIIII[BII)[B".
			if (id_readCustomTag_IIIIIIIIarrayBII == IntPtr.Zero)
				id_readCustomTag_IIIIIIIIarrayBII = JNIEnv.GetMethodID (class_ref, "readCustomTag", "(IIIIIIII[BII)[B");
			// With passwd first, the layout has eight ints in slots 0 to 7, the mask array in slot
			// 8, and rdAddress and rdByteCount in slots 9 and 10.
			IntPtr native_sMask = JNIEnv.NewArray (sMask);
			try {
				JValue* __args = stackalloc JValue [11];
				__args [0] = new JValue (passwd);
				__args [1] = new JValue (rdCmd);
				__args [2] = new JValue (cmdBits);
				__args [3] = new JValue (rdBank);
				__args [4] = new JValue (bankBits);
				__args [5] = new JValue (sBank);
				__args [6] = new JValue (sAddress);
				__args [7] = new JValue (sMaskBitLength);
				__args [8] = new JValue (native_sMask);
				__args [9] = new JValue (rdAddress);
				__args [10] = new JValue (rdByteCount);
				// Returns from inside the try; the finally block below runs after the conversion.
				if (((object) this).GetType () == ThresholdType)
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_readCustomTag_IIIIIIIIarrayBII, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readCustomTag", "(IIIIIIII[BII)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Copies Java-side mask changes into the caller's sMask, then frees the local
				// reference; both steps are skipped for null.
				if (sMask != null) {
					JNIEnv.CopyArray (native_sMask, sMask);
					JNIEnv.DeleteLocalRef (native_sMask);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for readCustomTagByEpc without passwd, whose Java signature is
		/// "(IIII[BIII)[B".
		/// </summary>
		static Delegate GetReadCustomTagByEpc_IIIIarrayBIIIHandler ()
		{
			if (cb_readCustomTagByEpc_IIIIarrayBIII == null)
				cb_readCustomTagByEpc_IIIIarrayBIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, IntPtr, int, int, int, IntPtr>) n_ReadCustomTagByEpc_IIIIarrayBIII);
			return cb_readCustomTagByEpc_IIIIarrayBIII;
		}

		/// <summary>
		/// epcBuf is turned into a managed array for the override and copied back into the Java
		/// array afterwards. epcBufferLength is passed through as a separate int and is not
		/// compared with the array length.
		/// </summary>
		static IntPtr n_ReadCustomTagByEpc_IIIIarrayBIII (IntPtr jnienv, IntPtr native__this, int rdCmd, int cmdBits, int rdBank, int bankBits, IntPtr native_epcBuf, int epcBufferLength, int rdAddress, int rdByteCount)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? epcBuf = (byte[]?) JNIEnv.GetArray (native_epcBuf, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? __ret = __this.ReadCustomTagByEpc (rdCmd, cmdBits, rdBank, bankBits, epcBuf, epcBufferLength, rdAddress, rdByteCount);
			IntPtr __r = JNIEnv.NewArray (__ret);
			if (epcBuf != null)
				JNIEnv.CopyArray (epcBuf, native_epcBuf);
			return __r;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='readCustomTagByEpc' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='byte[]'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int']]"
		[global::Android.Runtime.Register ("readCustomTagByEpc", "(IIII[BIII)[B", "GetReadCustomTagByEpc_IIIIarrayBIIIHandler")]
		public virtual unsafe byte[] ReadCustomTagByEpc (int rdCmd, int cmdBits, int rdBank, int bankBits, byte[]? epcBuf, int epcBufferLength, int rdAddress, int rdByteCount)
		{
			// One-time lookup for "(IIII[BIII)[B".
			if (id_readCustomTagByEpc_IIIIarrayBIII == IntPtr.Zero)
				id_readCustomTagByEpc_IIIIarrayBIII = JNIEnv.GetMethodID (class_ref, "readCustomTagByEpc", "(IIII[BIII)[B");
			// Layout: four ints in slots 0 to 3, the epcBuf array in slot 4, then epcBufferLength,
			// rdAddress and rdByteCount in slots 5 to 7.
			IntPtr native_epcBuf = JNIEnv.NewArray (epcBuf);
			try {
				JValue* __args = stackalloc JValue [8];
				__args [0] = new JValue (rdCmd);
				__args [1] = new JValue (cmdBits);
				__args [2] = new JValue (rdBank);
				__args [3] = new JValue (bankBits);
				__args [4] = new JValue (native_epcBuf);
				__args [5] = new JValue (epcBufferLength);
				__args [6] = new JValue (rdAddress);
				__args [7] = new JValue (rdByteCount);
				// Same dispatch as the other overloads; the returned Java array becomes a managed
				// byte[] with the returned reference handed over.
				if (((object) this).GetType () == ThresholdType)
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_readCustomTagByEpc_IIIIarrayBIII, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readCustomTagByEpc", "(IIII[BIII)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Changes the Java method made to its array copy are written back into epcBuf
				// before the reference is deleted; a null epcBuf skips both steps.
				if (epcBuf != null) {
					JNIEnv.CopyArray (native_epcBuf, epcBuf);
					JNIEnv.DeleteLocalRef (native_epcBuf);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the readCustomTagByEpc overload that takes passwd first.
		/// </summary>
		static Delegate GetReadCustomTagByEpc_IIIIIarrayBIIIHandler ()
		{
			if (cb_readCustomTagByEpc_IIIIIarrayBIII == null)
				cb_readCustomTagByEpc_IIIIIarrayBIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, int, IntPtr, int, int, int, IntPtr>) n_ReadCustomTagByEpc_IIIIIarrayBIII);
			return cb_readCustomTagByEpc_IIIIIarrayBIII;
		}

		/// <summary>
		/// Same flow as n_ReadCustomTagByEpc_IIIIarrayBIII with passwd forwarded first, followed by
		/// the epcBuf copy-back.
		/// </summary>
		static IntPtr n_ReadCustomTagByEpc_IIIIIarrayBIII (IntPtr jnienv, IntPtr native__this, int passwd, int rdCmd, int cmdBits, int rdBank, int bankBits, IntPtr native_epcBuf, int epcBufferLength, int rdAddress, int rdByteCount)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? epcBuf = (byte[]?) JNIEnv.GetArray (native_epcBuf, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? __ret = __this.ReadCustomTagByEpc (passwd, rdCmd, cmdBits, rdBank, bankBits, epcBuf, epcBufferLength, rdAddress, rdByteCount);
			IntPtr __r = JNIEnv.NewArray (__ret);
			if (epcBuf != null)
				JNIEnv.CopyArray (epcBuf, native_epcBuf);
			return __r;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='readCustomTagByEpc' and count(parameter)=9 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='byte[]'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='int']]"
		[global::Android.Runtime.Register ("readCustomTagByEpc", "(IIIII[BIII)[B", "GetReadCustomTagByEpc_IIIIIarrayBIIIHandler")]
		public virtual unsafe byte[] ReadCustomTagByEpc (int passwd, int rdCmd, int cmdBits, int rdBank, int bankBits, byte[]? epcBuf, int epcBufferLength, int rdAddress, int rdByteCount)
		{
			// One-time lookup for "(IIIII[BIII)[B".
			if (id_readCustomTagByEpc_IIIIIarrayBIII == IntPtr.Zero)
				id_readCustomTagByEpc_IIIIIarrayBIII = JNIEnv.GetMethodID (class_ref, "readCustomTagByEpc", "(IIIII[BIII)[B");
			// passwd shifts the layout by one compared with the overload above: the array moves
			// from slot 4 to slot 5, and rdByteCount moves from slot 7 to slot 8.
			IntPtr native_epcBuf = JNIEnv.NewArray (epcBuf);
			try {
				JValue* __args = stackalloc JValue [9];
				__args [0] = new JValue (passwd);
				__args [1] = new JValue (rdCmd);
				__args [2] = new JValue (cmdBits);
				__args [3] = new JValue (rdBank);
				__args [4] = new JValue (bankBits);
				__args [5] = new JValue (native_epcBuf);
				__args [6] = new JValue (epcBufferLength);
				__args [7] = new JValue (rdAddress);
				__args [8] = new JValue (rdByteCount);
				// Virtual call for the exact bound type, nonvirtual on ThresholdClass otherwise;
				// either result is converted to a managed byte[].
				if (((object) this).GetType () == ThresholdType)
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_readCustomTagByEpc_IIIIIarrayBIII, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readCustomTagByEpc", "(IIIII[BIII)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Runs after the return value is built and even on exceptions, so epcBuf always
				// reflects the Java-side array before its reference is released.
				if (epcBuf != null) {
					JNIEnv.CopyArray (native_epcBuf, epcBuf);
					JNIEnv.DeleteLocalRef (native_epcBuf);
				}
			}
		}
	}
}
