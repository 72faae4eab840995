/*
 * Forwards a group of NurApi calls over JNI to the Java class: setting sensors and the inventory,
 * read and write RSSI filters, the title, starting EPC enumeration, inventory and tag-tracking
 * streams, and stopping continuous commands. Each public method resolves its JNI method ID once
 * and caches it in a static field. Where there are arguments, it packs them into a stack-allocated
 * JValue block. It then calls Java virtually when the object is exactly NurApi, or nonvirtually on
 * ThresholdClass when it is a managed subclass. Each Get...Handler lazily creates and caches a
 * delegate to its n_ callback, which the Register attribute names so Java calls can reach managed
 * overrides. Strings and arrays become Java local references before a call and are released
 * afterward, with arrays copied back first.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi
{
	public partial class NurApi : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setSensors' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurSensors']]"
		[global::Android.Runtime.Register ("setSensors", "(Lcom/soltalin/nurapi/NurSensors;)Lcom/soltalin/nurapi/NurSensors;", "GetSetSensors_Lcom_soltalin_nurapi_NurSensors_Handler")]
		public unsafe virtual global::Com.Soltalin.Nurapi.NurSensors SetSensors (global::Com.Soltalin.Nurapi.NurSensors sensors)
		{
			// Passes the sensors wrapper to the Java setSensors and wraps the Java return value as
			// a NurSensors. The signature string must match the Java method exactly, or the method
			// ID lookup fails.
			const string __id = "setSensors.(Lcom/soltalin/nurapi/NurSensors;)Lcom/soltalin/nurapi/NurSensors;";

			// The method ID is resolved against class_ref only on the first call and kept in a
			// static field. Later calls skip the lookup because the field is no longer
			// IntPtr.Zero.
			if (id_setSensors_Lcom_soltalin_nurapi_NurSensors_ == IntPtr.Zero)
				id_setSensors_Lcom_soltalin_nurapi_NurSensors_ = JNIEnv.GetMethodID (class_ref, "setSensors", "(Lcom/soltalin/nurapi/NurSensors;)Lcom/soltalin/nurapi/NurSensors;");

			try {
				// stackalloc puts the one-element argument block on the stack for just this call,
				// which is why the method is marked unsafe. The JValue carries the Java handle of
				// the sensors wrapper.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (sensors);

				global::Com.Soltalin.Nurapi.NurSensors __ret;
					// When this object is exactly NurApi, a plain virtual call lets Java dispatch
					// normally. For a managed subclass the call goes nonvirtually to
					// ThresholdClass, so that base.SetSensors inside an override reaches the Java
					// implementation instead of re-entering the override through its Java peer and
					// recursing. In that branch the method ID is looked up on every call rather
					// than cached.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurSensors> (JNIEnv.CallObjectMethod  (Handle, id_setSensors_Lcom_soltalin_nurapi_NurSensors_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurSensors> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSensors", "(Lcom/soltalin/nurapi/NurSensors;)Lcom/soltalin/nurapi/NurSensors;"), __args), JniHandleOwnership.TransferLocalRef);
				// TransferLocalRef hands the local reference returned by Java to GetObject, which
				// takes ownership of it. That is why nothing in this method deletes it.
				return __ret;
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the delegate named by the Register attribute on
		/// SetSetupInventoryRssiFilter. The static field keeps one wrapper alive and reuses it for
		/// every call Java makes into an override.
		/// </summary>
		static Delegate GetSetSetupInventoryRssiFilter_IIHandler ()
		{
			if (cb_setSetupInventoryRssiFilter_II == null)
				cb_setSetupInventoryRssiFilter_II = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int, int> (n_SetSetupInventoryRssiFilter_II));
			return cb_setSetupInventoryRssiFilter_II;
		}

		/// <summary>
		/// Java enters managed code here. native__this is mapped to its managed NurApi peer with
		/// DoNotTransfer because that reference belongs to the JNI caller. The two ints pass
		/// through unchanged to the virtual method, so a managed override runs.
		/// </summary>
		static void n_SetSetupInventoryRssiFilter_II (IntPtr jnienv, IntPtr native__this, int min, int max)
		{
			// Looks up the managed peer rather than creating one, so the override sees the same
			// managed instance that owns the Java object.
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSetupInventoryRssiFilter (min, max);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setSetupInventoryRssiFilter' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setSetupInventoryRssiFilter", "(II)V", "GetSetSetupInventoryRssiFilter_IIHandler")]
		public unsafe virtual void SetSetupInventoryRssiFilter (int min, int max)
		{
			// min and max go to Java as two int JValues in that order, matching the (II)V
			// signature. This method does not check that min is at most max, so the values reach
			// Java exactly as given.
			const string __id = "setSetupInventoryRssiFilter.(II)V";

			// Cached per signature; the two-int lookup key is separate from every other overload's
			// field.
			if (id_setSetupInventoryRssiFilter_II == IntPtr.Zero)
				id_setSetupInventoryRssiFilter_II = JNIEnv.GetMethodID (class_ref, "setSetupInventoryRssiFilter", "(II)V");

			try {
				// Two slots because the signature takes two ints; the block is valid only until
				// this method returns.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (min);
				__args [1] = new JValue (max);

					// Same dispatch rule as SetSensors, but for a void result, so nothing needs to
					// be wrapped or released afterward.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setSetupInventoryRssiFilter_II, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSetupInventoryRssiFilter", "(II)V"), __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for SetSetupReadRssiFilter, created on first request and then returned from
		/// cb_setSetupReadRssiFilter_II on every later request.
		/// </summary>
		static Delegate GetSetSetupReadRssiFilter_IIHandler ()
		{
			if (cb_setSetupReadRssiFilter_II == null)
				cb_setSetupReadRssiFilter_II = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int, int> (n_SetSetupReadRssiFilter_II));
			return cb_setSetupReadRssiFilter_II;
		}

		/// <summary>
		/// Java-to-managed bridge for the read RSSI filter. It resolves the peer without taking
		/// ownership of native__this, then calls the virtual method so any override receives min
		/// and max.
		/// </summary>
		static void n_SetSetupReadRssiFilter_II (IntPtr jnienv, IntPtr native__this, int min, int max)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSetupReadRssiFilter (min, max);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setSetupReadRssiFilter' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setSetupReadRssiFilter", "(II)V", "GetSetSetupReadRssiFilter_IIHandler")]
		public unsafe virtual void SetSetupReadRssiFilter (int min, int max)
		{
			// Follows the same shape as the inventory RSSI filter method, but targets the Java
			// setSetupReadRssiFilter.
			const string __id = "setSetupReadRssiFilter.(II)V";

			if (id_setSetupReadRssiFilter_II == IntPtr.Zero)
				id_setSetupReadRssiFilter_II = JNIEnv.GetMethodID (class_ref, "setSetupReadRssiFilter", "(II)V");

			try {
				// The order of the slots defines the Java parameter order: slot 0 is min and slot
				// 1 is max.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (min);
				__args [1] = new JValue (max);

					// A virtual call when the object is exactly NurApi, and a nonvirtual call on
					// ThresholdClass for managed subclasses to avoid recursing into an override.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setSetupReadRssiFilter_II, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSetupReadRssiFilter", "(II)V"), __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for SetSetupWriteRssiFilter. The Action delegate type has no return value,
		/// matching the void Java method.
		/// </summary>
		static Delegate GetSetSetupWriteRssiFilter_IIHandler ()
		{
			if (cb_setSetupWriteRssiFilter_II == null)
				cb_setSetupWriteRssiFilter_II = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int, int> (n_SetSetupWriteRssiFilter_II));
			return cb_setSetupWriteRssiFilter_II;
		}

		/// <summary>
		/// Bridge for the write RSSI filter. It maps the Java object to its managed peer and
		/// forwards both ints to the overridable method.
		/// </summary>
		static void n_SetSetupWriteRssiFilter_II (IntPtr jnienv, IntPtr native__this, int min, int max)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSetupWriteRssiFilter (min, max);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setSetupWriteRssiFilter' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setSetupWriteRssiFilter", "(II)V", "GetSetSetupWriteRssiFilter_IIHandler")]
		public unsafe virtual void SetSetupWriteRssiFilter (int min, int max)
		{
			// Third RSSI filter setter, identical in flow to the read and inventory variants apart
			// from the Java method name.
			const string __id = "setSetupWriteRssiFilter.(II)V";

			if (id_setSetupWriteRssiFilter_II == IntPtr.Zero)
				id_setSetupWriteRssiFilter_II = JNIEnv.GetMethodID (class_ref, "setSetupWriteRssiFilter", "(II)V");

			try {
				// Packs min then max; the JValue int constructors copy the values, so later
				// changes to the locals would not matter.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (min);
				__args [1] = new JValue (max);

					// The nonvirtual branch fetches the ID from ThresholdClass rather than
					// class_ref, so it resolves the Java base class's own method.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setSetupWriteRssiFilter_II, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSetupWriteRssiFilter", "(II)V"), __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for setTitle. It uses a Func returning IntPtr because the Java method returns a
		/// String and the callback must hand a JNI reference back.
		/// </summary>
		static Delegate GetSetTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setTitle_Ljava_lang_String_ == null)
				cb_setTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_SetTitle_Ljava_lang_String_));
			return cb_setTitle_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts native_title to a managed string without taking ownership of it. It then calls
		/// the possibly overridden SetTitle and turns the managed result into a new Java string for
		/// the caller.
		/// </summary>
		static IntPtr n_SetTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_title)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string title = JNIEnv.GetString (native_title, JniHandleOwnership.DoNotTransfer);
			// NewString creates a fresh local reference, which the JNI caller receives as the
			// return value.
			IntPtr __ret = JNIEnv.NewString (__this.SetTitle (title));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='setTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setTitle", "(Ljava/lang/String;)Ljava/lang/String;", "GetSetTitle_Ljava_lang_String_Handler")]
		public unsafe virtual string SetTitle (string title)
		{
			// Passes a managed string to Java setTitle and converts the Java string it returns
			// back to a managed string.
			const string __id = "setTitle.(Ljava/lang/String;)Ljava/lang/String;";

			if (id_setTitle_Ljava_lang_String_ == IntPtr.Zero)
				id_setTitle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTitle", "(Ljava/lang/String;)Ljava/lang/String;");
			// The Java copy of the title is created before the try. The finally block can then
			// release it once the call returns or throws.
			IntPtr native_title = JNIEnv.NewString (title);
			try {
				JValue* __args = stackalloc JValue [1];
				// The JValue holds the raw local reference, not the managed string.
				__args [0] = new JValue (native_title);

				string __ret;
					// GetString with TransferLocalRef converts the returned Java string and also
					// releases that returned reference. Only native_title needs explicit cleanup.
					if (GetType () == ThresholdType)
						__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_setTitle_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTitle", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Without this, every call would leave a JNI local reference in place until the
				// surrounding native frame ends.
				JNIEnv.DeleteLocalRef (native_title);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for StartEpcEnumStream, returning IntPtr because the Java method returns an
		/// object.
		/// </summary>
		static Delegate GetStartEpcEnumStream_Lcom_soltalin_nurapi_NurEpcEnumParam_Handler ()
		{
			if (cb_startEpcEnumStream_Lcom_soltalin_nurapi_NurEpcEnumParam_ == null)
				cb_startEpcEnumStream_Lcom_soltalin_nurapi_NurEpcEnumParam_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_StartEpcEnumStream_Lcom_soltalin_nurapi_NurEpcEnumParam_));
			return cb_startEpcEnumStream_Lcom_soltalin_nurapi_NurEpcEnumParam_;
		}

		/// <summary>
		/// Maps both the Java this and the params object to managed wrappers with DoNotTransfer. It
		/// then calls the managed method and returns a new local handle to the result's Java
		/// object.
		/// </summary>
		static IntPtr n_StartEpcEnumStream_Lcom_soltalin_nurapi_NurEpcEnumParam_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Soltalin.Nurapi.NurEpcEnumParam @params = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurEpcEnumParam> (native__params, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives the JNI caller its own local reference, so the managed
			// wrapper keeps its handle.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.StartEpcEnumStream (@params));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the params wrapper to Java startEpcEnumStream and wraps the returned Java object
		/// as a NurRespEpcEnum.
		/// </summary>
		[global::Android.Runtime.Register ("startEpcEnumStream", "(Lcom/soltalin/nurapi/NurEpcEnumParam;)Lcom/soltalin/nurapi/NurRespEpcEnum;", "GetStartEpcEnumStream_Lcom_soltalin_nurapi_NurEpcEnumParam_Handler")]
		public unsafe virtual global::Com.Soltalin.Nurapi.NurRespEpcEnum StartEpcEnumStream (global::Com.Soltalin.Nurapi.NurEpcEnumParam @params)
		{
			const string __id = "startEpcEnumStream.(Lcom/soltalin/nurapi/NurEpcEnumParam;)Lcom/soltalin/nurapi/NurRespEpcEnum;";

			// The ID is cached under the full signature, which includes both the parameter and the
			// return type.
			if (id_startEpcEnumStream_Lcom_soltalin_nurapi_NurEpcEnumParam_ == IntPtr.Zero)
				id_startEpcEnumStream_Lcom_soltalin_nurapi_NurEpcEnumParam_ = JNIEnv.GetMethodID (class_ref, "startEpcEnumStream", "(Lcom/soltalin/nurapi/NurEpcEnumParam;)Lcom/soltalin/nurapi/NurRespEpcEnum;");

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (@params);

				global::Com.Soltalin.Nurapi.NurRespEpcEnum __ret;
					// Uses the same dispatch split as the other methods. The returned local
					// reference is passed with TransferLocalRef so GetObject owns it.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespEpcEnum> (JNIEnv.CallObjectMethod  (Handle, id_startEpcEnumStream_Lcom_soltalin_nurapi_NurEpcEnumParam_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespEpcEnum> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startEpcEnumStream", "(Lcom/soltalin/nurapi/NurEpcEnumParam;)Lcom/soltalin/nurapi/NurRespEpcEnum;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the parameterless StartInventoryExtendedStream overload. It has a separate
		/// cache field from the two-argument overloads because each overload has its own delegate
		/// type and callback.
		/// </summary>
		static Delegate GetStartInventoryExtendedStreamHandler ()
		{
			if (cb_startInventoryExtendedStream == null)
				cb_startInventoryExtendedStream = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_StartInventoryExtendedStream));
			return cb_startInventoryExtendedStream;
		}

		/// <summary>
		/// Bridge for the no-argument overload; it only needs to resolve the managed peer before
		/// calling it.
		/// </summary>
		static void n_StartInventoryExtendedStream (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartInventoryExtendedStream ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='startInventoryExtendedStream' and count(parameter)=0]"
		[global::Android.Runtime.Register ("startInventoryExtendedStream", "()V", "GetStartInventoryExtendedStreamHandler")]
		public virtual void StartInventoryExtendedStream ()
		{
			// With no arguments, this overload uses the JNI call forms that take no JValue block,
			// so it needs neither stackalloc nor an unsafe context.
			const string __id = "startInventoryExtendedStream.()V";

			if (id_startInventoryExtendedStream == IntPtr.Zero)
				id_startInventoryExtendedStream = JNIEnv.GetMethodID (class_ref, "startInventoryExtendedStream", "()V");
			// Virtual call for an exact NurApi and nonvirtual call on ThresholdClass otherwise.
			// This keeps a base call from an override from recursing.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startInventoryExtendedStream);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startInventoryExtendedStream", "()V"));
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the overload that takes one NurInventoryExtended and a single filter. It is
		/// cached separately from the array overload even though both share the Java name.
		/// </summary>
		static Delegate GetStartInventoryExtendedStream_Lcom_soltalin_nurapi_NurInventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtendedFilter_Handler ()
		{
			if (cb_startInventoryExtendedStream_Lcom_soltalin_nurapi_NurInventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtendedFilter_ == null)
				cb_startInventoryExtendedStream_Lcom_soltalin_nurapi_NurInventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtendedFilter_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_StartInventoryExtendedStream_Lcom_soltalin_nurapi_NurInventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtendedFilter_));
			return cb_startInventoryExtendedStream_Lcom_soltalin_nurapi_NurInventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtendedFilter_;
		}

		/// <summary>
		/// Maps invEx and filter to managed wrappers without taking ownership of either Java
		/// reference, then calls the overridable two-argument method.
		/// </summary>
		static void n_StartInventoryExtendedStream_Lcom_soltalin_nurapi_NurInventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtendedFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_invEx, IntPtr native_filter)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Soltalin.Nurapi.NurInventoryExtended invEx = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurInventoryExtended> (native_invEx, JniHandleOwnership.DoNotTransfer);
			global::Com.Soltalin.Nurapi.NurInventoryExtendedFilter filter = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurInventoryExtendedFilter> (native_filter, JniHandleOwnership.DoNotTransfer);
			__this.StartInventoryExtendedStream (invEx, filter);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='startInventoryExtendedStream' and count(parameter)=2 and parameter[1][@type='com.soltalin.nurapi.NurInventoryExtended'] and parameter[2][@type='com.soltalin.nurapi.NurInventoryExtendedFilter']]"
		[global::Android.Runtime.Register ("startInventoryExtendedStream", "(Lcom/soltalin/nurapi/NurInventoryExtended;Lcom/soltalin/nurapi/NurInventoryExtendedFilter;)V", "GetStartInventoryExtendedStream_Lcom_soltalin_nurapi_NurInventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtendedFilter_Handler")]
		public unsafe virtual void StartInventoryExtendedStream (global::Com.Soltalin.Nurapi.NurInventoryExtended invEx, global::Com.Soltalin.Nurapi.NurInventoryExtendedFilter filter)
		{
			// Passes the settings object and one filter to Java. Overloads differ only in their
			// JNI signature, so the single-filter and array forms resolve to different method IDs.
			const string __id = "startInventoryExtendedStream.(Lcom/soltalin/nurapi/NurInventoryExtended;Lcom/soltalin/nurapi/NurInventoryExtendedFilter;)V";

			if (id_startInventoryExtendedStream_Lcom_soltalin_nurapi_NurInventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtendedFilter_ == IntPtr.Zero)
				id_startInventoryExtendedStream_Lcom_soltalin_nurapi_NurInventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtendedFilter_ = JNIEnv.GetMethodID (class_ref, "startInventoryExtendedStream", "(Lcom/soltalin/nurapi/NurInventoryExtended;Lcom/soltalin/nurapi/NurInventoryExtendedFilter;)V");

			try {
				// Slot 0 is the settings object and slot 1 is the filter, matching the Java
				// parameter order.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (invEx);
				__args [1] = new JValue (filter);

					// Dispatch follows the same exact-type test, here with the single-filter
					// method ID.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_startInventoryExtendedStream_Lcom_soltalin_nurapi_NurInventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtendedFilter_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startInventoryExtendedStream", "(Lcom/soltalin/nurapi/NurInventoryExtended;Lcom/soltalin/nurapi/NurInventoryExtendedFilter;)V"), __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the overload that takes an array of filters.
		/// </summary>
		static Delegate GetStartInventoryExtendedStream_Lcom_soltalin_nurapi_NurInventoryExtended_arrayLcom_soltalin_nurapi_NurInventoryExtendedFilter_Handler ()
		{
			if (cb_startInventoryExtendedStream_Lcom_soltalin_nurapi_NurInventoryExtended_arrayLcom_soltalin_nurapi_NurInventoryExtendedFilter_ == null)
				cb_startInventoryExtendedStream_Lcom_soltalin_nurapi_NurInventoryExtended_arrayLcom_soltalin_nurapi_NurInventoryExtendedFilter_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_StartInventoryExtendedStream_Lcom_soltalin_nurapi_NurInventoryExtended_arrayLcom_soltalin_nurapi_NurInventoryExtendedFilter_));
			return cb_startInventoryExtendedStream_Lcom_soltalin_nurapi_NurInventoryExtended_arrayLcom_soltalin_nurapi_NurInventoryExtendedFilter_;
		}

		/// <summary>
		/// GetArray builds a managed array from the Java array without taking ownership of it.
		/// After the managed call, the elements are written back so changes made by an override
		/// reach the Java caller.
		/// </summary>
		static void n_StartInventoryExtendedStream_Lcom_soltalin_nurapi_NurInventoryExtended_arrayLcom_soltalin_nurapi_NurInventoryExtendedFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_invEx, IntPtr native_filters)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Soltalin.Nurapi.NurInventoryExtended invEx = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurInventoryExtended> (native_invEx, JniHandleOwnership.DoNotTransfer);
			global::Com.Soltalin.Nurapi.NurInventoryExtendedFilter[] filters = (global::Com.Soltalin.Nurapi.NurInventoryExtendedFilter[]) JNIEnv.GetArray (native_filters, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Soltalin.Nurapi.NurInventoryExtendedFilter));
			__this.StartInventoryExtendedStream (invEx, filters);
			// When Java passed a null array there is nothing to copy back, so the write-back is
			// skipped.
			if (filters != null)
				JNIEnv.CopyArray (filters, native_filters);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='startInventoryExtendedStream' and count(parameter)=2 and parameter[1][@type='com.soltalin.nurapi.NurInventoryExtended'] and parameter[2][@type='com.soltalin.nurapi.NurInventoryExtendedFilter[]']]"
		[global::Android.Runtime.Register ("startInventoryExtendedStream", "(Lcom/soltalin/nurapi/NurInventoryExtended;[Lcom/soltalin/nurapi/NurInventoryExtendedFilter;)V", "GetStartInventoryExtendedStream_Lcom_soltalin_nurapi_NurInventoryExtended_arrayLcom_soltalin_nurapi_NurInventoryExtendedFilter_Handler")]
		public unsafe virtual void StartInventoryExtendedStream (global::Com.Soltalin.Nurapi.NurInventoryExtended invEx, global::Com.Soltalin.Nurapi.NurInventoryExtendedFilter[] filters)
		{
			// Passes the settings object and a filter array to Java. The managed array is mirrored
			// into a Java array for the call and synchronized back afterward.
			const string __id = "startInventoryExtendedStream.(Lcom/soltalin/nurapi/NurInventoryExtended;[Lcom/soltalin/nurapi/NurInventoryExtendedFilter;)V";

			if (id_startInventoryExtendedStream_Lcom_soltalin_nurapi_NurInventoryExtended_arrayLcom_soltalin_nurapi_NurInventoryExtendedFilter_ == IntPtr.Zero)
				id_startInventoryExtendedStream_Lcom_soltalin_nurapi_NurInventoryExtended_arrayLcom_soltalin_nurapi_NurInventoryExtendedFilter_ = JNIEnv.GetMethodID (class_ref, "startInventoryExtendedStream", "(Lcom/soltalin/nurapi/NurInventoryExtended;[Lcom/soltalin/nurapi/NurInventoryExtendedFilter;)V");
			// NewArray creates a Java array holding the filters' handles before the try, so the
			// finally block can copy back and release it.
			IntPtr native_filters = JNIEnv.NewArray (filters);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (invEx);
				// The Java array's local reference fills the second slot, not the managed array
				// itself.
				__args [1] = new JValue (native_filters);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_startInventoryExtendedStream_Lcom_soltalin_nurapi_NurInventoryExtended_arrayLcom_soltalin_nurapi_NurInventoryExtendedFilter_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startInventoryExtendedStream", "(Lcom/soltalin/nurapi/NurInventoryExtended;[Lcom/soltalin/nurapi/NurInventoryExtendedFilter;)V"), __args);
			} finally {
				// When filters is null, there is no managed array to update and no Java array is
				// released here.
				if (filters != null) {
					// Copies the Java array's elements back into the caller's array, so
					// replacements made by Java become visible to the managed caller. The local
					// reference is then deleted.
					JNIEnv.CopyArray (native_filters, filters);
					JNIEnv.DeleteLocalRef (native_filters);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for StartInventoryStream, created once and cached in cb_startInventoryStream.
		/// </summary>
		static Delegate GetStartInventoryStreamHandler ()
		{
			if (cb_startInventoryStream == null)
				cb_startInventoryStream = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_StartInventoryStream));
			return cb_startInventoryStream;
		}

		/// <summary>
		/// Bridge from Java startInventoryStream to the managed virtual method, resolving the peer
		/// without owning native__this.
		/// </summary>
		static void n_StartInventoryStream (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartInventoryStream ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='startInventoryStream' and count(parameter)=0]"
		[global::Android.Runtime.Register ("startInventoryStream", "()V", "GetStartInventoryStreamHandler")]
		public virtual void StartInventoryStream ()
		{
			// Parameterless start of the inventory stream; it only needs the cached ID and the
			// dispatch test.
			const string __id = "startInventoryStream.()V";

			if (id_startInventoryStream == IntPtr.Zero)
				id_startInventoryStream = JNIEnv.GetMethodID (class_ref, "startInventoryStream", "()V");
			// Same dispatch test as the other methods: virtual for an exact NurApi, nonvirtual for
			// a managed subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startInventoryStream);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startInventoryStream", "()V"));
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the parameterless StartTagTracking overload, separate from the configuration
		/// overload below.
		/// </summary>
		static Delegate GetStartTagTrackingHandler ()
		{
			if (cb_startTagTracking == null)
				cb_startTagTracking = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_StartTagTracking));
			return cb_startTagTracking;
		}

		/// <summary>
		/// Forwards a Java call of startTagTracking to the managed method so an override can handle
		/// it.
		/// </summary>
		static void n_StartTagTracking (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartTagTracking ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='startTagTracking' and count(parameter)=0]"
		[global::Android.Runtime.Register ("startTagTracking", "()V", "GetStartTagTrackingHandler")]
		public virtual void StartTagTracking ()
		{
			// Starts tag tracking with no configuration argument, using the ()V signature.
			const string __id = "startTagTracking.()V";

			if (id_startTagTracking == IntPtr.Zero)
				id_startTagTracking = JNIEnv.GetMethodID (class_ref, "startTagTracking", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startTagTracking);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startTagTracking", "()V"));
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the StartTagTracking overload that takes a NurTagTrackingConfig.
		/// </summary>
		static Delegate GetStartTagTracking_Lcom_soltalin_nurapi_NurTagTrackingConfig_Handler ()
		{
			if (cb_startTagTracking_Lcom_soltalin_nurapi_NurTagTrackingConfig_ == null)
				cb_startTagTracking_Lcom_soltalin_nurapi_NurTagTrackingConfig_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_StartTagTracking_Lcom_soltalin_nurapi_NurTagTrackingConfig_));
			return cb_startTagTracking_Lcom_soltalin_nurapi_NurTagTrackingConfig_;
		}

		/// <summary>
		/// Wraps native_cfg as a managed NurTagTrackingConfig without taking ownership, then passes
		/// it to the overridable method.
		/// </summary>
		static void n_StartTagTracking_Lcom_soltalin_nurapi_NurTagTrackingConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cfg)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Soltalin.Nurapi.NurTagTrackingConfig cfg = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTagTrackingConfig> (native_cfg, JniHandleOwnership.DoNotTransfer);
			__this.StartTagTracking (cfg);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='startTagTracking' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurTagTrackingConfig']]"
		[global::Android.Runtime.Register ("startTagTracking", "(Lcom/soltalin/nurapi/NurTagTrackingConfig;)V", "GetStartTagTracking_Lcom_soltalin_nurapi_NurTagTrackingConfig_Handler")]
		public unsafe virtual void StartTagTracking (global::Com.Soltalin.Nurapi.NurTagTrackingConfig cfg)
		{
			// Sends the tracking configuration to Java as a single object argument.
			const string __id = "startTagTracking.(Lcom/soltalin/nurapi/NurTagTrackingConfig;)V";

			if (id_startTagTracking_Lcom_soltalin_nurapi_NurTagTrackingConfig_ == IntPtr.Zero)
				id_startTagTracking_Lcom_soltalin_nurapi_NurTagTrackingConfig_ = JNIEnv.GetMethodID (class_ref, "startTagTracking", "(Lcom/soltalin/nurapi/NurTagTrackingConfig;)V");

			try {
				JValue* __args = stackalloc JValue [1];
				// The JValue carries the cfg wrapper's Java handle for the one parameter.
				__args [0] = new JValue (cfg);

					// Same split as the other methods, using the configuration overload's cached
					// ID in the virtual branch.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_startTagTracking_Lcom_soltalin_nurapi_NurTagTrackingConfig_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startTagTracking", "(Lcom/soltalin/nurapi/NurTagTrackingConfig;)V"), __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for StopAllContinuousCommands, cached after the first request.
		/// </summary>
		static Delegate GetStopAllContinuousCommandsHandler ()
		{
			if (cb_stopAllContinuousCommands == null)
				cb_stopAllContinuousCommands = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_StopAllContinuousCommands));
			return cb_stopAllContinuousCommands;
		}

		/// <summary>
		/// Bridge that lets Java reach a managed override of StopAllContinuousCommands.
		/// </summary>
		static void n_StopAllContinuousCommands (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopAllContinuousCommands ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='stopAllContinuousCommands' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stopAllContinuousCommands", "()V", "GetStopAllContinuousCommandsHandler")]
		public virtual void StopAllContinuousCommands ()
		{
			// Parameterless call to Java stopAllContinuousCommands through the cached method ID.
			const string __id = "stopAllContinuousCommands.()V";

			if (id_stopAllContinuousCommands == IntPtr.Zero)
				id_stopAllContinuousCommands = JNIEnv.GetMethodID (class_ref, "stopAllContinuousCommands", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_stopAllContinuousCommands);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopAllContinuousCommands", "()V"));
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for StopEpcEnumStream, cached in cb_stopEpcEnumStream.
		/// </summary>
		static Delegate GetStopEpcEnumStreamHandler ()
		{
			if (cb_stopEpcEnumStream == null)
				cb_stopEpcEnumStream = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_StopEpcEnumStream));
			return cb_stopEpcEnumStream;
		}

		/// <summary>
		/// Resolves the managed peer and calls StopEpcEnumStream, the counterpart of
		/// StartEpcEnumStream above.
		/// </summary>
		static void n_StopEpcEnumStream (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopEpcEnumStream ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApi']/method[@name='stopEpcEnumStream' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stopEpcEnumStream", "()V", "GetStopEpcEnumStreamHandler")]
		public virtual void StopEpcEnumStream ()
		{
			// Parameterless call to Java stopEpcEnumStream; there is nothing to allocate or
			// release.
			const string __id = "stopEpcEnumStream.()V";

			if (id_stopEpcEnumStream == IntPtr.Zero)
				id_stopEpcEnumStream = JNIEnv.GetMethodID (class_ref, "stopEpcEnumStream", "()V");
			// Same exact-type test, so a base call from a managed override goes directly to the
			// Java implementation.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_stopEpcEnumStream);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopEpcEnumStream", "()V"));
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for StopInventoryExtendedStream, created lazily and reused for later
		/// registrations.
		/// </summary>
		static Delegate GetStopInventoryExtendedStreamHandler ()
		{
			if (cb_stopInventoryExtendedStream == null)
				cb_stopInventoryExtendedStream = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_StopInventoryExtendedStream));
			return cb_stopInventoryExtendedStream;
		}

		/// <summary>
		/// Bridge from Java stopInventoryExtendedStream to the managed method, resolving the peer
		/// without taking ownership of native__this.
		/// </summary>
		static void n_StopInventoryExtendedStream (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurApi __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopInventoryExtendedStream ();
		}
#pragma warning restore 0169
	}
}
