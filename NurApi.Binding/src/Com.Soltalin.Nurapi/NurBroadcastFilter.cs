/*
 * Wraps a Java broadcast-filter object so C# code can read and write its four fields and call its
 * nine filter-building methods through JNI. Each property and method looks up its Java field or
 * method ID on first use and stores it in a static field, so every instance shares one lookup. The
 * Java class handle is also cached once in a static field and serves as the base for all those
 * lookups. Each filter method is paired with a static handler and an n_ callback, so a Java call
 * on a managed subclass's peer is routed back to the C# override. A Java peer must exist, through
 * either constructor, before any property or method is used, because all of them act on Handle.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastFilter']"
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurBroadcastFilter", DoNotGenerateAcw=true)]
	public class NurBroadcastFilter : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastFilter']/field[@name='filterData']"
		[Register ("filterData")]
		public System.Collections.Generic.IList<byte> FilterData {
			// Reads the Java byte array stored in the field and converts it into a managed list.
			// TransferLocalRef gives the local reference from GetObjectField to the conversion, so
			// no separate DeleteLocalRef is needed here.
			get {
				const string __id = "filterData.[B";
				// "[B" is the JNI signature for byte[]. The ID is resolved against class_ref only
				// the first time; later calls skip the lookup. If two threads race here, both
				// store the same ID.
				if (filterData_jfieldId == System.IntPtr.Zero)
					filterData_jfieldId = JNIEnv.GetFieldID (class_ref, "filterData", "[B");
			try {
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, filterData_jfieldId), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			// Copies the managed list into a new Java byte array and stores that array in the
			// field. Changing the list afterwards does not affect the Java field unless the setter
			// is called again.
			set {
				const string __id = "filterData.[B";
				if (filterData_jfieldId == System.IntPtr.Zero)
					filterData_jfieldId = JNIEnv.GetFieldID (class_ref, "filterData", "[B");
				// The returned handle is a local reference that this setter owns until the finally
				// block.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
			try {
				// After SetField the Java field holds its own reference to the array, so the local
				// handle is no longer needed.
				JNIEnv.SetField (Handle, filterData_jfieldId, native_value);
			} finally {
				// Releases only this method's local reference, not the array stored in the field.
				// Without this, each set would leave a local reference behind until control
				// returns to Java.
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

		/// <summary>
		/// Field IDs belong to the class rather than to an object, so one static value serves every
		/// instance. Zero means the ID has not been resolved yet.
		/// </summary>
		static IntPtr filterData_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastFilter']/field[@name='filterOp']"
		[Register ("filterOp")]
		public int FilterOp {
			// "I" is the JNI signature for int, so the value is read as a Java int with no
			// conversion.
			get {
				const string __id = "filterOp.I";
				if (filterOp_jfieldId == System.IntPtr.Zero)
					filterOp_jfieldId = JNIEnv.GetFieldID (class_ref, "filterOp", "I");
			try {
				return JNIEnv.GetIntField (Handle, filterOp_jfieldId);
			} finally {
			}
			}
			// Writes the int directly into the Java field; no local reference is created, so there
			// is nothing to release.
			set {
				const string __id = "filterOp.I";
				if (filterOp_jfieldId == System.IntPtr.Zero)
					filterOp_jfieldId = JNIEnv.GetFieldID (class_ref, "filterOp", "I");
			try {
				JNIEnv.SetField (Handle, filterOp_jfieldId, value);
			} finally {
			}
			}
		}

		static IntPtr filterOp_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastFilter']/field[@name='filterSize']"
		[Register ("filterSize")]
		public int FilterSize {
			// Same lazy-ID read pattern as FilterOp, applied to the filterSize int field.
			get {
				const string __id = "filterSize.I";
				if (filterSize_jfieldId == System.IntPtr.Zero)
					filterSize_jfieldId = JNIEnv.GetFieldID (class_ref, "filterSize", "I");
			try {
				return JNIEnv.GetIntField (Handle, filterSize_jfieldId);
			} finally {
			}
			}
			// Stores the value as-is; this class does no range checking, and any checks would come
			// from code reading the field on the Java side.
			set {
				const string __id = "filterSize.I";
				if (filterSize_jfieldId == System.IntPtr.Zero)
					filterSize_jfieldId = JNIEnv.GetFieldID (class_ref, "filterSize", "I");
			try {
				JNIEnv.SetField (Handle, filterSize_jfieldId, value);
			} finally {
			}
			}
		}

		static IntPtr filterSize_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastFilter']/field[@name='filterType']"
		[Register ("filterType")]
		public int FilterType {
			// Reads the filterType int field through its own cached ID, which is resolved on first
			// access.
			get {
				const string __id = "filterType.I";
				if (filterType_jfieldId == System.IntPtr.Zero)
					filterType_jfieldId = JNIEnv.GetFieldID (class_ref, "filterType", "I");
			try {
				return JNIEnv.GetIntField (Handle, filterType_jfieldId);
			} finally {
			}
			}
			// Writes filterType; the value is neither validated nor related to the other fields
			// here.
			set {
				const string __id = "filterType.I";
				if (filterType_jfieldId == System.IntPtr.Zero)
					filterType_jfieldId = JNIEnv.GetFieldID (class_ref, "filterType", "I");
			try {
				JNIEnv.SetField (Handle, filterType_jfieldId, value);
			} finally {
			}
			}
		}

		/// <summary>
		/// Cached field ID for filterType; zero until the first get or set.
		/// </summary>
		static IntPtr filterType_jfieldId;

		/// <summary>
		/// FindClass stores the class reference it finds in java_class_handle through the ref
		/// argument. The first call does the lookup, and later calls return the stored handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/soltalin/nurapi/NurBroadcastFilter", ref java_class_handle);
			}
		}

		/// <summary>
		/// The create methods compare against this class to choose between a virtual JNI call and a
		/// non-virtual one.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type that counts as "not subclassed". A managed subclass has a different
		/// GetType(), which switches the create methods onto the non-virtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NurBroadcastFilter); }
		}

		/// <summary>
		/// Holds the class reference filled in by class_ref; zero until the first lookup.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Wraps an existing Java object. The transfer argument tells the base class whether to
		/// take over the given reference or leave it with the caller.
		/// </summary>
		protected NurBroadcastFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID for the no-argument Java constructor, resolved on first construction of an
		/// exact NurBroadcastFilter.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastFilter']/constructor[@name='NurBroadcastFilter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public NurBroadcastFilter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so a non-zero Handle here means a Java
			// peer was already attached. Creating another one would orphan it, so the constructor
			// stops.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java instance is created from the Java type
				// registered for that subclass, so its Java methods dispatch back to the C#
				// overrides.
				if (GetType () != typeof (NurBroadcastFilter)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Runs the "()V" Java constructor on the instance just allocated; the handle
					// must be set first so the finished object is tied to this wrapper.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// For the exact type, the no-argument <init> ID is resolved once and reused for
				// every later construction.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Completes construction by invoking <init> on the allocated object through the
				// cached constructor ID.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the native callback; it is built once and reused on every
		/// registration request.
		/// </summary>
		static Delegate cb_createAddressTypeFilter_ZI;
		#pragma warning disable 0169
		/// <summary>
		/// This is the handler named in the Register attribute below. When the Java native method
		/// is bound, the runtime calls it to obtain the delegate.
		/// </summary>
		static Delegate GetCreateAddressTypeFilter_ZIHandler ()
		{
			if (cb_createAddressTypeFilter_ZI == null)
				cb_createAddressTypeFilter_ZI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int>) n_CreateAddressTypeFilter_ZI);
			return cb_createAddressTypeFilter_ZI;
		}

		/// <summary>
		/// Entry point when Java calls createAddressTypeFilter on the peer of a managed subclass.
		/// It finds the existing C# wrapper for native__this and calls the virtual method, so an
		/// override runs.
		/// </summary>
		static void n_CreateAddressTypeFilter_ZI (IntPtr jnienv, IntPtr native__this, bool usesDHCPAddressing, int filterOperation)
		{
			// DoNotTransfer leaves the reference with the Java caller, so this lookup neither
			// takes over nor deletes it.
			NurBroadcastFilter __this = global::Java.Lang.Object.GetObject<NurBroadcastFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CreateAddressTypeFilter (usesDHCPAddressing, filterOperation);
		}
#pragma warning restore 0169

		static IntPtr id_createAddressTypeFilter_ZI;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastFilter']/method[@name='createAddressTypeFilter' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='int']"
		[Register ("createAddressTypeFilter", "(ZI)V", "GetCreateAddressTypeFilter_ZIHandler")]
		public virtual unsafe void CreateAddressTypeFilter (bool usesDHCPAddressing, int filterOperation)
		{
			// The "(ZI)V" signature means a boolean and an int argument with a void result; it
			// must match the Java method exactly or GetMethodID finds nothing.
			if (id_createAddressTypeFilter_ZI == IntPtr.Zero)
				id_createAddressTypeFilter_ZI = JNIEnv.GetMethodID (class_ref, "createAddressTypeFilter", "(ZI)V");
			// Two JValue slots on the stack, in Java parameter order. Swapping them would pass the
			// int where the boolean is expected.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (usesDHCPAddressing);
			__args [1] = new JValue (filterOperation);
			// For the exact type, a normal virtual call is used. For a subclass, the call is
			// non-virtual on the bound Java class, so when an override calls base, the Java
			// implementation runs instead of dispatching back into the override and recursing.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_createAddressTypeFilter_ZI, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createAddressTypeFilter", "(ZI)V"), __args);
		}

		/// <summary>
		/// Callback delegate for createHostModeFilter, created lazily in the handler below.
		/// </summary>
		static Delegate cb_createHostModeFilter_ZI;
		#pragma warning disable 0169
		static Delegate GetCreateHostModeFilter_ZIHandler ()
		{
			if (cb_createHostModeFilter_ZI == null)
				cb_createHostModeFilter_ZI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int>) n_CreateHostModeFilter_ZI);
			return cb_createHostModeFilter_ZI;
		}

		/// <summary>
		/// Routes a Java call of createHostModeFilter on a subclass's peer back to the C# virtual
		/// method, with isClient and filterOperation passed through unchanged.
		/// </summary>
		static void n_CreateHostModeFilter_ZI (IntPtr jnienv, IntPtr native__this, bool isClient, int filterOperation)
		{
			NurBroadcastFilter __this = global::Java.Lang.Object.GetObject<NurBroadcastFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CreateHostModeFilter (isClient, filterOperation);
		}
#pragma warning restore 0169

		static IntPtr id_createHostModeFilter_ZI;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastFilter']/method[@name='createHostModeFilter' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='int']"
		[Register ("createHostModeFilter", "(ZI)V", "GetCreateHostModeFilter_ZIHandler")]
		public virtual unsafe void CreateHostModeFilter (bool isClient, int filterOperation)
		{
			// Same boolean-and-int signature as CreateAddressTypeFilter, but the ID is cached in
			// its own static field.
			if (id_createHostModeFilter_ZI == IntPtr.Zero)
				id_createHostModeFilter_ZI = JNIEnv.GetMethodID (class_ref, "createHostModeFilter", "(ZI)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (isClient);
			__args [1] = new JValue (filterOperation);
			// Chooses between virtual and non-virtual dispatch as in CreateAddressTypeFilter. On
			// the non-virtual path the method ID is looked up on every call instead of being
			// cached.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_createHostModeFilter_ZI, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createHostModeFilter", "(ZI)V"), __args);
		}

		static Delegate cb_createIPFilter_Ljava_lang_String_I;
		#pragma warning disable 0169
		static Delegate GetCreateIPFilter_Ljava_lang_String_IHandler ()
		{
			if (cb_createIPFilter_Ljava_lang_String_I == null)
				cb_createIPFilter_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_CreateIPFilter_Ljava_lang_String_I);
			return cb_createIPFilter_Ljava_lang_String_I;
		}

		/// <summary>
		/// Java-to-C# entry for createIPFilter; the string argument arrives as a JNI handle and
		/// must be converted before the C# method is called.
		/// </summary>
		static void n_CreateIPFilter_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_ip, int filterOperation)
		{
			NurBroadcastFilter __this = global::Java.Lang.Object.GetObject<NurBroadcastFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java string into a C# string. DoNotTransfer is used because the local
			// reference belongs to the Java caller.
			string ip = JNIEnv.GetString (native_ip, JniHandleOwnership.DoNotTransfer);
			__this.CreateIPFilter (ip, filterOperation);
		}
#pragma warning restore 0169

		static IntPtr id_createIPFilter_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastFilter']/method[@name='createIPFilter' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']"
		[Register ("createIPFilter", "(Ljava/lang/String;I)V", "GetCreateIPFilter_Ljava_lang_String_IHandler")]
		public virtual unsafe void CreateIPFilter (string ip, int filterOperation)
		{
			if (id_createIPFilter_Ljava_lang_String_I == IntPtr.Zero)
				id_createIPFilter_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "createIPFilter", "(Ljava/lang/String;I)V");
			// Creates a Java string local reference from ip. It is owned by this method and must
			// be released whatever the call does.
			IntPtr native_ip = JNIEnv.NewString (ip);
			try {
				JValue* __args = stackalloc JValue [2];
				// The string travels as a reference handle, not as characters, so the handle has
				// to stay valid until the call returns.
				__args [0] = new JValue (native_ip);
				__args [1] = new JValue (filterOperation);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_createIPFilter_Ljava_lang_String_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createIPFilter", "(Ljava/lang/String;I)V"), __args);
			} finally {
				// The finally block deletes the string reference even if the Java call throws.
				// Otherwise repeated calls would leave local references behind.
				JNIEnv.DeleteLocalRef (native_ip);
			}
		}

		/// <summary>
		/// Callback delegate for createMacFilter, shared by all instances.
		/// </summary>
		static Delegate cb_createMacFilter_Ljava_lang_String_I;
		#pragma warning disable 0169
		static Delegate GetCreateMacFilter_Ljava_lang_String_IHandler ()
		{
			if (cb_createMacFilter_Ljava_lang_String_I == null)
				cb_createMacFilter_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_CreateMacFilter_Ljava_lang_String_I);
			return cb_createMacFilter_Ljava_lang_String_I;
		}

		static void n_CreateMacFilter_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_mac, int filterOperation)
		{
			NurBroadcastFilter __this = global::Java.Lang.Object.GetObject<NurBroadcastFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The mac text is copied into a managed string; the Java reference itself is not kept
			// or released here.
			string mac = JNIEnv.GetString (native_mac, JniHandleOwnership.DoNotTransfer);
			__this.CreateMacFilter (mac, filterOperation);
		}
#pragma warning restore 0169

		static IntPtr id_createMacFilter_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastFilter']/method[@name='createMacFilter' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']"
		[Register ("createMacFilter", "(Ljava/lang/String;I)V", "GetCreateMacFilter_Ljava_lang_String_IHandler")]
		public virtual unsafe void CreateMacFilter (string mac, int filterOperation)
		{
			if (id_createMacFilter_Ljava_lang_String_I == IntPtr.Zero)
				id_createMacFilter_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "createMacFilter", "(Ljava/lang/String;I)V");
			// Same ownership rule as in CreateIPFilter: the new local reference lives only until
			// the finally block.
			IntPtr native_mac = JNIEnv.NewString (mac);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_mac);
				__args [1] = new JValue (filterOperation);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_createMacFilter_Ljava_lang_String_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createMacFilter", "(Ljava/lang/String;I)V"), __args);
			} finally {
				// Releases the temporary Java string once the Java method has returned or thrown.
				JNIEnv.DeleteLocalRef (native_mac);
			}
		}

		static Delegate cb_createNameFilter_Ljava_lang_String_I;
		#pragma warning disable 0169
		static Delegate GetCreateNameFilter_Ljava_lang_String_IHandler ()
		{
			if (cb_createNameFilter_Ljava_lang_String_I == null)
				cb_createNameFilter_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_CreateNameFilter_Ljava_lang_String_I);
			return cb_createNameFilter_Ljava_lang_String_I;
		}

		/// <summary>
		/// Java-to-C# entry for createNameFilter; it converts the name handle and then dispatches
		/// to the virtual method.
		/// </summary>
		static void n_CreateNameFilter_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_name, int filterOperation)
		{
			NurBroadcastFilter __this = global::Java.Lang.Object.GetObject<NurBroadcastFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			__this.CreateNameFilter (name, filterOperation);
		}
#pragma warning restore 0169

		static IntPtr id_createNameFilter_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastFilter']/method[@name='createNameFilter' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']"
		[Register ("createNameFilter", "(Ljava/lang/String;I)V", "GetCreateNameFilter_Ljava_lang_String_IHandler")]
		public virtual unsafe void CreateNameFilter (string name, int filterOperation)
		{
			if (id_createNameFilter_Ljava_lang_String_I == IntPtr.Zero)
				id_createNameFilter_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "createNameFilter", "(Ljava/lang/String;I)V");
			// The name is turned into a Java string local reference for the duration of this call.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_name);
				__args [1] = new JValue (filterOperation);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_createNameFilter_Ljava_lang_String_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createNameFilter", "(Ljava/lang/String;I)V"), __args);
			} finally {
				// Frees the temporary name reference in every case, including when the call
				// throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static Delegate cb_createNurVersionFilter_Ljava_lang_String_I;
		#pragma warning disable 0169
		static Delegate GetCreateNurVersionFilter_Ljava_lang_String_IHandler ()
		{
			if (cb_createNurVersionFilter_Ljava_lang_String_I == null)
				cb_createNurVersionFilter_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_CreateNurVersionFilter_Ljava_lang_String_I);
			return cb_createNurVersionFilter_Ljava_lang_String_I;
		}

		/// <summary>
		/// Java-to-C# entry for createNurVersionFilter; nurVersion is passed on only as text, with
		/// no parsing.
		/// </summary>
		static void n_CreateNurVersionFilter_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_nurVersion, int filterOperation)
		{
			NurBroadcastFilter __this = global::Java.Lang.Object.GetObject<NurBroadcastFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string nurVersion = JNIEnv.GetString (native_nurVersion, JniHandleOwnership.DoNotTransfer);
			__this.CreateNurVersionFilter (nurVersion, filterOperation);
		}
#pragma warning restore 0169

		static IntPtr id_createNurVersionFilter_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastFilter']/method[@name='createNurVersionFilter' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']"
		[Register ("createNurVersionFilter", "(Ljava/lang/String;I)V", "GetCreateNurVersionFilter_Ljava_lang_String_IHandler")]
		public virtual unsafe void CreateNurVersionFilter (string nurVersion, int filterOperation)
		{
			if (id_createNurVersionFilter_Ljava_lang_String_I == IntPtr.Zero)
				id_createNurVersionFilter_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "createNurVersionFilter", "(Ljava/lang/String;I)V");
			// The version string is sent to Java as text; this method does not check its format.
			IntPtr native_nurVersion = JNIEnv.NewString (nurVersion);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_nurVersion);
				__args [1] = new JValue (filterOperation);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_createNurVersionFilter_Ljava_lang_String_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createNurVersionFilter", "(Ljava/lang/String;I)V"), __args);
			} finally {
				// Deletes the local string reference created above, on both the success and the
				// failure path.
				JNIEnv.DeleteLocalRef (native_nurVersion);
			}
		}

		/// <summary>
		/// Callback delegate for createServerPortFilter, created on first request.
		/// </summary>
		static Delegate cb_createServerPortFilter_II;
		#pragma warning disable 0169
		static Delegate GetCreateServerPortFilter_IIHandler ()
		{
			if (cb_createServerPortFilter_II == null)
				cb_createServerPortFilter_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_CreateServerPortFilter_II);
			return cb_createServerPortFilter_II;
		}

		static void n_CreateServerPortFilter_II (IntPtr jnienv, IntPtr native__this, int serverPort, int filterOperation)
		{
			NurBroadcastFilter __this = global::Java.Lang.Object.GetObject<NurBroadcastFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes both ints through unchanged; this class does not check whether serverPort is
			// within range.
			__this.CreateServerPortFilter (serverPort, filterOperation);
		}
#pragma warning restore 0169

		static IntPtr id_createServerPortFilter_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastFilter']/method[@name='createServerPortFilter' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']"
		[Register ("createServerPortFilter", "(II)V", "GetCreateServerPortFilter_IIHandler")]
		public virtual unsafe void CreateServerPortFilter (int serverPort, int filterOperation)
		{
			// "(II)V" means two ints and a void result, matching the Java createServerPortFilter.
			if (id_createServerPortFilter_II == IntPtr.Zero)
				id_createServerPortFilter_II = JNIEnv.GetMethodID (class_ref, "createServerPortFilter", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (serverPort);
			__args [1] = new JValue (filterOperation);
			// Both arguments are primitives, so unlike the string methods no local reference has
			// to be released.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_createServerPortFilter_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createServerPortFilter", "(II)V"), __args);
		}

		static Delegate cb_createStatusFilter_ZI;
		#pragma warning disable 0169
		static Delegate GetCreateStatusFilter_ZIHandler ()
		{
			if (cb_createStatusFilter_ZI == null)
				cb_createStatusFilter_ZI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int>) n_CreateStatusFilter_ZI);
			return cb_createStatusFilter_ZI;
		}

		/// <summary>
		/// Java-to-C# entry for createStatusFilter; isConnected arrives already converted to a C#
		/// bool.
		/// </summary>
		static void n_CreateStatusFilter_ZI (IntPtr jnienv, IntPtr native__this, bool isConnected, int filterOperation)
		{
			NurBroadcastFilter __this = global::Java.Lang.Object.GetObject<NurBroadcastFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CreateStatusFilter (isConnected, filterOperation);
		}
#pragma warning restore 0169

		static IntPtr id_createStatusFilter_ZI;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastFilter']/method[@name='createStatusFilter' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='int']"
		[Register ("createStatusFilter", "(ZI)V", "GetCreateStatusFilter_ZIHandler")]
		public virtual unsafe void CreateStatusFilter (bool isConnected, int filterOperation)
		{
			// Resolves the "(ZI)V" ID for createStatusFilter once and caches it in its own static
			// field.
			if (id_createStatusFilter_ZI == IntPtr.Zero)
				id_createStatusFilter_ZI = JNIEnv.GetMethodID (class_ref, "createStatusFilter", "(ZI)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (isConnected);
			__args [1] = new JValue (filterOperation);
			// The same virtual-or-non-virtual choice as in the other filter methods keeps base
			// calls from a subclass override from recursing.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_createStatusFilter_ZI, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createStatusFilter", "(ZI)V"), __args);
		}

		static Delegate cb_createVersionFilter_II;
		#pragma warning disable 0169
		static Delegate GetCreateVersionFilter_IIHandler ()
		{
			if (cb_createVersionFilter_II == null)
				cb_createVersionFilter_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_CreateVersionFilter_II);
			return cb_createVersionFilter_II;
		}

		/// <summary>
		/// Java-to-C# entry for createVersionFilter, with both ints forwarded unchanged.
		/// </summary>
		static void n_CreateVersionFilter_II (IntPtr jnienv, IntPtr native__this, int version, int filterOperation)
		{
			NurBroadcastFilter __this = global::Java.Lang.Object.GetObject<NurBroadcastFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CreateVersionFilter (version, filterOperation);
		}
#pragma warning restore 0169

		static IntPtr id_createVersionFilter_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBroadcastFilter']/method[@name='createVersionFilter' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']"
		[Register ("createVersionFilter", "(II)V", "GetCreateVersionFilter_IIHandler")]
		public virtual unsafe void CreateVersionFilter (int version, int filterOperation)
		{
			// Caches the "(II)V" method ID for createVersionFilter on first use.
			if (id_createVersionFilter_II == IntPtr.Zero)
				id_createVersionFilter_II = JNIEnv.GetMethodID (class_ref, "createVersionFilter", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (version);
			__args [1] = new JValue (filterOperation);
			// Virtual call for the exact type, non-virtual call on the bound Java class for a
			// subclass; there are no references to release afterwards.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_createVersionFilter_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createVersionFilter", "(II)V"), __args);
		}
	}
}
