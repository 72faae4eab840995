/*
 * Wraps a Java object implementing NurApiTransport so .NET code can call its isConnected, connect,
 * disableAck, disconnect, readData and writeData methods through JNI. It also supplies static
 * callbacks that let Java call those methods on a .NET implementation. The constructor checks the
 * handle's type and keeps a global reference to the object's runtime class. Each wrapper method
 * looks up its Java method ID against that class on first use and caches it in an instance field.
 * Byte buffers cross the boundary as copies that are written back after the call, so changes made
 * by either side reach the caller's array, and Dispose releases the class reference.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {
	[global::Android.Runtime.RegisterAttribute ("com/soltalin/nurapi/NurApiTransport", DoNotGenerateAcw=true)]
	internal class INurApiTransportInvoker : global::Java.Lang.Object, global::Com.Soltalin.Nurapi.INurApiTransport
	{
		/// <summary>
		/// Class reference for the interface, looked up once when the type is initialised; Validate
		/// uses it to check incoming handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/soltalin/nurapi/NurApiTransport");

		/// <summary>
		/// Global reference to the runtime class of the wrapped object; every method ID is resolved
		/// against it, and it stays valid until Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (INurApiTransportInvoker); }
		}

		public static INurApiTransport GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.INurApiTransport> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming the object's real Java class when the handle does not
		/// implement the interface. It runs inside the base constructor call, so a wrong handle is
		/// rejected before it is wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.soltalin.nurapi.NurApiTransport"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeroes it, so a repeated Dispose skips the
		/// delete, then lets the base class release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public INurApiTransportInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global reference kept in class_ref and the local one
			// is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for Java-to-.NET isConnected calls, created on the first request and reused
		/// afterwards; the connect, disableAck, disconnect, readData and writeData delegates below
		/// follow the same lazy pattern.
		/// </summary>
		static Delegate cb_isConnected;
		#pragma warning disable 0169
		static Delegate GetIsConnectedHandler ()
		{
			if (cb_isConnected == null)
				cb_isConnected = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsConnected);
			return cb_isConnected;
		}

		/// <summary>
		/// Resolves the managed object behind the Java handle without taking ownership of the
		/// handle, and returns its IsConnected value to Java.
		/// </summary>
		static bool n_IsConnected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.INurApiTransport __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.INurApiTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsConnected;
		}
		#pragma warning restore 0169

		IntPtr id_isConnected;
		public unsafe bool IsConnected {
			get {
				// Zero means the method ID has not been looked up yet; "()Z" is the JNI signature
				// of a no-argument method returning boolean.
				if (id_isConnected == IntPtr.Zero)
					id_isConnected = JNIEnv.GetMethodID (class_ref, "isConnected", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isConnected);
			}
		}

		static Delegate cb_connect;
		#pragma warning disable 0169
		static Delegate GetConnectHandler ()
		{
			if (cb_connect == null)
				cb_connect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Connect);
			return cb_connect;
		}

		static void n_Connect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.INurApiTransport __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.INurApiTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Connect ();
		}
		#pragma warning restore 0169

		IntPtr id_connect;
		public unsafe void Connect ()
		{
			if (id_connect == IntPtr.Zero)
				id_connect = JNIEnv.GetMethodID (class_ref, "connect", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_connect);
		}

		static Delegate cb_disableAck;
		#pragma warning disable 0169
		static Delegate GetDisableAckHandler ()
		{
			if (cb_disableAck == null)
				cb_disableAck = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_DisableAck);
			return cb_disableAck;
		}

		static bool n_DisableAck (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.INurApiTransport __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.INurApiTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DisableAck ();
		}
		#pragma warning restore 0169

		IntPtr id_disableAck;
		public unsafe bool DisableAck ()
		{
			if (id_disableAck == IntPtr.Zero)
				id_disableAck = JNIEnv.GetMethodID (class_ref, "disableAck", "()Z");
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_disableAck);
		}

		static Delegate cb_disconnect;
		#pragma warning disable 0169
		static Delegate GetDisconnectHandler ()
		{
			if (cb_disconnect == null)
				cb_disconnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Disconnect);
			return cb_disconnect;
		}

		static void n_Disconnect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.INurApiTransport __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.INurApiTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Disconnect ();
		}
		#pragma warning restore 0169

		IntPtr id_disconnect;
		public unsafe void Disconnect ()
		{
			if (id_disconnect == IntPtr.Zero)
				id_disconnect = JNIEnv.GetMethodID (class_ref, "disconnect", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_disconnect);
		}

		static Delegate cb_readData_arrayB;
		#pragma warning disable 0169
		static Delegate GetReadData_arrayBHandler ()
		{
			if (cb_readData_arrayB == null)
				cb_readData_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadData_arrayB);
			return cb_readData_arrayB;
		}

		/// <summary>
		/// Called from Java with a Java byte array. It converts the array to a managed copy, passes
		/// that to the .NET ReadData, then copies the managed bytes back into the Java array so
		/// data the implementation wrote into the buffer reaches the Java caller. The int result is
		/// returned unchanged, and a null array skips the copy-back.
		/// </summary>
		static int n_ReadData_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Soltalin.Nurapi.INurApiTransport __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.INurApiTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.ReadData (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
		#pragma warning restore 0169

		IntPtr id_readData_arrayB;
		/// <summary>
		/// Copies p0 into a new Java byte array, calls readData with it, then copies the Java array
		/// back into p0 so bytes stored by the Java implementation appear in the caller's buffer,
		/// and frees the local array reference. For example, with a 64-byte p0 the Java side sees a
		/// 64-byte array, and all 64 bytes are copied back whatever count is returned. When p0 is
		/// null, the copy-back and the delete are skipped.
		/// </summary>
		public unsafe int ReadData (byte[] p0)
		{
			if (id_readData_arrayB == IntPtr.Zero)
				id_readData_arrayB = JNIEnv.GetMethodID (class_ref, "readData", "([B)I");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// One JValue slot on the stack holds the single array argument for the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			int __ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_readData_arrayB, __args);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		static Delegate cb_writeData_arrayBI;
		#pragma warning disable 0169
		static Delegate GetWriteData_arrayBIHandler ()
		{
			if (cb_writeData_arrayBI == null)
				cb_writeData_arrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int>) n_WriteData_arrayBI);
			return cb_writeData_arrayBI;
		}

		/// <summary>
		/// Same conversion as n_ReadData_arrayB, with p1 passed through as a plain int and the
		/// array copied back to Java after the managed WriteData returns.
		/// </summary>
		static int n_WriteData_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Soltalin.Nurapi.INurApiTransport __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.INurApiTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.WriteData (p0, p1);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
		#pragma warning restore 0169

		IntPtr id_writeData_arrayBI;
		/// <summary>
		/// Mirrors ReadData with two stack argument slots, the array and p1 unchanged. "([BI)I" is
		/// the signature that takes a byte array and an int and returns an int. The array is copied
		/// back into p0 after the call here as well, even though this is a write.
		/// </summary>
		public unsafe int WriteData (byte[] p0, int p1)
		{
			if (id_writeData_arrayBI == IntPtr.Zero)
				id_writeData_arrayBI = JNIEnv.GetMethodID (class_ref, "writeData", "([BI)I");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			int __ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_writeData_arrayBI, __args);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

	}
}
