using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {
#if NURAPI_REPEAT
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']"
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurApi", DoNotGenerateAcw=true)]
#endif
	public partial class NurApi : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='writeTag' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]']]"
		[global::Android.Runtime.Register ("writeTag", "(III[B)V", "GetWriteTag_IIIarrayBHandler")]
		public unsafe virtual void WriteTag (int wrBank, int wrAddress, int wrByteCount, byte[] wrData)
		{
			if (id_writeTag_IIIarrayB == IntPtr.Zero)
				id_writeTag_IIIarrayB = JNIEnv.GetMethodID (class_ref, "writeTag", "(III[B)V");
			IntPtr native_wrData = JNIEnv.NewArray (wrData);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (wrBank);
				__args [1] = new JValue (wrAddress);
				__args [2] = new JValue (wrByteCount);
				__args [3] = new JValue (native_wrData);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_writeTag_IIIarrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeTag", "(III[B)V"), __args);
			} finally {
				if (wrData != null) {
					JNIEnv.CopyArray (native_wrData, wrData);
					JNIEnv.DeleteLocalRef (native_wrData);
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetWriteTag_IIIarrayBIIIarrayBHandler ()
		{
			if (cb_writeTag_IIIarrayBIIIarrayB == null)
				cb_writeTag_IIIarrayBIIIarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, IntPtr, int, int, int, IntPtr>) n_WriteTag_IIIarrayBIIIarrayB);
			return cb_writeTag_IIIarrayBIIIarrayB;
		}

		static void n_WriteTag_IIIarrayBIIIarrayB (IntPtr jnienv, IntPtr native__this, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int wrBank, int wrAddress, int wrByteCount, IntPtr native_wrData)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] sMask = (byte[]) JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] wrData = (byte[]) JNIEnv.GetArray (native_wrData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteTag (sBank, sAddress, sMaskBitLength, sMask, wrBank, wrAddress, wrByteCount, wrData);
			if (sMask != null)
				JNIEnv.CopyArray (sMask, native_sMask);
			if (wrData != null)
				JNIEnv.CopyArray (wrData, native_wrData);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='writeTag' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='byte[]']]"
		[global::Android.Runtime.Register ("writeTag", "(III[BIII[B)V", "GetWriteTag_IIIarrayBIIIarrayBHandler")]
		public unsafe virtual void WriteTag (int sBank, int sAddress, int sMaskBitLength, byte[] sMask, int wrBank, int wrAddress, int wrByteCount, byte[] wrData)
		{
			if (id_writeTag_IIIarrayBIIIarrayB == IntPtr.Zero)
				id_writeTag_IIIarrayBIIIarrayB = JNIEnv.GetMethodID (class_ref, "writeTag", "(III[BIII[B)V");
			IntPtr native_sMask = JNIEnv.NewArray (sMask);
			IntPtr native_wrData = JNIEnv.NewArray (wrData);
			try {
				JValue* __args = stackalloc JValue [8];
				__args [0] = new JValue (sBank);
				__args [1] = new JValue (sAddress);
				__args [2] = new JValue (sMaskBitLength);
				__args [3] = new JValue (native_sMask);
				__args [4] = new JValue (wrBank);
				__args [5] = new JValue (wrAddress);
				__args [6] = new JValue (wrByteCount);
				__args [7] = new JValue (native_wrData);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_writeTag_IIIarrayBIIIarrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeTag", "(III[BIII[B)V"), __args);
			} finally {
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

#pragma warning disable 0169
		static Delegate GetWriteTag_IIIIarrayBHandler ()
		{
			if (cb_writeTag_IIIIarrayB == null)
				cb_writeTag_IIIIarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, IntPtr>) n_WriteTag_IIIIarrayB);
			return cb_writeTag_IIIIarrayB;
		}

		static void n_WriteTag_IIIIarrayB (IntPtr jnienv, IntPtr native__this, int passwd, int wrBank, int wrAddress, int wrByteCount, IntPtr native_wrData)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] wrData = (byte[]) JNIEnv.GetArray (native_wrData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteTag (passwd, wrBank, wrAddress, wrByteCount, wrData);
			if (wrData != null)
				JNIEnv.CopyArray (wrData, native_wrData);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='writeTag' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='byte[]']]"
		[global::Android.Runtime.Register ("writeTag", "(IIII[B)V", "GetWriteTag_IIIIarrayBHandler")]
		public unsafe virtual void WriteTag (int passwd, int wrBank, int wrAddress, int wrByteCount, byte[] wrData)
		{
			if (id_writeTag_IIIIarrayB == IntPtr.Zero)
				id_writeTag_IIIIarrayB = JNIEnv.GetMethodID (class_ref, "writeTag", "(IIII[B)V");
			IntPtr native_wrData = JNIEnv.NewArray (wrData);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (passwd);
				__args [1] = new JValue (wrBank);
				__args [2] = new JValue (wrAddress);
				__args [3] = new JValue (wrByteCount);
				__args [4] = new JValue (native_wrData);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_writeTag_IIIIarrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeTag", "(IIII[B)V"), __args);
			} finally {
				if (wrData != null) {
					JNIEnv.CopyArray (native_wrData, wrData);
					JNIEnv.DeleteLocalRef (native_wrData);
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetWriteTag_IIIIarrayBIIIarrayBHandler ()
		{
			if (cb_writeTag_IIIIarrayBIIIarrayB == null)
				cb_writeTag_IIIIarrayBIIIarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, IntPtr, int, int, int, IntPtr>) n_WriteTag_IIIIarrayBIIIarrayB);
			return cb_writeTag_IIIIarrayBIIIarrayB;
		}

		static void n_WriteTag_IIIIarrayBIIIarrayB (IntPtr jnienv, IntPtr native__this, int passwd, int sBank, int sAddress, int sMaskBitLength, IntPtr native_sMask, int wrBank, int wrAddress, int wrByteCount, IntPtr native_wrData)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] sMask = (byte[]) JNIEnv.GetArray (native_sMask, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] wrData = (byte[]) JNIEnv.GetArray (native_wrData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteTag (passwd, sBank, sAddress, sMaskBitLength, sMask, wrBank, wrAddress, wrByteCount, wrData);
			if (sMask != null)
				JNIEnv.CopyArray (sMask, native_sMask);
			if (wrData != null)
				JNIEnv.CopyArray (wrData, native_wrData);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='writeTag' and count(parameter)=9 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='byte[]'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='byte[]']]"
		[global::Android.Runtime.Register ("writeTag", "(IIII[BIII[B)V", "GetWriteTag_IIIIarrayBIIIarrayBHandler")]
		public unsafe virtual void WriteTag (int passwd, int sBank, int sAddress, int sMaskBitLength, byte[] sMask, int wrBank, int wrAddress, int wrByteCount, byte[] wrData)
		{
			if (id_writeTag_IIIIarrayBIIIarrayB == IntPtr.Zero)
				id_writeTag_IIIIarrayBIIIarrayB = JNIEnv.GetMethodID (class_ref, "writeTag", "(IIII[BIII[B)V");
			IntPtr native_sMask = JNIEnv.NewArray (sMask);
			IntPtr native_wrData = JNIEnv.NewArray (wrData);
			try {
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
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_writeTag_IIIIarrayBIIIarrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeTag", "(IIII[BIII[B)V"), __args);
			} finally {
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

#pragma warning disable 0169
		static Delegate GetWriteTagByEpc_arrayBIIIarrayBHandler ()
		{
			if (cb_writeTagByEpc_arrayBIIIarrayB == null)
				cb_writeTagByEpc_arrayBIIIarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, IntPtr>) n_WriteTagByEpc_arrayBIIIarrayB);
			return cb_writeTagByEpc_arrayBIIIarrayB;
		}

		static void n_WriteTagByEpc_arrayBIIIarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_epcBuffer, int wrBank, int wrAddress, int wrByteCount, IntPtr native_wrData)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] epcBuffer = (byte[]) JNIEnv.GetArray (native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] wrData = (byte[]) JNIEnv.GetArray (native_wrData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteTagByEpc (epcBuffer, wrBank, wrAddress, wrByteCount, wrData);
			if (epcBuffer != null)
				JNIEnv.CopyArray (epcBuffer, native_epcBuffer);
			if (wrData != null)
				JNIEnv.CopyArray (wrData, native_wrData);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='writeTagByEpc' and count(parameter)=5 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='byte[]']]"
		[global::Android.Runtime.Register ("writeTagByEpc", "([BIII[B)V", "GetWriteTagByEpc_arrayBIIIarrayBHandler")]
		public unsafe virtual void WriteTagByEpc (byte[] epcBuffer, int wrBank, int wrAddress, int wrByteCount, byte[] wrData)
		{
			if (id_writeTagByEpc_arrayBIIIarrayB == IntPtr.Zero)
				id_writeTagByEpc_arrayBIIIarrayB = JNIEnv.GetMethodID (class_ref, "writeTagByEpc", "([BIII[B)V");
			IntPtr native_epcBuffer = JNIEnv.NewArray (epcBuffer);
			IntPtr native_wrData = JNIEnv.NewArray (wrData);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_epcBuffer);
				__args [1] = new JValue (wrBank);
				__args [2] = new JValue (wrAddress);
				__args [3] = new JValue (wrByteCount);
				__args [4] = new JValue (native_wrData);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_writeTagByEpc_arrayBIIIarrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeTagByEpc", "([BIII[B)V"), __args);
			} finally {
				if (epcBuffer != null) {
					JNIEnv.CopyArray (native_epcBuffer, epcBuffer);
					JNIEnv.DeleteLocalRef (native_epcBuffer);
				}
				if (wrData != null) {
					JNIEnv.CopyArray (native_wrData, wrData);
					JNIEnv.DeleteLocalRef (native_wrData);
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetWriteTagByEpc_arrayBIIIIarrayBHandler ()
		{
			if (cb_writeTagByEpc_arrayBIIIIarrayB == null)
				cb_writeTagByEpc_arrayBIIIIarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int, IntPtr>) n_WriteTagByEpc_arrayBIIIIarrayB);
			return cb_writeTagByEpc_arrayBIIIIarrayB;
		}

		static void n_WriteTagByEpc_arrayBIIIIarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_epcBuffer, int epcBufferLength, int wrBank, int wrAddress, int wrByteCount, IntPtr native_wrData)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] epcBuffer = (byte[]) JNIEnv.GetArray (native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] wrData = (byte[]) JNIEnv.GetArray (native_wrData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteTagByEpc (epcBuffer, epcBufferLength, wrBank, wrAddress, wrByteCount, wrData);
			if (epcBuffer != null)
				JNIEnv.CopyArray (epcBuffer, native_epcBuffer);
			if (wrData != null)
				JNIEnv.CopyArray (wrData, native_wrData);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='writeTagByEpc' and count(parameter)=6 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='byte[]']]"
		[global::Android.Runtime.Register ("writeTagByEpc", "([BIIII[B)V", "GetWriteTagByEpc_arrayBIIIIarrayBHandler")]
		public unsafe virtual void WriteTagByEpc (byte[] epcBuffer, int epcBufferLength, int wrBank, int wrAddress, int wrByteCount, byte[] wrData)
		{
			if (id_writeTagByEpc_arrayBIIIIarrayB == IntPtr.Zero)
				id_writeTagByEpc_arrayBIIIIarrayB = JNIEnv.GetMethodID (class_ref, "writeTagByEpc", "([BIIII[B)V");
			IntPtr native_epcBuffer = JNIEnv.NewArray (epcBuffer);
			IntPtr native_wrData = JNIEnv.NewArray (wrData);
			try {
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (native_epcBuffer);
				__args [1] = new JValue (epcBufferLength);
				__args [2] = new JValue (wrBank);
				__args [3] = new JValue (wrAddress);
				__args [4] = new JValue (wrByteCount);
				__args [5] = new JValue (native_wrData);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_writeTagByEpc_arrayBIIIIarrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeTagByEpc", "([BIIII[B)V"), __args);
			} finally {
				if (epcBuffer != null) {
					JNIEnv.CopyArray (native_epcBuffer, epcBuffer);
					JNIEnv.DeleteLocalRef (native_epcBuffer);
				}
				if (wrData != null) {
					JNIEnv.CopyArray (native_wrData, wrData);
					JNIEnv.DeleteLocalRef (native_wrData);
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetWriteTagByEpc_IarrayBIIIarrayBHandler ()
		{
			if (cb_writeTagByEpc_IarrayBIIIarrayB == null)
				cb_writeTagByEpc_IarrayBIIIarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, int, int, int, IntPtr>) n_WriteTagByEpc_IarrayBIIIarrayB);
			return cb_writeTagByEpc_IarrayBIIIarrayB;
		}

		static void n_WriteTagByEpc_IarrayBIIIarrayB (IntPtr jnienv, IntPtr native__this, int passwd, IntPtr native_epcBuffer, int wrBank, int wrAddress, int wrByteCount, IntPtr native_wrData)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] epcBuffer = (byte[]) JNIEnv.GetArray (native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] wrData = (byte[]) JNIEnv.GetArray (native_wrData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteTagByEpc (passwd, epcBuffer, wrBank, wrAddress, wrByteCount, wrData);
			if (epcBuffer != null)
				JNIEnv.CopyArray (epcBuffer, native_epcBuffer);
			if (wrData != null)
				JNIEnv.CopyArray (wrData, native_wrData);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='writeTagByEpc' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='byte[]']]"
		[global::Android.Runtime.Register ("writeTagByEpc", "(I[BIII[B)V", "GetWriteTagByEpc_IarrayBIIIarrayBHandler")]
		public unsafe virtual void WriteTagByEpc (int passwd, byte[] epcBuffer, int wrBank, int wrAddress, int wrByteCount, byte[] wrData)
		{
			if (id_writeTagByEpc_IarrayBIIIarrayB == IntPtr.Zero)
				id_writeTagByEpc_IarrayBIIIarrayB = JNIEnv.GetMethodID (class_ref, "writeTagByEpc", "(I[BIII[B)V");
			IntPtr native_epcBuffer = JNIEnv.NewArray (epcBuffer);
			IntPtr native_wrData = JNIEnv.NewArray (wrData);
			try {
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (passwd);
				__args [1] = new JValue (native_epcBuffer);
				__args [2] = new JValue (wrBank);
				__args [3] = new JValue (wrAddress);
				__args [4] = new JValue (wrByteCount);
				__args [5] = new JValue (native_wrData);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_writeTagByEpc_IarrayBIIIarrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeTagByEpc", "(I[BIII[B)V"), __args);
			} finally {
				if (epcBuffer != null) {
					JNIEnv.CopyArray (native_epcBuffer, epcBuffer);
					JNIEnv.DeleteLocalRef (native_epcBuffer);
				}
				if (wrData != null) {
					JNIEnv.CopyArray (native_wrData, wrData);
					JNIEnv.DeleteLocalRef (native_wrData);
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetWriteTagByEpc_IarrayBIIIIarrayBHandler ()
		{
			if (cb_writeTagByEpc_IarrayBIIIIarrayB == null)
				cb_writeTagByEpc_IarrayBIIIIarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, int, int, int, int, IntPtr>) n_WriteTagByEpc_IarrayBIIIIarrayB);
			return cb_writeTagByEpc_IarrayBIIIIarrayB;
		}

		static void n_WriteTagByEpc_IarrayBIIIIarrayB (IntPtr jnienv, IntPtr native__this, int passwd, IntPtr native_epcBuffer, int epcBufferLength, int wrBank, int wrAddress, int wrByteCount, IntPtr native_wrData)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] epcBuffer = (byte[]) JNIEnv.GetArray (native_epcBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] wrData = (byte[]) JNIEnv.GetArray (native_wrData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteTagByEpc (passwd, epcBuffer, epcBufferLength, wrBank, wrAddress, wrByteCount, wrData);
			if (epcBuffer != null)
				JNIEnv.CopyArray (epcBuffer, native_epcBuffer);
			if (wrData != null)
				JNIEnv.CopyArray (wrData, native_wrData);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='writeTagByEpc' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='byte[]']]"
		[global::Android.Runtime.Register ("writeTagByEpc", "(I[BIIII[B)V", "GetWriteTagByEpc_IarrayBIIIIarrayBHandler")]
		public unsafe virtual void WriteTagByEpc (int passwd, byte[] epcBuffer, int epcBufferLength, int wrBank, int wrAddress, int wrByteCount, byte[] wrData)
		{
			if (id_writeTagByEpc_IarrayBIIIIarrayB == IntPtr.Zero)
				id_writeTagByEpc_IarrayBIIIIarrayB = JNIEnv.GetMethodID (class_ref, "writeTagByEpc", "(I[BIIII[B)V");
			IntPtr native_epcBuffer = JNIEnv.NewArray (epcBuffer);
			IntPtr native_wrData = JNIEnv.NewArray (wrData);
			try {
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (passwd);
				__args [1] = new JValue (native_epcBuffer);
				__args [2] = new JValue (epcBufferLength);
				__args [3] = new JValue (wrBank);
				__args [4] = new JValue (wrAddress);
				__args [5] = new JValue (wrByteCount);
				__args [6] = new JValue (native_wrData);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_writeTagByEpc_IarrayBIIIIarrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeTagByEpc", "(I[BIIII[B)V"), __args);
			} finally {
				if (epcBuffer != null) {
					JNIEnv.CopyArray (native_epcBuffer, epcBuffer);
					JNIEnv.DeleteLocalRef (native_epcBuffer);
				}
				if (wrData != null) {
					JNIEnv.CopyArray (native_wrData, wrData);
					JNIEnv.DeleteLocalRef (native_wrData);
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetXpcRemovalEnabledHandler ()
		{
			if (cb_xpcRemovalEnabled == null)
				cb_xpcRemovalEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_XpcRemovalEnabled);
			return cb_xpcRemovalEnabled;
		}

		static bool n_XpcRemovalEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.XpcRemovalEnabled ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='xpcRemovalEnabled' and count(parameter)=0]"
		[global::Android.Runtime.Register ("xpcRemovalEnabled", "()Z", "GetXpcRemovalEnabledHandler")]
		public virtual unsafe bool XpcRemovalEnabled ()
		{
			if (id_xpcRemovalEnabled == IntPtr.Zero)
				id_xpcRemovalEnabled = JNIEnv.GetMethodID (class_ref, "xpcRemovalEnabled", "()Z");
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_xpcRemovalEnabled);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "xpcRemovalEnabled", "()Z"));
		}

		[global::Android.Runtime.Register ("com/soltalin/nurapi/NurApi$XPCSpec", DoNotGenerateAcw=true)]
		public partial class XPCSpec : global::Java.Lang.Object {
			// The following are fields from: Com.Soltalin.Nurapi.NurApi.XPCSpec

			static IntPtr id_ctor;
			static IntPtr modifiedEpc_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi.XPCSpec']/field[@name='modifiedEpc']"
			[global::Android.Runtime.Register ("modifiedEpc")]
			public global::System.Collections.Generic.IList<byte> ModifiedEpc {
				get {
					if (modifiedEpc_jfieldId == IntPtr.Zero)
						modifiedEpc_jfieldId = JNIEnv.GetFieldID (class_ref, "modifiedEpc", "[B");
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, modifiedEpc_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (modifiedEpc_jfieldId == IntPtr.Zero)
						modifiedEpc_jfieldId = JNIEnv.GetFieldID (class_ref, "modifiedEpc", "[B");
					IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, modifiedEpc_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr xpc_w1_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi.XPCSpec']/field[@name='xpc_w1']"
			[global::Android.Runtime.Register ("xpc_w1")]
			public int XpcW1 {
				get {
					if (xpc_w1_jfieldId == IntPtr.Zero)
						xpc_w1_jfieldId = JNIEnv.GetFieldID (class_ref, "xpc_w1", "I");
					return JNIEnv.GetIntField (Handle, xpc_w1_jfieldId);
				}
				set {
					if (xpc_w1_jfieldId == IntPtr.Zero)
						xpc_w1_jfieldId = JNIEnv.GetFieldID (class_ref, "xpc_w1", "I");
					JNIEnv.SetField (Handle, xpc_w1_jfieldId, value);
				}
			}

			static IntPtr xpc_w2_jfieldId;

			internal static IntPtr java_class_handle;
		}

		public event global::System.EventHandler<global::Com.Soltalin.Nurapi.NurApiUnknownEventEventArgs> UnknownEvent {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Soltalin.Nurapi.INurApiUnknownEventListener, global::Com.Soltalin.Nurapi.INurApiUnknownEventListenerImplementor>(
						ref weak_implementor_AddUnknownEventListener,
						__CreateINurApiUnknownEventListenerImplementor,
						AddUnknownEventListener,
						__h => __h.Handler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Soltalin.Nurapi.INurApiUnknownEventListener, global::Com.Soltalin.Nurapi.INurApiUnknownEventListenerImplementor>(
						ref weak_implementor_AddUnknownEventListener,
						global::Com.Soltalin.Nurapi.INurApiUnknownEventListenerImplementor.__IsEmpty,
						__v => RemoveUnknownEventListener (__v),
						__h => __h.Handler -= value);
			}
		}

		global::Com.Soltalin.Nurapi.INurApiUnknownEventListenerImplementor __CreateINurApiUnknownEventListenerImplementor ()
		{
			return new global::Com.Soltalin.Nurapi.INurApiUnknownEventListenerImplementor (this);
		}

		global::Com.Soltalin.Nurapi.INurApiListenerImplementor __CreateINurApiListenerImplementor ()
		{
			return new global::Com.Soltalin.Nurapi.INurApiListenerImplementor (this);
		}
	}
}
