/*
 * Wraps a Java NurTag object in a managed class so C# code can construct it, read its values and
 * run its tag operations through JNI. Every member follows the same path: look up a JNI class or
 * method ID and cache it in a static field, pack the arguments into a stack-allocated JValue
 * array, call into Java, then convert the returned reference, string or array into a managed
 * value. Each virtual member is paired with a static n_ callback and a lazily built delegate, so
 * calls made on the Java side reach a managed subclass's override. ThresholdType and
 * ThresholdClass decide on each call whether Java is invoked virtually or nonvirtually. The
 * nonvirtual path stops an override that calls base from looping back into itself.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']"
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurTag", DoNotGenerateAcw=true)]
	public class NurTag : Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class reference once FindClass has resolved it. It is passed by ref, so
		/// the first lookup fills it and later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup and nonvirtual call in this class starts from this reference, so
		/// it must resolve before any member below can run.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/soltalin/nurapi/NurTag", ref java_class_handle);
			}
		}

		/// <summary>
		/// Every member compares GetType() with ThresholdType. When they differ, Java is called
		/// nonvirtually against this class, so NurTag's Java implementation runs instead of
		/// dispatching back into a managed override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Only an instance whose runtime type is exactly NurTag matches this. For a subclass such
		/// as MyTag : NurTag, GetType() yields MyTag, the equality test fails and every call takes
		/// the nonvirtual branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NurTag); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, for example a NurTag returned from a Java
		/// method. transfer says whether this wrapper takes over the reference or leaves it with
		/// the caller.
		/// </summary>
		protected NurTag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the no-argument Java constructor. It stays zero until the first direct
		/// NurTag construction looks it up, and is never used for subclasses.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/constructor[@name='NurTag' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NurTag () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already bound to this wrapper. Creating a
			// second Java object here would leave one of the two unreachable, so construction ends
			// at once.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the instance is created from the subclass's own Java type,
			// found from its runtime type and the signature string. That Java type routes
			// overridden calls back into managed code, which a plain class_ref instance would not.
			if (GetType () != typeof (NurTag)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// This overload takes the signature instead of a method ID, because the subclass's
				// constructor is resolved inside the call rather than from the cached id_ctor.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Resolved once and kept in the static field; later direct constructions reuse the ID
			// instead of asking JNI again.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// StartCreateInstance returns a local reference. TransferLocalRef hands it to
			// SetHandle, which takes ownership, so no separate DeleteLocalRef follows.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Construction is split in two so the handle is already set when the Java constructor
			// body runs. Any callback the constructor makes into managed code can then find this
			// wrapper instead of creating a new one.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached ID for the (NurApi, int, byte[]) constructor, filled on the first direct
		/// construction through this overload.
		/// </summary>
		static IntPtr id_ctor_Lcom_soltalin_nurapi_NurApi_IarrayB;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/constructor[@name='NurTag' and count(parameter)=3 and parameter[1][@type='com.soltalin.nurapi.NurApi'] and parameter[2][@type='int'] and parameter[3][@type='byte[]']]"
		[Register (".ctor", "(Lcom/soltalin/nurapi/NurApi;I[B)V", "")]
		public unsafe NurTag (global::Com.Soltalin.Nurapi.NurApi api, int antennaId, byte[] epc) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the no-argument constructor: an already bound peer ends construction
			// before any array is converted.
			if (Handle != IntPtr.Zero)
				return;

			// The managed epc is converted to a Java byte array before the try. That way the
			// finally block always has the reference to release, even when construction throws.
			IntPtr native_epc = JNIEnv.NewArray (epc);
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [3];
				__args [0] = new JValue (api);
				__args [1] = new JValue (antennaId);
				__args [2] = new JValue (native_epc);
				// A subclass passes the same three slots but resolves the constructor from its own
				// type and the signature string, not from the cached ID.
				if (GetType () != typeof (NurTag)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/soltalin/nurapi/NurApi;I[B)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/soltalin/nurapi/NurApi;I[B)V", __args);
				} else {

					// On the first direct use of this overload the ID is resolved. The descriptor
					// string must stay identical to the one in the Register attribute above.
					if (id_ctor_Lcom_soltalin_nurapi_NurApi_IarrayB == IntPtr.Zero)
						id_ctor_Lcom_soltalin_nurapi_NurApi_IarrayB = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/soltalin/nurapi/NurApi;I[B)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_soltalin_nurapi_NurApi_IarrayB, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_soltalin_nurapi_NurApi_IarrayB, __args);
				}
			} finally {
				// The copy-back and release run only for a non-null epc; with a null array there
				// is no managed buffer to refresh.
				if (epc != null) {
					// Copies the Java array's contents back into the caller's epc, so anything the
					// Java constructor wrote into that array appears in the managed array as well.
					JNIEnv.CopyArray (native_epc, epc);
					// Drops the local reference created before the try. Whatever the Java object
					// stored for itself stays alive; only this method's temporary handle goes.
					JNIEnv.DeleteLocalRef (native_epc);
				}
			}
		}

		/// <summary>
		/// ID for the ten-argument constructor that adds timestamp, rssi, scaledRssi, freq, pc and
		/// channel to the NurApi, antennaId and two byte arrays.
		/// </summary>
		static IntPtr id_ctor_Lcom_soltalin_nurapi_NurApi_IIIIIIIarrayBarrayB;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/constructor[@name='NurTag' and count(parameter)=10 and parameter[1][@type='com.soltalin.nurapi.NurApi'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='byte[]'] and parameter[10][@type='byte[]']]"
		[Register (".ctor", "(Lcom/soltalin/nurapi/NurApi;IIIIIII[B[B)V", "")]
		public unsafe NurTag (global::Com.Soltalin.Nurapi.NurApi api, int timestamp, int rssi, int scaledRssi, int freq, int pc, int channel, int antennaId, byte[] epc, byte[] irData) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Guard against a peer that is already bound; both arrays are left unconverted in that
			// case.
			if (Handle != IntPtr.Zero)
				return;

			// Two byte arrays travel with this overload. Each is converted to its own Java array
			// and released separately in the finally block.
			IntPtr native_epc = JNIEnv.NewArray (epc);
			IntPtr native_irData = JNIEnv.NewArray (irData);
			try {
				// Ten slots in signature order: api, seven ints from timestamp to antennaId, then
				// epc and irData. For example, __args[7] is antennaId and __args[9] is the irData
				// array reference.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [10];
				__args [0] = new JValue (api);
				__args [1] = new JValue (timestamp);
				__args [2] = new JValue (rssi);
				__args [3] = new JValue (scaledRssi);
				__args [4] = new JValue (freq);
				__args [5] = new JValue (pc);
				__args [6] = new JValue (channel);
				__args [7] = new JValue (antennaId);
				__args [8] = new JValue (native_epc);
				__args [9] = new JValue (native_irData);
				// For a subclass, the ten slots go to the constructor looked up from the
				// subclass's Java type through the full signature string.
				if (GetType () != typeof (NurTag)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/soltalin/nurapi/NurApi;IIIIIII[B[B)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/soltalin/nurapi/NurApi;IIIIIII[B[B)V", __args);
				} else {

					// Cached per overload, since each constructor signature has its own method ID.
					if (id_ctor_Lcom_soltalin_nurapi_NurApi_IIIIIIIarrayBarrayB == IntPtr.Zero)
						id_ctor_Lcom_soltalin_nurapi_NurApi_IIIIIIIarrayBarrayB = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/soltalin/nurapi/NurApi;IIIIIII[B[B)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_soltalin_nurapi_NurApi_IIIIIIIarrayBarrayB, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_soltalin_nurapi_NurApi_IIIIIIIarrayBarrayB, __args);
				}
			} finally {
				// epc and irData are handled independently, so a null epc still lets the irData
				// copy-back and release run, and the other way round.
				if (epc != null) {
					JNIEnv.CopyArray (native_epc, epc);
					JNIEnv.DeleteLocalRef (native_epc);
				}
				if (irData != null) {
					// Any change Java made to the irData buffer is copied back into the managed
					// array before its local reference is dropped.
					JNIEnv.CopyArray (native_irData, irData);
					JNIEnv.DeleteLocalRef (native_irData);
				}
			}
		}

		/// <summary>
		/// ID for the twelve-argument overload, which adds xpc_w1 and xpc_w2 after the two byte
		/// arrays.
		/// </summary>
		static IntPtr id_ctor_Lcom_soltalin_nurapi_NurApi_IIIIIIIarrayBarrayBII;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/constructor[@name='NurTag' and count(parameter)=12 and parameter[1][@type='com.soltalin.nurapi.NurApi'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='byte[]'] and parameter[10][@type='byte[]'] and parameter[11][@type='int'] and parameter[12][@type='int']]"
		[Register (".ctor", "(Lcom/soltalin/nurapi/NurApi;IIIIIII[B[BII)V", "")]
		public unsafe NurTag (global::Com.Soltalin.Nurapi.NurApi api, int timestamp, int rssi, int scaledRssi, int freq, int pc, int channel, int antennaId, byte[] epc, byte[] irData, int xpc_w1, int xpc_w2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already bound peer ends construction here, before either array is converted.
			if (Handle != IntPtr.Zero)
				return;

			// Both arrays are converted up front and released in the finally block, exactly as in
			// the ten-argument overload.
			IntPtr native_epc = JNIEnv.NewArray (epc);
			IntPtr native_irData = JNIEnv.NewArray (irData);
			try {
				// Twelve slots: indices 0 to 9 match the ten-argument overload, and 10 and 11
				// carry xpc_w1 and xpc_w2, matching the trailing II of the signature.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [12];
				__args [0] = new JValue (api);
				__args [1] = new JValue (timestamp);
				__args [2] = new JValue (rssi);
				__args [3] = new JValue (scaledRssi);
				__args [4] = new JValue (freq);
				__args [5] = new JValue (pc);
				__args [6] = new JValue (channel);
				__args [7] = new JValue (antennaId);
				__args [8] = new JValue (native_epc);
				__args [9] = new JValue (native_irData);
				__args [10] = new JValue (xpc_w1);
				__args [11] = new JValue (xpc_w2);
				// Subclass branch: the same twelve slots, with the constructor resolved from the
				// subclass's type.
				if (GetType () != typeof (NurTag)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/soltalin/nurapi/NurApi;IIIIIII[B[BII)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/soltalin/nurapi/NurApi;IIIIIII[B[BII)V", __args);
				} else {

					// First direct use fills this overload's own cached ID.
					if (id_ctor_Lcom_soltalin_nurapi_NurApi_IIIIIIIarrayBarrayBII == IntPtr.Zero)
						id_ctor_Lcom_soltalin_nurapi_NurApi_IIIIIIIarrayBarrayBII = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/soltalin/nurapi/NurApi;IIIIIII[B[BII)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_soltalin_nurapi_NurApi_IIIIIIIarrayBarrayBII, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_soltalin_nurapi_NurApi_IIIIIIIarrayBarrayBII, __args);
				}
			} finally {
				// Refreshes the caller's epc from Java and releases its local reference when the
				// array was supplied.
				if (epc != null) {
					JNIEnv.CopyArray (native_epc, epc);
					JNIEnv.DeleteLocalRef (native_epc);
				}
				// irData gets the same copy-back and release, checked on its own null test.
				if (irData != null) {
					JNIEnv.CopyArray (native_irData, irData);
					JNIEnv.DeleteLocalRef (native_irData);
				}
			}
		}

		/// <summary>
		/// ID for the two-argument overload, which takes only antennaId and epc and no NurApi.
		/// </summary>
		static IntPtr id_ctor_IarrayB;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/constructor[@name='NurTag' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[Register (".ctor", "(I[B)V", "")]
		public unsafe NurTag (int antennaId, byte[] epc) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java peer is already bound, as every constructor does.
			if (Handle != IntPtr.Zero)
				return;

			// Converted before the try so the finally block can release it however construction
			// ends.
			IntPtr native_epc = JNIEnv.NewArray (epc);
			try {
				// Two slots: the int first and the array second, matching (I[B)V.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				__args [0] = new JValue (antennaId);
				__args [1] = new JValue (native_epc);
				// Subclass construction uses the signature string with the same two slots.
				if (GetType () != typeof (NurTag)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(I[B)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(I[B)V", __args);
				} else {

					// Resolved on the first direct construction with this signature and reused
					// afterwards.
					if (id_ctor_IarrayB == IntPtr.Zero)
						id_ctor_IarrayB = JNIEnv.GetMethodID (class_ref, "<init>", "(I[B)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_IarrayB, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IarrayB, __args);
				}
			} finally {
				// Copies Java's view of the array back into epc, then frees the temporary Java
				// array reference.
				if (epc != null) {
					JNIEnv.CopyArray (native_epc, epc);
					JNIEnv.DeleteLocalRef (native_epc);
				}
			}
		}

		/// <summary>
		/// ID for the eight-argument overload: seven ints and epc, with neither NurApi nor irData.
		/// </summary>
		static IntPtr id_ctor_IIIIIIIarrayB;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/constructor[@name='NurTag' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='byte[]']]"
		[Register (".ctor", "(IIIIIII[B)V", "")]
		public unsafe NurTag (int timestamp, int rssi, int scaledRssi, int freq, int pc, int channel, int antennaId, byte[] epc) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Already bound peers skip all conversion and creation.
			if (Handle != IntPtr.Zero)
				return;

			// Only one array travels with this overload, so only epc is converted and released.
			IntPtr native_epc = JNIEnv.NewArray (epc);
			try {
				// Eight slots: __args[0] timestamp through __args[6] antennaId, then __args[7] the
				// converted epc.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [8];
				__args [0] = new JValue (timestamp);
				__args [1] = new JValue (rssi);
				__args [2] = new JValue (scaledRssi);
				__args [3] = new JValue (freq);
				__args [4] = new JValue (pc);
				__args [5] = new JValue (channel);
				__args [6] = new JValue (antennaId);
				__args [7] = new JValue (native_epc);
				// A subclass resolves the eight-argument constructor from its own Java type.
				if (GetType () != typeof (NurTag)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(IIIIIII[B)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(IIIIIII[B)V", __args);
				} else {

					// Lazily cached ID, shared by every direct construction through this overload.
					if (id_ctor_IIIIIIIarrayB == IntPtr.Zero)
						id_ctor_IIIIIIIarrayB = JNIEnv.GetMethodID (class_ref, "<init>", "(IIIIIII[B)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_IIIIIIIarrayB, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IIIIIIIarrayB, __args);
				}
			} finally {
				// Copy-back and release of epc, skipped when it was null.
				if (epc != null) {
					JNIEnv.CopyArray (native_epc, epc);
					JNIEnv.DeleteLocalRef (native_epc);
				}
			}
		}

		/// <summary>
		/// ID for the nine-argument overload: the eight-argument form with irData appended.
		/// </summary>
		static IntPtr id_ctor_IIIIIIIarrayBarrayB;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/constructor[@name='NurTag' and count(parameter)=9 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='byte[]'] and parameter[9][@type='byte[]']]"
		[Register (".ctor", "(IIIIIII[B[B)V", "")]
		public unsafe NurTag (int timestamp, int rssi, int scaledRssi, int freq, int pc, int channel, int antennaId, byte[] epc, byte[] irData) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns at once for an already bound peer.
			if (Handle != IntPtr.Zero)
				return;

			// Both arrays are converted before the try; each is released on its own in the finally
			// block.
			IntPtr native_epc = JNIEnv.NewArray (epc);
			IntPtr native_irData = JNIEnv.NewArray (irData);
			try {
				// Nine slots; indices 7 and 8 hold the epc and irData array references after the
				// seven ints.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [9];
				__args [0] = new JValue (timestamp);
				__args [1] = new JValue (rssi);
				__args [2] = new JValue (scaledRssi);
				__args [3] = new JValue (freq);
				__args [4] = new JValue (pc);
				__args [5] = new JValue (channel);
				__args [6] = new JValue (antennaId);
				__args [7] = new JValue (native_epc);
				__args [8] = new JValue (native_irData);
				// Subclass path with the nine-slot argument block.
				if (GetType () != typeof (NurTag)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(IIIIIII[B[B)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(IIIIIII[B[B)V", __args);
				} else {

					// Cached after the first direct construction through this signature.
					if (id_ctor_IIIIIIIarrayBarrayB == IntPtr.Zero)
						id_ctor_IIIIIIIarrayBarrayB = JNIEnv.GetMethodID (class_ref, "<init>", "(IIIIIII[B[B)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_IIIIIIIarrayBarrayB, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IIIIIIIarrayBarrayB, __args);
				}
			} finally {
				// epc is refreshed from Java and its local reference freed.
				if (epc != null) {
					JNIEnv.CopyArray (native_epc, epc);
					JNIEnv.DeleteLocalRef (native_epc);
				}
				// irData is handled the same way, on its own null check.
				if (irData != null) {
					JNIEnv.CopyArray (native_irData, irData);
					JNIEnv.DeleteLocalRef (native_irData);
				}
			}
		}

		/// <summary>
		/// ID for the eleven-argument overload: seven ints, two arrays, then xpc_w1 and xpc_w2.
		/// </summary>
		static IntPtr id_ctor_IIIIIIIarrayBarrayBII;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/constructor[@name='NurTag' and count(parameter)=11 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='byte[]'] and parameter[9][@type='byte[]'] and parameter[10][@type='int'] and parameter[11][@type='int']]"
		[Register (".ctor", "(IIIIIII[B[BII)V", "")]
		public unsafe NurTag (int timestamp, int rssi, int scaledRssi, int freq, int pc, int channel, int antennaId, byte[] epc, byte[] irData, int xpc_w1, int xpc_w2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Guard shared by all constructors against creating a second Java peer.
			if (Handle != IntPtr.Zero)
				return;

			// Two converted arrays, released in the finally block in the same order they were
			// created.
			IntPtr native_epc = JNIEnv.NewArray (epc);
			IntPtr native_irData = JNIEnv.NewArray (irData);
			try {
				// Eleven slots; the arrays sit at 7 and 8, and __args[9] and __args[10] carry the
				// two trailing ints.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [11];
				__args [0] = new JValue (timestamp);
				__args [1] = new JValue (rssi);
				__args [2] = new JValue (scaledRssi);
				__args [3] = new JValue (freq);
				__args [4] = new JValue (pc);
				__args [5] = new JValue (channel);
				__args [6] = new JValue (antennaId);
				__args [7] = new JValue (native_epc);
				__args [8] = new JValue (native_irData);
				__args [9] = new JValue (xpc_w1);
				__args [10] = new JValue (xpc_w2);
				// Subclass construction with the eleven-slot block and the full signature string.
				if (GetType () != typeof (NurTag)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(IIIIIII[B[BII)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(IIIIIII[B[BII)V", __args);
				} else {

					// Filled once, on first direct construction.
					if (id_ctor_IIIIIIIarrayBarrayBII == IntPtr.Zero)
						id_ctor_IIIIIIIarrayBarrayBII = JNIEnv.GetMethodID (class_ref, "<init>", "(IIIIIII[B[BII)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_IIIIIIIarrayBarrayBII, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IIIIIIIarrayBarrayBII, __args);
				}
			} finally {
				// Copies back into and releases epc when present.
				if (epc != null) {
					JNIEnv.CopyArray (native_epc, epc);
					JNIEnv.DeleteLocalRef (native_epc);
				}
				// Copies back into and releases irData when present.
				if (irData != null) {
					JNIEnv.CopyArray (native_irData, irData);
					JNIEnv.DeleteLocalRef (native_irData);
				}
			}
		}

		/// <summary>
		/// ID for the ten-argument overload without irData. It has the same parameter count as the
		/// NurApi overload but a different signature, so it needs its own cache field.
		/// </summary>
		static IntPtr id_ctor_IIIIIIIarrayBII;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/constructor[@name='NurTag' and count(parameter)=10 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='byte[]'] and parameter[9][@type='int'] and parameter[10][@type='int']]"
		[Register (".ctor", "(IIIIIII[BII)V", "")]
		public unsafe NurTag (int timestamp, int rssi, int scaledRssi, int freq, int pc, int channel, int antennaId, byte[] epc, int xpc_w1, int xpc_w2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already bound peer ends construction before epc is converted.
			if (Handle != IntPtr.Zero)
				return;

			// Only epc is converted here, because this overload carries no irData.
			IntPtr native_epc = JNIEnv.NewArray (epc);
			try {
				// Ten slots: seven ints, epc at index 7, then xpc_w1 at 8 and xpc_w2 at 9,
				// matching the [BII tail of the signature.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [10];
				__args [0] = new JValue (timestamp);
				__args [1] = new JValue (rssi);
				__args [2] = new JValue (scaledRssi);
				__args [3] = new JValue (freq);
				__args [4] = new JValue (pc);
				__args [5] = new JValue (channel);
				__args [6] = new JValue (antennaId);
				__args [7] = new JValue (native_epc);
				__args [8] = new JValue (xpc_w1);
				__args [9] = new JValue (xpc_w2);
				// For a subclass, the same slots go to the constructor resolved from its Java
				// type.
				if (GetType () != typeof (NurTag)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(IIIIIII[BII)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(IIIIIII[BII)V", __args);
				} else {

					// Lazily resolved and cached for later direct constructions.
					if (id_ctor_IIIIIIIarrayBII == IntPtr.Zero)
						id_ctor_IIIIIIIarrayBII = JNIEnv.GetMethodID (class_ref, "<init>", "(IIIIIII[BII)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_IIIIIIIarrayBII, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IIIIIIIarrayBII, __args);
				}
			} finally {
				// Final copy-back of epc and release of its Java array reference.
				if (epc != null) {
					JNIEnv.CopyArray (native_epc, epc);
					JNIEnv.DeleteLocalRef (native_epc);
				}
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of getAPI. It is built on first request and kept for
		/// later ones.
		/// </summary>
		static Delegate cb_getAPI;
#pragma warning disable 0169
		static Delegate GetGetAPIHandler ()
		{
			// The callback is wrapped for native invocation once and cached, so later
			// registrations reuse the same delegate.
			if (cb_getAPI == null)
				cb_getAPI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAPI);
			return cb_getAPI;
		}

		/// <summary>
		/// Runs when Java calls getAPI on an object whose managed side is a subclass of NurTag.
		/// </summary>
		static IntPtr n_GetAPI (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this-reference belongs to the JNI call frame; the wrapper
			// must neither own nor delete it.
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual API runs any managed override, and ToLocalJniHandle gives Java a
			// new local reference it can return.
			return JNIEnv.ToLocalJniHandle (__this.API);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for setAPI callbacks from Java, cached like the getter's.
		/// </summary>
		static Delegate cb_setAPI_Lcom_soltalin_nurapi_NurApi_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the setter's Register attribute; it builds the Action delegate on
		/// first call.
		/// </summary>
		static Delegate GetSetAPI_Lcom_soltalin_nurapi_NurApi_Handler ()
		{
			// The delegate is built once and reused; a null field means no subclass has needed it
			// yet.
			if (cb_setAPI_Lcom_soltalin_nurapi_NurApi_ == null)
				cb_setAPI_Lcom_soltalin_nurapi_NurApi_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAPI_Lcom_soltalin_nurapi_NurApi_);
			return cb_setAPI_Lcom_soltalin_nurapi_NurApi_;
		}

		/// <summary>
		/// Handles Java calls of setAPI on a subclass instance. Both references are turned into
		/// wrappers before the assignment.
		/// </summary>
		static void n_SetAPI_Lcom_soltalin_nurapi_NurApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_api)
		{
			// Borrowed this-reference, wrapped without taking ownership.
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming NurApi reference also belongs to the caller, so it is wrapped with
			// DoNotTransfer as well.
			global::Com.Soltalin.Nurapi.NurApi api = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (native_api, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property lets a managed override of the setter see the
			// value.
			__this.API = api;
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate ID caches for the getter and the setter, each filled the first time its
		/// accessor runs.
		/// </summary>
		static IntPtr id_getAPI;
		/// <summary>
		/// Setter ID, resolved independently so a read-only use never looks it up.
		/// </summary>
		static IntPtr id_setAPI_Lcom_soltalin_nurapi_NurApi_;
		/// <summary>
		/// Both accessors go straight to Java. No managed copy of the NurApi is kept, so each read
		/// asks the Java object again and gets a wrapper for the current value.
		/// </summary>
		public virtual unsafe global::Com.Soltalin.Nurapi.NurApi API {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='getAPI' and count(parameter)=0]"
			[Register ("getAPI", "()Lcom/soltalin/nurapi/NurApi;", "GetGetAPIHandler")]
			get {
				// The getter's method ID is looked up on first read.
				if (id_getAPI == IntPtr.Zero)
					id_getAPI = JNIEnv.GetMethodID (class_ref, "getAPI", "()Lcom/soltalin/nurapi/NurApi;");
				// An exact NurTag calls getAPI virtually with the cached ID. A subclass calls
				// NurTag's implementation nonvirtually and looks up the ID on every call. Either
				// way TransferLocalRef lets GetObject release the returned local reference once it
				// has wrapped it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (JNIEnv.CallObjectMethod  (Handle, id_getAPI), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAPI", "()Lcom/soltalin/nurapi/NurApi;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='setAPI' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurApi']]"
			[Register ("setAPI", "(Lcom/soltalin/nurapi/NurApi;)V", "GetSetAPI_Lcom_soltalin_nurapi_NurApi_Handler")]
			set {
				// The setter's ID is resolved the first time a value is assigned.
				if (id_setAPI_Lcom_soltalin_nurapi_NurApi_ == IntPtr.Zero)
					id_setAPI_Lcom_soltalin_nurapi_NurApi_ = JNIEnv.GetMethodID (class_ref, "setAPI", "(Lcom/soltalin/nurapi/NurApi;)V");
				// One slot; new JValue(value) passes the NurApi's Java reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Virtual call for an exact NurTag, nonvirtual against ThresholdClass for a
				// subclass, so an overriding setter that assigns base.API does not re-enter
				// itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAPI_Lcom_soltalin_nurapi_NurApi_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAPI", "(Lcom/soltalin/nurapi/NurApi;)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for Java calls of getAntennaId that must reach a managed override.
		/// </summary>
		static Delegate cb_getAntennaId;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the AntennaId getter, named in its Register attribute.
		/// </summary>
		static Delegate GetGetAntennaIdHandler ()
		{
			// Created on first use, then returned from the cache.
			if (cb_getAntennaId == null)
				cb_getAntennaId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAntennaId);
			return cb_getAntennaId;
		}

		/// <summary>
		/// An int crosses JNI as a plain value, so the override's result is returned with no
		/// reference conversion.
		/// </summary>
		static int n_GetAntennaId (IntPtr jnienv, IntPtr native__this)
		{
			// Wraps the borrowed this-reference to reach the managed instance.
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AntennaId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getAntennaId, shared by all instances.
		/// </summary>
		static IntPtr id_getAntennaId;
		/// <summary>
		/// Only getAntennaId is bound, so this property has a getter and no setter.
		/// </summary>
		public virtual int AntennaId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='getAntennaId' and count(parameter)=0]"
			[Register ("getAntennaId", "()I", "GetGetAntennaIdHandler")]
			get {
				// Resolved on the first read and reused afterwards.
				if (id_getAntennaId == IntPtr.Zero)
					id_getAntennaId = JNIEnv.GetMethodID (class_ref, "getAntennaId", "()I");
				// CallIntMethod for an exact NurTag; a subclass uses the nonvirtual form with a
				// fresh ID lookup, which still reaches NurTag's own getter.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getAntennaId);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAntennaId", "()I"));
			}
		}

		/// <summary>
		/// Delegate used when Java's getChannel must reach a managed override.
		/// </summary>
		static Delegate cb_getChannel;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the Channel getter.
		/// </summary>
		static Delegate GetGetChannelHandler ()
		{
			// Lazily created and cached.
			if (cb_getChannel == null)
				cb_getChannel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetChannel);
			return cb_getChannel;
		}

		/// <summary>
		/// Returns the virtual Channel, so a subclass's value is what Java receives.
		/// </summary>
		static int n_GetChannel (IntPtr jnienv, IntPtr native__this)
		{
			// The this-reference is borrowed from the call frame and not taken over.
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Channel;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getChannel.
		/// </summary>
		static IntPtr id_getChannel;
		/// <summary>
		/// Read-only int backed by Java's getChannel; nothing is stored on the managed side.
		/// </summary>
		public virtual int Channel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='getChannel' and count(parameter)=0]"
			[Register ("getChannel", "()I", "GetGetChannelHandler")]
			get {
				// Filled on first access.
				if (id_getChannel == IntPtr.Zero)
					id_getChannel = JNIEnv.GetMethodID (class_ref, "getChannel", "()I");
				// Same dispatch rule as the other getters: virtual for exact NurTag, nonvirtual
				// otherwise.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getChannel);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChannel", "()I"));
			}
		}

		/// <summary>
		/// Delegate for Java calls of getDataString routed into managed code.
		/// </summary>
		static Delegate cb_getDataString;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the DataString getter.
		/// </summary>
		static Delegate GetGetDataStringHandler ()
		{
			// Built once and reused.
			if (cb_getDataString == null)
				cb_getDataString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataString);
			return cb_getDataString;
		}

		/// <summary>
		/// Returns a Java string reference built from the managed result.
		/// </summary>
		static IntPtr n_GetDataString (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed this-reference, wrapped without ownership.
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString converts the override's managed string into a Java string local reference
			// that Java receives as the return value.
			return JNIEnv.NewString (__this.DataString);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getDataString.
		/// </summary>
		static IntPtr id_getDataString;
		/// <summary>
		/// Each read calls into Java and builds a new managed string; nothing is cached here.
		/// </summary>
		public virtual string DataString {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='getDataString' and count(parameter)=0]"
			[Register ("getDataString", "()Ljava/lang/String;", "GetGetDataStringHandler")]
			get {
				// Resolved on first read.
				if (id_getDataString == IntPtr.Zero)
					id_getDataString = JNIEnv.GetMethodID (class_ref, "getDataString", "()Ljava/lang/String;");
				// GetString converts the returned Java string into a managed string, and
				// TransferLocalRef lets it release the local reference afterwards.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDataString), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDataString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for getEpcString callbacks from Java.
		/// </summary>
		static Delegate cb_getEpcString;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the EpcString getter.
		/// </summary>
		static Delegate GetGetEpcStringHandler ()
		{
			// Created only when first requested.
			if (cb_getEpcString == null)
				cb_getEpcString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEpcString);
			return cb_getEpcString;
		}

		/// <summary>
		/// Converts the managed EpcString result into a Java string for the caller.
		/// </summary>
		static IntPtr n_GetEpcString (IntPtr jnienv, IntPtr native__this)
		{
			// Wraps the borrowed this-reference.
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString produces the local reference returned to Java.
			return JNIEnv.NewString (__this.EpcString);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getEpcString.
		/// </summary>
		static IntPtr id_getEpcString;
		/// <summary>
		/// String read from Java on every access, separate from the byte form that GetEpc returns.
		/// </summary>
		public virtual string EpcString {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='getEpcString' and count(parameter)=0]"
			[Register ("getEpcString", "()Ljava/lang/String;", "GetGetEpcStringHandler")]
			get {
				// First read resolves the ID.
				if (id_getEpcString == IntPtr.Zero)
					id_getEpcString = JNIEnv.GetMethodID (class_ref, "getEpcString", "()Ljava/lang/String;");
				// Virtual or nonvirtual depending on the runtime type; the Java string is
				// converted and its local reference released.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEpcString), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEpcString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for Java calls of getFreq into managed code.
		/// </summary>
		static Delegate cb_getFreq;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the Freq getter.
		/// </summary>
		static Delegate GetGetFreqHandler ()
		{
			// Lazily built and cached.
			if (cb_getFreq == null)
				cb_getFreq = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFreq);
			return cb_getFreq;
		}

		/// <summary>
		/// Returns the managed Freq value straight to Java as an int.
		/// </summary>
		static int n_GetFreq (IntPtr jnienv, IntPtr native__this)
		{
			// The this-reference stays owned by the JNI frame.
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Freq;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getFreq.
		/// </summary>
		static IntPtr id_getFreq;
		/// <summary>
		/// Read-only int backed by getFreq.
		/// </summary>
		public virtual int Freq {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='getFreq' and count(parameter)=0]"
			[Register ("getFreq", "()I", "GetGetFreqHandler")]
			get {
				// Resolved on first read.
				if (id_getFreq == IntPtr.Zero)
					id_getFreq = JNIEnv.GetMethodID (class_ref, "getFreq", "()I");
				// CallIntMethod, or its nonvirtual form for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getFreq);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFreq", "()I"));
			}
		}

		/// <summary>
		/// Delegate for hasMeta callbacks from Java.
		/// </summary>
		static Delegate cb_hasMeta;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the HasMeta getter.
		/// </summary>
		static Delegate GetHasMetaHandler ()
		{
			// Created once on demand.
			if (cb_hasMeta == null)
				cb_hasMeta = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasMeta);
			return cb_hasMeta;
		}

		/// <summary>
		/// Returns the managed bool, which JNI receives as its boolean type.
		/// </summary>
		static bool n_HasMeta (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed this-reference, wrapped without taking it over.
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasMeta;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for hasMeta.
		/// </summary>
		static IntPtr id_hasMeta;
		/// <summary>
		/// Read-only flag; each read asks the Java object.
		/// </summary>
		public virtual bool HasMeta {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='hasMeta' and count(parameter)=0]"
			[Register ("hasMeta", "()Z", "GetHasMetaHandler")]
			get {
				// Resolved on the first read.
				if (id_hasMeta == IntPtr.Zero)
					id_hasMeta = JNIEnv.GetMethodID (class_ref, "hasMeta", "()Z");
				// CallBooleanMethod returns the Java boolean as a managed bool; subclasses go
				// through the nonvirtual form.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_hasMeta);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasMeta", "()Z"));
			}
		}

		/// <summary>
		/// Delegate for isNull callbacks from Java.
		/// </summary>
		static Delegate cb_isNull;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the IsNull getter.
		/// </summary>
		static Delegate GetIsNullHandler ()
		{
			// Built on first request and reused.
			if (cb_isNull == null)
				cb_isNull = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsNull);
			return cb_isNull;
		}

		/// <summary>
		/// Returns the managed IsNull to Java so a subclass's answer is used.
		/// </summary>
		static bool n_IsNull (IntPtr jnienv, IntPtr native__this)
		{
			// Wraps the borrowed this-reference.
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsNull;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for isNull.
		/// </summary>
		static IntPtr id_isNull;
		/// <summary>
		/// Boolean read straight from Java's isNull on every access.
		/// </summary>
		public virtual bool IsNull {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='isNull' and count(parameter)=0]"
			[Register ("isNull", "()Z", "GetIsNullHandler")]
			get {
				// Looked up once.
				if (id_isNull == IntPtr.Zero)
					id_isNull = JNIEnv.GetMethodID (class_ref, "isNull", "()Z");
				// Same virtual/nonvirtual split as HasMeta.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isNull);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isNull", "()Z"));
			}
		}

		/// <summary>
		/// Delegate for getPC callbacks from Java.
		/// </summary>
		static Delegate cb_getPC;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the PC getter.
		/// </summary>
		static Delegate GetGetPCHandler ()
		{
			// Lazily created.
			if (cb_getPC == null)
				cb_getPC = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPC);
			return cb_getPC;
		}

		/// <summary>
		/// Returns the managed PC int to Java.
		/// </summary>
		static int n_GetPC (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed this-reference.
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PC;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getPC.
		/// </summary>
		static IntPtr id_getPC;
		/// <summary>
		/// Read-only int backed by getPC.
		/// </summary>
		public virtual int PC {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='getPC' and count(parameter)=0]"
			[Register ("getPC", "()I", "GetGetPCHandler")]
			get {
				// Resolved on first read.
				if (id_getPC == IntPtr.Zero)
					id_getPC = JNIEnv.GetMethodID (class_ref, "getPC", "()I");
				// Virtual for exact NurTag, nonvirtual otherwise.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getPC);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPC", "()I"));
			}
		}

		/// <summary>
		/// Delegate for getPhysicalAntenna callbacks from Java.
		/// </summary>
		static Delegate cb_getPhysicalAntenna;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the PhysicalAntenna getter.
		/// </summary>
		static Delegate GetGetPhysicalAntennaHandler ()
		{
			// Created and cached on first use.
			if (cb_getPhysicalAntenna == null)
				cb_getPhysicalAntenna = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPhysicalAntenna);
			return cb_getPhysicalAntenna;
		}

		/// <summary>
		/// Converts the managed string result for Java, as the other string callbacks do.
		/// </summary>
		static IntPtr n_GetPhysicalAntenna (IntPtr jnienv, IntPtr native__this)
		{
			// Wraps the this-reference without ownership.
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString yields the Java string returned to the caller.
			return JNIEnv.NewString (__this.PhysicalAntenna);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getPhysicalAntenna.
		/// </summary>
		static IntPtr id_getPhysicalAntenna;
		/// <summary>
		/// A string, unlike the int AntennaId; each read converts a new Java string.
		/// </summary>
		public virtual string PhysicalAntenna {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='getPhysicalAntenna' and count(parameter)=0]"
			[Register ("getPhysicalAntenna", "()Ljava/lang/String;", "GetGetPhysicalAntennaHandler")]
			get {
				// First read resolves the ID.
				if (id_getPhysicalAntenna == IntPtr.Zero)
					id_getPhysicalAntenna = JNIEnv.GetMethodID (class_ref, "getPhysicalAntenna", "()Ljava/lang/String;");
				// The returned Java string is converted to managed and its local reference
				// released.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPhysicalAntenna), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPhysicalAntenna", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for getRssi callbacks from Java.
		/// </summary>
		static Delegate cb_getRssi;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the Rssi getter.
		/// </summary>
		static Delegate GetGetRssiHandler ()
		{
			// Built once and cached.
			if (cb_getRssi == null)
				cb_getRssi = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRssi);
			return cb_getRssi;
		}

		/// <summary>
		/// Returns the override's Rssi to Java.
		/// </summary>
		static int n_GetRssi (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed this-reference.
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Rssi;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getRssi.
		/// </summary>
		static IntPtr id_getRssi;
		/// <summary>
		/// Read-only int backed by getRssi.
		/// </summary>
		public virtual int Rssi {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='getRssi' and count(parameter)=0]"
			[Register ("getRssi", "()I", "GetGetRssiHandler")]
			get {
				// Resolved on first read.
				if (id_getRssi == IntPtr.Zero)
					id_getRssi = JNIEnv.GetMethodID (class_ref, "getRssi", "()I");
				// Same dispatch as the other int getters.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getRssi);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRssi", "()I"));
			}
		}

		/// <summary>
		/// Delegate for getScaledRssi callbacks from Java.
		/// </summary>
		static Delegate cb_getScaledRssi;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the ScaledRssi getter.
		/// </summary>
		static Delegate GetGetScaledRssiHandler ()
		{
			// Created on first request.
			if (cb_getScaledRssi == null)
				cb_getScaledRssi = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetScaledRssi);
			return cb_getScaledRssi;
		}

		/// <summary>
		/// Returns the managed ScaledRssi to Java.
		/// </summary>
		static int n_GetScaledRssi (IntPtr jnienv, IntPtr native__this)
		{
			// Wraps the borrowed this-reference.
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScaledRssi;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getScaledRssi.
		/// </summary>
		static IntPtr id_getScaledRssi;
		/// <summary>
		/// Read-only int, separate from Rssi; each comes from its own Java getter.
		/// </summary>
		public virtual int ScaledRssi {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='getScaledRssi' and count(parameter)=0]"
			[Register ("getScaledRssi", "()I", "GetGetScaledRssiHandler")]
			get {
				// First read fills the cache.
				if (id_getScaledRssi == IntPtr.Zero)
					id_getScaledRssi = JNIEnv.GetMethodID (class_ref, "getScaledRssi", "()I");
				// Virtual or nonvirtual int call depending on the runtime type.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getScaledRssi);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScaledRssi", "()I"));
			}
		}

		/// <summary>
		/// Delegate for getTimestamp callbacks from Java.
		/// </summary>
		static Delegate cb_getTimestamp;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the Timestamp getter.
		/// </summary>
		static Delegate GetGetTimestampHandler ()
		{
			// Lazily built.
			if (cb_getTimestamp == null)
				cb_getTimestamp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTimestamp);
			return cb_getTimestamp;
		}

		/// <summary>
		/// Returns the managed Timestamp as a Java int.
		/// </summary>
		static int n_GetTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed this-reference.
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Timestamp;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getTimestamp.
		/// </summary>
		static IntPtr id_getTimestamp;
		public virtual int Timestamp {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='getTimestamp' and count(parameter)=0]"
			[Register ("getTimestamp", "()I", "GetGetTimestampHandler")]
			get {
				// Resolved on first read.
				if (id_getTimestamp == IntPtr.Zero)
					id_getTimestamp = JNIEnv.GetMethodID (class_ref, "getTimestamp", "()I");
				// Virtual call for exact NurTag, nonvirtual for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getTimestamp);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTimestamp", "()I"));
			}
		}

		/// <summary>
		/// Delegate for getUpdateCount callbacks from Java.
		/// </summary>
		static Delegate cb_getUpdateCount;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the UpdateCount getter.
		/// </summary>
		static Delegate GetGetUpdateCountHandler ()
		{
			// Created once.
			if (cb_getUpdateCount == null)
				cb_getUpdateCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetUpdateCount);
			return cb_getUpdateCount;
		}

		/// <summary>
		/// Returns the managed UpdateCount to Java.
		/// </summary>
		static int n_GetUpdateCount (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed this-reference.
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UpdateCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getUpdateCount.
		/// </summary>
		static IntPtr id_getUpdateCount;
		/// <summary>
		/// Read-only int; the managed side only relays what Java reports.
		/// </summary>
		public virtual int UpdateCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='getUpdateCount' and count(parameter)=0]"
			[Register ("getUpdateCount", "()I", "GetGetUpdateCountHandler")]
			get {
				// First read resolves the ID.
				if (id_getUpdateCount == IntPtr.Zero)
					id_getUpdateCount = JNIEnv.GetMethodID (class_ref, "getUpdateCount", "()I");
				// Same dispatch rule as the other int getters.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getUpdateCount);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUpdateCount", "()I"));
			}
		}

		/// <summary>
		/// Delegate for getUserdata callbacks from Java.
		/// </summary>
		static Delegate cb_getUserdata;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the Userdata getter.
		/// </summary>
		static Delegate GetGetUserdataHandler ()
		{
			// Built on first request.
			if (cb_getUserdata == null)
				cb_getUserdata = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserdata);
			return cb_getUserdata;
		}

		/// <summary>
		/// Returns a new local reference to whatever object the managed getter yields.
		/// </summary>
		static IntPtr n_GetUserdata (IntPtr jnienv, IntPtr native__this)
		{
			// Wraps the borrowed this-reference.
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed Java.Lang.Object into a local reference Java can
			// receive.
			return JNIEnv.ToLocalJniHandle (__this.Userdata);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for setUserdata callbacks from Java.
		/// </summary>
		static Delegate cb_setUserdata_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the Userdata setter.
		/// </summary>
		static Delegate GetSetUserdata_Ljava_lang_Object_Handler ()
		{
			// Lazily created and cached.
			if (cb_setUserdata_Ljava_lang_Object_ == null)
				cb_setUserdata_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserdata_Ljava_lang_Object_);
			return cb_setUserdata_Ljava_lang_Object_;
		}

		/// <summary>
		/// Handles Java's setUserdata on a subclass instance.
		/// </summary>
		static void n_SetUserdata_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userdata)
		{
			// Borrowed this-reference.
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped as a plain Java.Lang.Object without taking ownership, since
			// it still belongs to the caller.
			global::Java.Lang.Object userdata = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_userdata, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property lets a managed override observe the value.
			__this.Userdata = userdata;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter ID cache; the setter has its own.
		/// </summary>
		static IntPtr id_getUserdata;
		/// <summary>
		/// Setter ID cache, filled on the first assignment.
		/// </summary>
		static IntPtr id_setUserdata_Ljava_lang_Object_;
		/// <summary>
		/// Any Java object can be stored. The value lives on the Java side, so reads return
		/// wrappers for the reference Java holds, not a managed field.
		/// </summary>
		public virtual unsafe global::Java.Lang.Object Userdata {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='getUserdata' and count(parameter)=0]"
			[Register ("getUserdata", "()Ljava/lang/Object;", "GetGetUserdataHandler")]
			get {
				// Resolved on first read.
				if (id_getUserdata == IntPtr.Zero)
					id_getUserdata = JNIEnv.GetMethodID (class_ref, "getUserdata", "()Ljava/lang/Object;");
				// The returned object reference is wrapped and its local reference released
				// through TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getUserdata), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserdata", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='setUserdata' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("setUserdata", "(Ljava/lang/Object;)V", "GetSetUserdata_Ljava_lang_Object_Handler")]
			set {
				// Resolved on first assignment.
				if (id_setUserdata_Ljava_lang_Object_ == IntPtr.Zero)
					id_setUserdata_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "setUserdata", "(Ljava/lang/Object;)V");
				// One slot carrying value's Java reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Virtual for exact NurTag, nonvirtual for subclasses, so an override calling base
				// does not recurse.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setUserdata_Ljava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUserdata", "(Ljava/lang/Object;)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for getXPC_W1 callbacks from Java.
		/// </summary>
		static Delegate cb_getXPC_W1;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the XPC_W1 getter.
		/// </summary>
		static Delegate GetGetXPC_W1Handler ()
		{
			// Created on first use.
			if (cb_getXPC_W1 == null)
				cb_getXPC_W1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetXPC_W1);
			return cb_getXPC_W1;
		}

		/// <summary>
		/// Returns the managed XPC_W1 to Java.
		/// </summary>
		static int n_GetXPC_W1 (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed this-reference.
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.XPC_W1;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getXPC_W1.
		/// </summary>
		static IntPtr id_getXPC_W1;
		/// <summary>
		/// Read-only int that pairs with the xpc_w1 constructor argument name.
		/// </summary>
		public virtual int XPC_W1 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='getXPC_W1' and count(parameter)=0]"
			[Register ("getXPC_W1", "()I", "GetGetXPC_W1Handler")]
			get {
				// First read fills the cache.
				if (id_getXPC_W1 == IntPtr.Zero)
					id_getXPC_W1 = JNIEnv.GetMethodID (class_ref, "getXPC_W1", "()I");
				// Same int dispatch as the other getters.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getXPC_W1);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getXPC_W1", "()I"));
			}
		}

		/// <summary>
		/// Delegate for getXPC_W2 callbacks from Java.
		/// </summary>
		static Delegate cb_getXPC_W2;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the XPC_W2 getter.
		/// </summary>
		static Delegate GetGetXPC_W2Handler ()
		{
			// Lazily built.
			if (cb_getXPC_W2 == null)
				cb_getXPC_W2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetXPC_W2);
			return cb_getXPC_W2;
		}

		/// <summary>
		/// Returns the managed XPC_W2 to Java.
		/// </summary>
		static int n_GetXPC_W2 (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed this-reference.
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.XPC_W2;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getXPC_W2.
		/// </summary>
		static IntPtr id_getXPC_W2;
		/// <summary>
		/// Read-only int alongside XPC_W1.
		/// </summary>
		public virtual int XPC_W2 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='getXPC_W2' and count(parameter)=0]"
			[Register ("getXPC_W2", "()I", "GetGetXPC_W2Handler")]
			get {
				// Resolved on first read.
				if (id_getXPC_W2 == IntPtr.Zero)
					id_getXPC_W2 = JNIEnv.GetMethodID (class_ref, "getXPC_W2", "()I");
				// Virtual or nonvirtual depending on the runtime type.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getXPC_W2);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getXPC_W2", "()I"));
			}
		}

		/// <summary>
		/// Delegate for the one-argument customExchange callback from Java.
		/// </summary>
		static Delegate cb_customExchange_Lcom_soltalin_nurapi_CustomExchangeParams_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the one-argument CustomExchange overload's Register attribute.
		/// </summary>
		static Delegate GetCustomExchange_Lcom_soltalin_nurapi_CustomExchangeParams_Handler ()
		{
			// Built on first request and reused.
			if (cb_customExchange_Lcom_soltalin_nurapi_CustomExchangeParams_ == null)
				cb_customExchange_Lcom_soltalin_nurapi_CustomExchangeParams_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CustomExchange_Lcom_soltalin_nurapi_CustomExchangeParams_);
			return cb_customExchange_Lcom_soltalin_nurapi_CustomExchangeParams_;
		}

		/// <summary>
		/// Wraps both incoming references, calls the managed overload and returns its result to
		/// Java as a new local reference.
		/// </summary>
		static IntPtr n_CustomExchange_Lcom_soltalin_nurapi_CustomExchangeParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// params is a C# keyword, so the variable carries an @ prefix; the reference itself is
			// borrowed and wrapped without ownership.
			global::Com.Soltalin.Nurapi.CustomExchangeParams @params = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.CustomExchangeParams> (native__params, JniHandleOwnership.DoNotTransfer);
			// The override's NurRespCustomExchange becomes a local reference that Java receives as
			// the return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CustomExchange (@params));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for the one-argument customExchange.
		/// </summary>
		static IntPtr id_customExchange_Lcom_soltalin_nurapi_CustomExchangeParams_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='customExchange' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.CustomExchangeParams']]"
		[Register ("customExchange", "(Lcom/soltalin/nurapi/CustomExchangeParams;)Lcom/soltalin/nurapi/NurRespCustomExchange;", "GetCustomExchange_Lcom_soltalin_nurapi_CustomExchangeParams_Handler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurRespCustomExchange CustomExchange (global::Com.Soltalin.Nurapi.CustomExchangeParams @params)
		{
			// Resolved on first call; the descriptor includes both the parameter and the return
			// type, so a change to either must be made in both strings.
			if (id_customExchange_Lcom_soltalin_nurapi_CustomExchangeParams_ == IntPtr.Zero)
				id_customExchange_Lcom_soltalin_nurapi_CustomExchangeParams_ = JNIEnv.GetMethodID (class_ref, "customExchange", "(Lcom/soltalin/nurapi/CustomExchangeParams;)Lcom/soltalin/nurapi/NurRespCustomExchange;");
			// One slot holding the parameters object's reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::Com.Soltalin.Nurapi.NurRespCustomExchange __ret;
			// The result is wrapped with TransferLocalRef, so the local reference Java returned is
			// released once the wrapper owns it.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespCustomExchange> (JNIEnv.CallObjectMethod  (Handle, id_customExchange_Lcom_soltalin_nurapi_CustomExchangeParams_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespCustomExchange> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "customExchange", "(Lcom/soltalin/nurapi/CustomExchangeParams;)Lcom/soltalin/nurapi/NurRespCustomExchange;"), __args), JniHandleOwnership.TransferLocalRef);
			// The response wrapper goes back to the caller as received; nothing about it is
			// checked here.
			return __ret;
		}

		/// <summary>
		/// Delegate for the three-argument customExchange callback.
		/// </summary>
		static Delegate cb_customExchange_IZLcom_soltalin_nurapi_CustomExchangeParams_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the overload taking passwd, secured and params.
		/// </summary>
		static Delegate GetCustomExchange_IZLcom_soltalin_nurapi_CustomExchangeParams_Handler ()
		{
			// Created once; the Func type lists int and bool before the params reference, in
			// signature order.
			if (cb_customExchange_IZLcom_soltalin_nurapi_CustomExchangeParams_ == null)
				cb_customExchange_IZLcom_soltalin_nurapi_CustomExchangeParams_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool, IntPtr, IntPtr>) n_CustomExchange_IZLcom_soltalin_nurapi_CustomExchangeParams_);
			return cb_customExchange_IZLcom_soltalin_nurapi_CustomExchangeParams_;
		}

		/// <summary>
		/// passwd and secured arrive as plain values, so only the this-reference and params need
		/// wrapping.
		/// </summary>
		static IntPtr n_CustomExchange_IZLcom_soltalin_nurapi_CustomExchangeParams_ (IntPtr jnienv, IntPtr native__this, int passwd, bool secured, IntPtr native__params)
		{
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed params reference, wrapped without ownership.
			global::Com.Soltalin.Nurapi.CustomExchangeParams @params = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.CustomExchangeParams> (native__params, JniHandleOwnership.DoNotTransfer);
			// Result converted to a local reference for Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CustomExchange (passwd, secured, @params));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate cache because this overload's signature (IZ...) differs from the one-argument
		/// form.
		/// </summary>
		static IntPtr id_customExchange_IZLcom_soltalin_nurapi_CustomExchangeParams_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='customExchange' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='com.soltalin.nurapi.CustomExchangeParams']]"
		[Register ("customExchange", "(IZLcom/soltalin/nurapi/CustomExchangeParams;)Lcom/soltalin/nurapi/NurRespCustomExchange;", "GetCustomExchange_IZLcom_soltalin_nurapi_CustomExchangeParams_Handler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurRespCustomExchange CustomExchange (int passwd, bool secured, global::Com.Soltalin.Nurapi.CustomExchangeParams @params)
		{
			// Looked up on first call.
			if (id_customExchange_IZLcom_soltalin_nurapi_CustomExchangeParams_ == IntPtr.Zero)
				id_customExchange_IZLcom_soltalin_nurapi_CustomExchangeParams_ = JNIEnv.GetMethodID (class_ref, "customExchange", "(IZLcom/soltalin/nurapi/CustomExchangeParams;)Lcom/soltalin/nurapi/NurRespCustomExchange;");
			// Three slots: passwd as I, secured as Z, params as the object, matching the (IZL...;)
			// descriptor.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (passwd);
			__args [1] = new JValue (secured);
			__args [2] = new JValue (@params);
			global::Com.Soltalin.Nurapi.NurRespCustomExchange __ret;
			// Virtual for exact NurTag, nonvirtual for subclasses; the returned reference is
			// wrapped and released.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespCustomExchange> (JNIEnv.CallObjectMethod  (Handle, id_customExchange_IZLcom_soltalin_nurapi_CustomExchangeParams_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespCustomExchange> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "customExchange", "(IZLcom/soltalin/nurapi/CustomExchangeParams;)Lcom/soltalin/nurapi/NurRespCustomExchange;"), __args), JniHandleOwnership.TransferLocalRef);
			// Returns the response wrapper as received from Java.
			return __ret;
		}

		/// <summary>
		/// Delegate for getEpc callbacks from Java.
		/// </summary>
		static Delegate cb_getEpc;
#pragma warning disable 0169
		/// <summary>
		/// Connector for GetEpc.
		/// </summary>
		static Delegate GetGetEpcHandler ()
		{
			// Built on first request.
			if (cb_getEpc == null)
				cb_getEpc = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEpc);
			return cb_getEpc;
		}

		/// <summary>
		/// Converts the managed byte[] from the override into a Java byte array for the caller.
		/// </summary>
		static IntPtr n_GetEpc (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed this-reference.
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray builds the Java array returned to Java from the managed result.
			return JNIEnv.NewArray (__this.GetEpc ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getEpc.
		/// </summary>
		static IntPtr id_getEpc;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='getEpc' and count(parameter)=0]"
		[Register ("getEpc", "()[B", "GetGetEpcHandler")]
		public virtual unsafe byte[] GetEpc ()
		{
			// Resolved on first call.
			if (id_getEpc == IntPtr.Zero)
				id_getEpc = JNIEnv.GetMethodID (class_ref, "getEpc", "()[B");
			// GetArray converts the returned Java byte array into a managed byte[], and
			// TransferLocalRef releases the Java local reference afterwards.
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getEpc), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEpc", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Delegate for getIrData callbacks from Java.
		/// </summary>
		static Delegate cb_getIrData;
#pragma warning disable 0169
		/// <summary>
		/// Connector for GetIrData.
		/// </summary>
		static Delegate GetGetIrDataHandler ()
		{
			// Created on first use.
			if (cb_getIrData == null)
				cb_getIrData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIrData);
			return cb_getIrData;
		}

		/// <summary>
		/// Returns the override's byte[] to Java as a Java array.
		/// </summary>
		static IntPtr n_GetIrData (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed this-reference.
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray converts the managed result for Java.
			return JNIEnv.NewArray (__this.GetIrData ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getIrData.
		/// </summary>
		static IntPtr id_getIrData;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='getIrData' and count(parameter)=0]"
		[Register ("getIrData", "()[B", "GetGetIrDataHandler")]
		public virtual unsafe byte[] GetIrData ()
		{
			// First call resolves the ID.
			if (id_getIrData == IntPtr.Zero)
				id_getIrData = JNIEnv.GetMethodID (class_ref, "getIrData", "()[B");
			// Same array conversion as GetEpc: the Java byte array becomes a managed byte[] and
			// its local reference is released.
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getIrData), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIrData", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Delegate for killTag callbacks from Java.
		/// </summary>
		static Delegate cb_killTag_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for KillTag.
		/// </summary>
		static Delegate GetKillTag_IHandler ()
		{
			// Built once on request.
			if (cb_killTag_I == null)
				cb_killTag_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_KillTag_I);
			return cb_killTag_I;
		}

		/// <summary>
		/// Forwards the int to the virtual KillTag; there is nothing to return.
		/// </summary>
		static void n_KillTag_I (IntPtr jnienv, IntPtr native__this, int passwd)
		{
			// Borrowed this-reference.
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.KillTag (passwd);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for killTag.
		/// </summary>
		static IntPtr id_killTag_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='killTag' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("killTag", "(I)V", "GetKillTag_IHandler")]
		public virtual unsafe void KillTag (int passwd)
		{
			// Looked up on first call.
			if (id_killTag_I == IntPtr.Zero)
				id_killTag_I = JNIEnv.GetMethodID (class_ref, "killTag", "(I)V");
			// One int slot; passwd goes to Java unchanged.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (passwd);
			// Void call, virtual for exact NurTag and nonvirtual for subclasses. Any Java
			// exception surfaces through the JNI call rather than as a return value.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_killTag_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "killTag", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate for lockAccessPassword callbacks.
		/// </summary>
		static Delegate cb_lockAccessPassword_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for LockAccessPassword.
		/// </summary>
		static Delegate GetLockAccessPassword_IHandler ()
		{
			// Lazily created.
			if (cb_lockAccessPassword_I == null)
				cb_lockAccessPassword_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_LockAccessPassword_I);
			return cb_lockAccessPassword_I;
		}

		/// <summary>
		/// Relays Java's int argument to the managed override.
		/// </summary>
		static void n_LockAccessPassword_I (IntPtr jnienv, IntPtr native__this, int accessPasswd)
		{
			// Borrowed this-reference.
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LockAccessPassword (accessPasswd);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for lockAccessPassword.
		/// </summary>
		static IntPtr id_lockAccessPassword_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='lockAccessPassword' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("lockAccessPassword", "(I)V", "GetLockAccessPassword_IHandler")]
		public virtual unsafe void LockAccessPassword (int accessPasswd)
		{
			// Resolved on first call.
			if (id_lockAccessPassword_I == IntPtr.Zero)
				id_lockAccessPassword_I = JNIEnv.GetMethodID (class_ref, "lockAccessPassword", "(I)V");
			// A single int slot holding accessPasswd.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (accessPasswd);
			// Void call; nonvirtual for subclasses so an override calling base reaches Java's
			// implementation.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_lockAccessPassword_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "lockAccessPassword", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate for lockKillPassword callbacks.
		/// </summary>
		static Delegate cb_lockKillPassword_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for LockKillPassword.
		/// </summary>
		static Delegate GetLockKillPassword_IHandler ()
		{
			// Built on first use.
			if (cb_lockKillPassword_I == null)
				cb_lockKillPassword_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_LockKillPassword_I);
			return cb_lockKillPassword_I;
		}

		/// <summary>
		/// Passes the int, named accessPasswd here, on to the managed LockKillPassword.
		/// </summary>
		static void n_LockKillPassword_I (IntPtr jnienv, IntPtr native__this, int accessPasswd)
		{
			// Borrowed this-reference.
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LockKillPassword (accessPasswd);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for lockKillPassword.
		/// </summary>
		static IntPtr id_lockKillPassword_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='lockKillPassword' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("lockKillPassword", "(I)V", "GetLockKillPassword_IHandler")]
		public virtual unsafe void LockKillPassword (int accessPasswd)
		{
			// Looked up on first call.
			if (id_lockKillPassword_I == IntPtr.Zero)
				id_lockKillPassword_I = JNIEnv.GetMethodID (class_ref, "lockKillPassword", "(I)V");
			// One int slot for accessPasswd.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (accessPasswd);
			// Void call with the usual virtual or nonvirtual choice.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_lockKillPassword_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "lockKillPassword", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate for lockPasswords callbacks.
		/// </summary>
		static Delegate cb_lockPasswords_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for LockPasswords.
		/// </summary>
		static Delegate GetLockPasswords_IHandler ()
		{
			// Lazily created.
			if (cb_lockPasswords_I == null)
				cb_lockPasswords_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_LockPasswords_I);
			return cb_lockPasswords_I;
		}

		/// <summary>
		/// Relays the int argument to the managed override.
		/// </summary>
		static void n_LockPasswords_I (IntPtr jnienv, IntPtr native__this, int accessPasswd)
		{
			// Borrowed this-reference.
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LockPasswords (accessPasswd);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for lockPasswords.
		/// </summary>
		static IntPtr id_lockPasswords_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='lockPasswords' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("lockPasswords", "(I)V", "GetLockPasswords_IHandler")]
		public virtual unsafe void LockPasswords (int accessPasswd)
		{
			// Resolved on first call.
			if (id_lockPasswords_I == IntPtr.Zero)
				id_lockPasswords_I = JNIEnv.GetMethodID (class_ref, "lockPasswords", "(I)V");
			// One int slot holding accessPasswd.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (accessPasswd);
			// Void call, dispatched by runtime type.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_lockPasswords_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "lockPasswords", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate for the three-int lockTag callback.
		/// </summary>
		static Delegate cb_lockTag_III;
#pragma warning disable 0169
		/// <summary>
		/// Connector for LockTag.
		/// </summary>
		static Delegate GetLockTag_IIIHandler ()
		{
			// The Action type lists the three ints in the same order as the (III)V signature.
			if (cb_lockTag_III == null)
				cb_lockTag_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_LockTag_III);
			return cb_lockTag_III;
		}

		/// <summary>
		/// Forwards passwd, memoryMask and action in that order to the managed LockTag.
		/// </summary>
		static void n_LockTag_III (IntPtr jnienv, IntPtr native__this, int passwd, int memoryMask, int action)
		{
			// Borrowed this-reference.
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LockTag (passwd, memoryMask, action);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for lockTag.
		/// </summary>
		static IntPtr id_lockTag_III;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='lockTag' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("lockTag", "(III)V", "GetLockTag_IIIHandler")]
		public virtual unsafe void LockTag (int passwd, int memoryMask, int action)
		{
			// Looked up on first call.
			if (id_lockTag_III == IntPtr.Zero)
				id_lockTag_III = JNIEnv.GetMethodID (class_ref, "lockTag", "(III)V");
			// Three int slots: passwd, memoryMask, action. The values go to Java without any range
			// check here.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (passwd);
			__args [1] = new JValue (memoryMask);
			__args [2] = new JValue (action);
			// Void call; the slot order must stay aligned with the descriptor.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_lockTag_III, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "lockTag", "(III)V"), __args);
		}

		/// <summary>
		/// Delegate for queryTag callbacks.
		/// </summary>
		static Delegate cb_queryTag;
#pragma warning disable 0169
		/// <summary>
		/// Connector for QueryTag.
		/// </summary>
		static Delegate GetQueryTagHandler ()
		{
			// Created on first request.
			if (cb_queryTag == null)
				cb_queryTag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_QueryTag);
			return cb_queryTag;
		}

		/// <summary>
		/// Returns the managed NurRespReadData to Java as a local reference.
		/// </summary>
		static IntPtr n_QueryTag (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed this-reference.
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a reference to the override's result.
			return JNIEnv.ToLocalJniHandle (__this.QueryTag ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for queryTag.
		/// </summary>
		static IntPtr id_queryTag;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='queryTag' and count(parameter)=0]"
		[Register ("queryTag", "()Lcom/soltalin/nurapi/NurRespReadData;", "GetQueryTagHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurRespReadData QueryTag ()
		{
			// Resolved on first call.
			if (id_queryTag == IntPtr.Zero)
				id_queryTag = JNIEnv.GetMethodID (class_ref, "queryTag", "()Lcom/soltalin/nurapi/NurRespReadData;");
			// The returned NurRespReadData reference is wrapped and its local reference released
			// through TransferLocalRef.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespReadData> (JNIEnv.CallObjectMethod  (Handle, id_queryTag), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespReadData> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "queryTag", "()Lcom/soltalin/nurapi/NurRespReadData;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for the three-argument readTag callback.
		/// </summary>
		static Delegate cb_readTag_III;
#pragma warning disable 0169
		/// <summary>
		/// Connector for ReadTag without a password.
		/// </summary>
		static Delegate GetReadTag_IIIHandler ()
		{
			// Built once.
			if (cb_readTag_III == null)
				cb_readTag_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, IntPtr>) n_ReadTag_III);
			return cb_readTag_III;
		}

		/// <summary>
		/// Calls the managed ReadTag and converts its byte[] into a Java array for the caller.
		/// </summary>
		static IntPtr n_ReadTag_III (IntPtr jnienv, IntPtr native__this, int rdBank, int rdAddress, int rdByteCount)
		{
			// Borrowed this-reference.
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray builds the Java array returned to Java.
			return JNIEnv.NewArray (__this.ReadTag (rdBank, rdAddress, rdByteCount));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the (III)[B overload; the four-int overload has its own.
		/// </summary>
		static IntPtr id_readTag_III;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='readTag' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("readTag", "(III)[B", "GetReadTag_IIIHandler")]
		public virtual unsafe byte[] ReadTag (int rdBank, int rdAddress, int rdByteCount)
		{
			// Looked up on first call.
			if (id_readTag_III == IntPtr.Zero)
				id_readTag_III = JNIEnv.GetMethodID (class_ref, "readTag", "(III)[B");
			// Three slots: rdBank, rdAddress, rdByteCount. For a call ReadTag(1, 2, 8),
			// __args[0]=1, __args[1]=2, __args[2]=8.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (rdBank);
			__args [1] = new JValue (rdAddress);
			__args [2] = new JValue (rdByteCount);
			// The Java byte array is converted to a managed byte[] and its local reference
			// released.
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_readTag_III, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readTag", "(III)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Delegate for the four-argument readTag callback.
		/// </summary>
		static Delegate cb_readTag_IIII;
#pragma warning disable 0169
		/// <summary>
		/// Connector for ReadTag with a leading password.
		/// </summary>
		static Delegate GetReadTag_IIIIHandler ()
		{
			// Lazily built; the Func lists four ints before the IntPtr result.
			if (cb_readTag_IIII == null)
				cb_readTag_IIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, IntPtr>) n_ReadTag_IIII);
			return cb_readTag_IIII;
		}

		/// <summary>
		/// passwd comes first, ahead of the same three values the shorter overload takes.
		/// </summary>
		static IntPtr n_ReadTag_IIII (IntPtr jnienv, IntPtr native__this, int passwd, int rdBank, int rdAddress, int rdByteCount)
		{
			// Borrowed this-reference.
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the override's byte[] into a Java array.
			return JNIEnv.NewArray (__this.ReadTag (passwd, rdBank, rdAddress, rdByteCount));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the (IIII)[B overload.
		/// </summary>
		static IntPtr id_readTag_IIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='readTag' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("readTag", "(IIII)[B", "GetReadTag_IIIIHandler")]
		public virtual unsafe byte[] ReadTag (int passwd, int rdBank, int rdAddress, int rdByteCount)
		{
			// Resolved on first call.
			if (id_readTag_IIII == IntPtr.Zero)
				id_readTag_IIII = JNIEnv.GetMethodID (class_ref, "readTag", "(IIII)[B");
			// Four slots with passwd at index 0; the other three shift one place compared with the
			// shorter overload.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (passwd);
			__args [1] = new JValue (rdBank);
			__args [2] = new JValue (rdAddress);
			__args [3] = new JValue (rdByteCount);
			// Converted to managed and the local reference released, as in the three-argument
			// form.
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_readTag_IIII, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readTag", "(IIII)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Delegate for the one-argument setAccessPassword callback.
		/// </summary>
		static Delegate cb_setAccessPassword_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SetAccessPassword with only the new value.
		/// </summary>
		static Delegate GetSetAccessPassword_IHandler ()
		{
			// Created on first use.
			if (cb_setAccessPassword_I == null)
				cb_setAccessPassword_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAccessPassword_I);
			return cb_setAccessPassword_I;
		}

		/// <summary>
		/// Relays newAccessPasswd to the managed override.
		/// </summary>
		static void n_SetAccessPassword_I (IntPtr jnienv, IntPtr native__this, int newAccessPasswd)
		{
			// Borrowed this-reference.
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAccessPassword (newAccessPasswd);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the (I)V overload.
		/// </summary>
		static IntPtr id_setAccessPassword_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='setAccessPassword' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setAccessPassword", "(I)V", "GetSetAccessPassword_IHandler")]
		public virtual unsafe void SetAccessPassword (int newAccessPasswd)
		{
			// Looked up on first call.
			if (id_setAccessPassword_I == IntPtr.Zero)
				id_setAccessPassword_I = JNIEnv.GetMethodID (class_ref, "setAccessPassword", "(I)V");
			// One int slot for newAccessPasswd.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (newAccessPasswd);
			// Void call, dispatched by runtime type.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setAccessPassword_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAccessPassword", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate for the two-argument setAccessPassword callback.
		/// </summary>
		static Delegate cb_setAccessPassword_II;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SetAccessPassword with current and new values.
		/// </summary>
		static Delegate GetSetAccessPassword_IIHandler ()
		{
			// Lazily created.
			if (cb_setAccessPassword_II == null)
				cb_setAccessPassword_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetAccessPassword_II);
			return cb_setAccessPassword_II;
		}

		/// <summary>
		/// Forwards accessPasswd then newAccessPasswd, in signature order.
		/// </summary>
		static void n_SetAccessPassword_II (IntPtr jnienv, IntPtr native__this, int accessPasswd, int newAccessPasswd)
		{
			// Borrowed this-reference.
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAccessPassword (accessPasswd, newAccessPasswd);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the (II)V overload, separate from the single-int form.
		/// </summary>
		static IntPtr id_setAccessPassword_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='setAccessPassword' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setAccessPassword", "(II)V", "GetSetAccessPassword_IIHandler")]
		public virtual unsafe void SetAccessPassword (int accessPasswd, int newAccessPasswd)
		{
			// Resolved on first call.
			if (id_setAccessPassword_II == IntPtr.Zero)
				id_setAccessPassword_II = JNIEnv.GetMethodID (class_ref, "setAccessPassword", "(II)V");
			// Two slots: the current value at index 0 and the new one at index 1. Swapping them
			// would send the new value where Java expects the current one.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (accessPasswd);
			__args [1] = new JValue (newAccessPasswd);
			// Void call with the usual dispatch.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setAccessPassword_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAccessPassword", "(II)V"), __args);
		}

		/// <summary>
		/// Delegate for the one-argument setKillPassword callback.
		/// </summary>
		static Delegate cb_setKillPassword_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SetKillPassword with only the new value.
		/// </summary>
		static Delegate GetSetKillPassword_IHandler ()
		{
			// Built on first request.
			if (cb_setKillPassword_I == null)
				cb_setKillPassword_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetKillPassword_I);
			return cb_setKillPassword_I;
		}

		/// <summary>
		/// Relays newKillPasswd to the managed override.
		/// </summary>
		static void n_SetKillPassword_I (IntPtr jnienv, IntPtr native__this, int newKillPasswd)
		{
			// Borrowed this-reference.
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetKillPassword (newKillPasswd);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the (I)V setKillPassword.
		/// </summary>
		static IntPtr id_setKillPassword_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='setKillPassword' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setKillPassword", "(I)V", "GetSetKillPassword_IHandler")]
		public virtual unsafe void SetKillPassword (int newKillPasswd)
		{
			// Looked up on first call.
			if (id_setKillPassword_I == IntPtr.Zero)
				id_setKillPassword_I = JNIEnv.GetMethodID (class_ref, "setKillPassword", "(I)V");
			// One int slot for newKillPasswd.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (newKillPasswd);
			// Void call, virtual or nonvirtual by runtime type.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setKillPassword_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setKillPassword", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate for the two-argument setKillPassword callback.
		/// </summary>
		static Delegate cb_setKillPassword_II;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SetKillPassword with accessPwd and newKillPasswd.
		/// </summary>
		static Delegate GetSetKillPassword_IIHandler ()
		{
			// Created once.
			if (cb_setKillPassword_II == null)
				cb_setKillPassword_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetKillPassword_II);
			return cb_setKillPassword_II;
		}

		/// <summary>
		/// Forwards accessPwd and newKillPasswd in signature order.
		/// </summary>
		static void n_SetKillPassword_II (IntPtr jnienv, IntPtr native__this, int accessPwd, int newKillPasswd)
		{
			// Borrowed this-reference.
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetKillPassword (accessPwd, newKillPasswd);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the (II)V setKillPassword.
		/// </summary>
		static IntPtr id_setKillPassword_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='setKillPassword' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setKillPassword", "(II)V", "GetSetKillPassword_IIHandler")]
		public virtual unsafe void SetKillPassword (int accessPwd, int newKillPasswd)
		{
			// Resolved on first call.
			if (id_setKillPassword_II == IntPtr.Zero)
				id_setKillPassword_II = JNIEnv.GetMethodID (class_ref, "setKillPassword", "(II)V");
			// Two slots: accessPwd at index 0, newKillPasswd at index 1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (accessPwd);
			__args [1] = new JValue (newKillPasswd);
			// Void call with the usual dispatch.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setKillPassword_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setKillPassword", "(II)V"), __args);
		}

		/// <summary>
		/// Delegate for traceTag callbacks.
		/// </summary>
		static Delegate cb_traceTag;
#pragma warning disable 0169
		/// <summary>
		/// Connector for TraceTag.
		/// </summary>
		static Delegate GetTraceTagHandler ()
		{
			// Lazily built; an Action with only the env and this-reference, since traceTag takes
			// no arguments.
			if (cb_traceTag == null)
				cb_traceTag = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TraceTag);
			return cb_traceTag;
		}

		/// <summary>
		/// Calls the managed TraceTag so a subclass override runs.
		/// </summary>
		static void n_TraceTag (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed this-reference.
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TraceTag ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for traceTag.
		/// </summary>
		static IntPtr id_traceTag;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='traceTag' and count(parameter)=0]"
		[Register ("traceTag", "()V", "GetTraceTagHandler")]
		public virtual void TraceTag ()
		{
			// Resolved on first call.
			if (id_traceTag == IntPtr.Zero)
				id_traceTag = JNIEnv.GetMethodID (class_ref, "traceTag", "()V");
			// Argument-free void call, virtual for exact NurTag and nonvirtual for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_traceTag);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "traceTag", "()V"));
		}

		/// <summary>
		/// Delegate for the one-argument writeEpc callback.
		/// </summary>
		static Delegate cb_writeEpc_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Connector for WriteEpc without a password.
		/// </summary>
		static Delegate GetWriteEpc_arrayBHandler ()
		{
			// Created on first request.
			if (cb_writeEpc_arrayB == null)
				cb_writeEpc_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteEpc_arrayB);
			return cb_writeEpc_arrayB;
		}

		/// <summary>
		/// Java passes its own byte array. It is converted for the managed override, then copied
		/// back so that array changes made in managed code reach the Java caller.
		/// </summary>
		static void n_WriteEpc_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_newEpc)
		{
			// Borrowed this-reference.
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because the Java caller still owns native_newEpc; the conversion must
			// not release it.
			byte[] newEpc = (byte[]) JNIEnv.GetArray (native_newEpc, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The managed override may change newEpc in place.
			__this.WriteEpc (newEpc);
			// Copies the managed contents back into the Java array so Java sees any change; a null
			// array has nothing to copy.
			if (newEpc != null)
				JNIEnv.CopyArray (newEpc, native_newEpc);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the ([B)V writeEpc.
		/// </summary>
		static IntPtr id_writeEpc_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='writeEpc' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("writeEpc", "([B)V", "GetWriteEpc_arrayBHandler")]
		public virtual unsafe void WriteEpc (byte[] newEpc)
		{
			// Looked up on first call.
			if (id_writeEpc_arrayB == IntPtr.Zero)
				id_writeEpc_arrayB = JNIEnv.GetMethodID (class_ref, "writeEpc", "([B)V");
			// The managed array is converted before the try, so the finally block can copy back
			// and release it.
			IntPtr native_newEpc = JNIEnv.NewArray (newEpc);
			try {
				// One slot holding the converted array's reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_newEpc);
				// Void call, dispatched by runtime type.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_writeEpc_arrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeEpc", "([B)V"), __args);
			} finally {
				// After the call, Java's view of the array is copied into newEpc and the temporary
				// reference is dropped; both steps are skipped for null.
				if (newEpc != null) {
					JNIEnv.CopyArray (native_newEpc, newEpc);
					JNIEnv.DeleteLocalRef (native_newEpc);
				}
			}
		}

		/// <summary>
		/// Delegate for the two-argument writeEpc callback.
		/// </summary>
		static Delegate cb_writeEpc_IarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Connector for WriteEpc with a password.
		/// </summary>
		static Delegate GetWriteEpc_IarrayBHandler ()
		{
			// Built once.
			if (cb_writeEpc_IarrayB == null)
				cb_writeEpc_IarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_WriteEpc_IarrayB);
			return cb_writeEpc_IarrayB;
		}

		/// <summary>
		/// Same round trip as the one-argument callback, with passwd passed through as a plain int.
		/// </summary>
		static void n_WriteEpc_IarrayB (IntPtr jnienv, IntPtr native__this, int passwd, IntPtr native_newEpc)
		{
			// Borrowed this-reference.
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts Java's array without taking ownership of its reference.
			byte[] newEpc = (byte[]) JNIEnv.GetArray (native_newEpc, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Runs the managed override with the converted array.
			__this.WriteEpc (passwd, newEpc);
			// Writes managed changes back into Java's array when it is non-null.
			if (newEpc != null)
				JNIEnv.CopyArray (newEpc, native_newEpc);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the (I[B)V writeEpc.
		/// </summary>
		static IntPtr id_writeEpc_IarrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='writeEpc' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[Register ("writeEpc", "(I[B)V", "GetWriteEpc_IarrayBHandler")]
		public virtual unsafe void WriteEpc (int passwd, byte[] newEpc)
		{
			// Resolved on first call.
			if (id_writeEpc_IarrayB == IntPtr.Zero)
				id_writeEpc_IarrayB = JNIEnv.GetMethodID (class_ref, "writeEpc", "(I[B)V");
			// Converted before the try so the finally block can always release it.
			IntPtr native_newEpc = JNIEnv.NewArray (newEpc);
			try {
				// Two slots: passwd first, then the array, matching (I[B)V.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (passwd);
				__args [1] = new JValue (native_newEpc);
				// Void call with the usual virtual or nonvirtual choice.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_writeEpc_IarrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeEpc", "(I[B)V"), __args);
			} finally {
				// Copies Java's array back into newEpc and frees the temporary reference when the
				// array was supplied.
				if (newEpc != null) {
					JNIEnv.CopyArray (native_newEpc, newEpc);
					JNIEnv.DeleteLocalRef (native_newEpc);
				}
			}
		}

		/// <summary>
		/// Delegate for the three-argument writeTag callback.
		/// </summary>
		static Delegate cb_writeTag_IIarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Connector for WriteTag without a password.
		/// </summary>
		static Delegate GetWriteTag_IIarrayBHandler ()
		{
			// Lazily created.
			if (cb_writeTag_IIarrayB == null)
				cb_writeTag_IIarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_WriteTag_IIarrayB);
			return cb_writeTag_IIarrayB;
		}

		/// <summary>
		/// Java passes wrBank, wrAddress and its own byte array; the array makes the same round
		/// trip as in writeEpc.
		/// </summary>
		static void n_WriteTag_IIarrayB (IntPtr jnienv, IntPtr native__this, int wrBank, int wrAddress, IntPtr native_wrData)
		{
			// Borrowed this-reference.
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The caller keeps ownership of native_wrData, so the conversion does not release it.
			byte[] wrData = (byte[]) JNIEnv.GetArray (native_wrData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The managed override receives the converted data.
			__this.WriteTag (wrBank, wrAddress, wrData);
			// Managed edits to wrData are copied back into Java's array when it is non-null.
			if (wrData != null)
				JNIEnv.CopyArray (wrData, native_wrData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the (II[B)V writeTag.
		/// </summary>
		static IntPtr id_writeTag_IIarrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='writeTag' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]']]"
		[Register ("writeTag", "(II[B)V", "GetWriteTag_IIarrayBHandler")]
		public virtual unsafe void WriteTag (int wrBank, int wrAddress, byte[] wrData)
		{
			// Looked up on first call.
			if (id_writeTag_IIarrayB == IntPtr.Zero)
				id_writeTag_IIarrayB = JNIEnv.GetMethodID (class_ref, "writeTag", "(II[B)V");
			// The managed data is converted before the try so the finally block can release it.
			IntPtr native_wrData = JNIEnv.NewArray (wrData);
			try {
				// Three slots: wrBank, wrAddress, then the array. For WriteTag(3, 0, data),
				// __args[0]=3, __args[1]=0, __args[2]=the array.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (wrBank);
				__args [1] = new JValue (wrAddress);
				__args [2] = new JValue (native_wrData);
				// Void call, dispatched by runtime type.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_writeTag_IIarrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeTag", "(II[B)V"), __args);
			} finally {
				// Copies Java's view of the data back and drops the temporary reference, skipped
				// for null.
				if (wrData != null) {
					JNIEnv.CopyArray (native_wrData, wrData);
					JNIEnv.DeleteLocalRef (native_wrData);
				}
			}
		}

		/// <summary>
		/// Delegate for the four-argument writeTag callback.
		/// </summary>
		static Delegate cb_writeTag_IIIarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Connector for WriteTag with a leading password.
		/// </summary>
		static Delegate GetWriteTag_IIIarrayBHandler ()
		{
			// Built on first request; the Action lists three ints before the array reference.
			if (cb_writeTag_IIIarrayB == null)
				cb_writeTag_IIIarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, IntPtr>) n_WriteTag_IIIarrayB);
			return cb_writeTag_IIIarrayB;
		}

		/// <summary>
		/// passwd leads, followed by the same bank, address and array as the shorter overload.
		/// </summary>
		static void n_WriteTag_IIIarrayB (IntPtr jnienv, IntPtr native__this, int passwd, int wrBank, int wrAddress, IntPtr native_wrData)
		{
			// Borrowed this-reference.
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts Java's array without taking ownership.
			byte[] wrData = (byte[]) JNIEnv.GetArray (native_wrData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Runs the managed override with all four values.
			__this.WriteTag (passwd, wrBank, wrAddress, wrData);
			// Writes any managed change back into the Java array when it is non-null.
			if (wrData != null)
				JNIEnv.CopyArray (wrData, native_wrData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the (III[B)V writeTag.
		/// </summary>
		static IntPtr id_writeTag_IIIarrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='writeTag' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]']]"
		[Register ("writeTag", "(III[B)V", "GetWriteTag_IIIarrayBHandler")]
		public virtual unsafe void WriteTag (int passwd, int wrBank, int wrAddress, byte[] wrData)
		{
			// Resolved on first call.
			if (id_writeTag_IIIarrayB == IntPtr.Zero)
				id_writeTag_IIIarrayB = JNIEnv.GetMethodID (class_ref, "writeTag", "(III[B)V");
			// Converted before the try so the finally block can copy back and release it.
			IntPtr native_wrData = JNIEnv.NewArray (wrData);
			try {
				// Four slots: passwd at 0, wrBank at 1, wrAddress at 2 and the array at 3, one
				// place later than in the shorter overload.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (passwd);
				__args [1] = new JValue (wrBank);
				__args [2] = new JValue (wrAddress);
				__args [3] = new JValue (native_wrData);
				// Void call with the usual virtual or nonvirtual dispatch.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_writeTag_IIIarrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeTag", "(III[B)V"), __args);
			} finally {
				// The final copy-back into wrData and release of the temporary Java array
				// reference, both skipped when wrData is null.
				if (wrData != null) {
					JNIEnv.CopyArray (native_wrData, wrData);
					JNIEnv.DeleteLocalRef (native_wrData);
				}
			}
		}

	}
}
