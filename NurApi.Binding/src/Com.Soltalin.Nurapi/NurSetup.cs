/*
 * Exposes a Java com/soltalin/nurapi/NurSetup object to managed code. Each property reads or
 * writes one public field of that Java object through JNI and keeps no copy of the value on the
 * managed side. On first use, a property looks up its JNI field ID, stores it in a static shared
 * by all instances, and then calls the matching JNIEnv get or set routine on Handle. Fields come
 * in three kinds: plain ints passed through as is, int arrays marshalled with JavaArray<int>, and
 * objects (AutotuneSetup, RssiFilter) wrapped with GetObject. Every lookup goes through class_ref,
 * so the Java class must be loadable before any property or the public constructor is used.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi
{
	/// <summary>
	/// <para>NurSetup structure</para>
	/// </summary>
	/// <java-name>com/soltalin/nurapi/NurSetup</java-name>
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurSetup", DoNotGenerateAcw=true)]
	public class NurSetup : global::Java.Lang.Object {
		/// <summary>
		/// JNI field IDs belong to the class, not to one object, so a single static per field
		/// serves all instances. IntPtr.Zero means the field has not been looked up yet; each
		/// accessor tests for that before its first JNI call.
		/// </summary>
		static IntPtr antPower_jfieldId;
		static IntPtr antPowerEx_jfieldId;
		static IntPtr antennaMask_jfieldId;
		static IntPtr antennaMaskEx_jfieldId;
		static IntPtr autotune_jfieldId;
		static IntPtr flags_jfieldId;
		static IntPtr inventoryEpcLength_jfieldId;
		static IntPtr inventoryQ_jfieldId;
		static IntPtr inventoryRounds_jfieldId;
		static IntPtr inventoryRssiFilter_jfieldId;
		static IntPtr inventorySession_jfieldId;
		static IntPtr inventoryTarget_jfieldId;
		static IntPtr inventoryTriggerTimeout_jfieldId;
		static IntPtr killTimeout_jfieldId;
		static IntPtr linkFreq_jfieldId;
		static IntPtr lockTimeout_jfieldId;
		static IntPtr opFlags_jfieldId;
		static IntPtr periodSetup_jfieldId;
		static IntPtr powerOffset_jfieldId;
		static IntPtr readRssiFilter_jfieldId;
		static IntPtr readTimeout_jfieldId;
		static IntPtr regionId_jfieldId;
		static IntPtr rxDecoding_jfieldId;
		static IntPtr rxSensitivity_jfieldId;
		static IntPtr scanSingleTriggerTimeout_jfieldId;
		static IntPtr selectedAntenna_jfieldId;
		static IntPtr txLevel_jfieldId;
		static IntPtr txModulation_jfieldId;
		static IntPtr writeRssiFilter_jfieldId;
		static IntPtr writeTimeout_jfieldId;
		/// <summary>
		/// Cache for the Java class reference. JNIEnv.FindClass fills it through the ref argument
		/// on the first call, so later calls can reuse it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every GetFieldID and GetMethodID call in this class passes this value. A wrong class
		/// path here would make every property and the public constructor fail.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/soltalin/nurapi/NurSetup", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base class which Java class this binding stands for.
		/// ThresholdType below gives the matching managed type, so the two must name the same class
		/// pair.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NurSetup); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The transfer argument
		/// says whether this wrapper takes ownership of javaReference or only borrows it.
		/// </summary>
		protected NurSetup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID of the no-argument Java constructor. It is filled lazily, the same way
		/// as the field IDs.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurSetup']/constructor[@name='NurSetup' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NurSetup () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed IntPtr.Zero, so a non-zero Handle here means the Java object
			// was attached during base construction. In that case no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass gets its Java instance built from its own registered type and not
			// from NurSetup. The cached id_ctor is skipped because it belongs to the base Java
			// class.
			if (GetType () != typeof (NurSetup)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// The early return keeps the subclass path from also running the NurSetup
				// constructor below, which would build a second Java object.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Looked up only on the first direct construction of a NurSetup. Later constructions
			// reuse the stored ID.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Creation takes two steps. The handle is attached with TransferLocalRef, so the
			// wrapper owns the new local reference, before FinishCreateInstance runs the Java
			// "<init>" method.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// After this call Handle refers to a fully constructed Java NurSetup. The properties
			// below assume this, because they all read or write through Handle.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurSetup']/field[@name='antPower']"
		[Register ("antPower")]
		public global::System.Collections.Generic.IList<int> AntPower {
			// The getter and the setter both check the cached ID, because either one may be the
			// first access. Whichever runs first fills antPower_jfieldId for the other.
			get {
				if (antPower_jfieldId == IntPtr.Zero)
					antPower_jfieldId = JNIEnv.GetFieldID (class_ref, "antPower", "[I");
				// GetObjectField returns a local reference to the Java int[]. TransferLocalRef
				// passes it to FromJniHandle, which takes over releasing it, so this getter needs
				// no DeleteLocalRef.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetObjectField (Handle, antPower_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (antPower_jfieldId == IntPtr.Zero)
					antPower_jfieldId = JNIEnv.GetFieldID (class_ref, "antPower", "[I");
				// Marshals the managed list into a new Java int[] and returns a local reference to
				// it. The field signature "[I" has to match this element type.
				IntPtr native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
				try {
					// After SetField the Java field holds its own reference to the array. That is
					// why the local reference can be dropped right after.
					JNIEnv.SetField (Handle, antPower_jfieldId, native_value);
				} finally {
					// The local reference is deleted in finally, so it is freed even if SetField
					// throws. Without this, each assignment would leave one more entry in the
					// thread's local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurSetup']/field[@name='antPowerEx']"
		[Register ("antPowerEx")]
		public global::System.Collections.Generic.IList<int> AntPowerEx {
			// Same access pattern as AntPower, but with its own cached ID and Java field. Writing
			// one array has no effect on the other.
			get {
				if (antPowerEx_jfieldId == IntPtr.Zero)
					antPowerEx_jfieldId = JNIEnv.GetFieldID (class_ref, "antPowerEx", "[I");
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetObjectField (Handle, antPowerEx_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (antPowerEx_jfieldId == IntPtr.Zero)
					antPowerEx_jfieldId = JNIEnv.GetFieldID (class_ref, "antPowerEx", "[I");
				IntPtr native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, antPowerEx_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurSetup']/field[@name='antennaMask']"
		[Register ("antennaMask")]
		public int AntennaMask {
			// For int fields, GetIntField returns the value directly and there is no reference to
			// release. The getter is therefore just a lookup plus one JNI call.
			get {
				if (antennaMask_jfieldId == IntPtr.Zero)
					antennaMask_jfieldId = JNIEnv.GetFieldID (class_ref, "antennaMask", "I");
				return JNIEnv.GetIntField (Handle, antennaMask_jfieldId);
			}
			set {
				if (antennaMask_jfieldId == IntPtr.Zero)
					antennaMask_jfieldId = JNIEnv.GetFieldID (class_ref, "antennaMask", "I");
				// The int is written to the Java field as given. No range or bit check happens on
				// the managed side, so any validation is up to the caller or the Java object.
				JNIEnv.SetField (Handle, antennaMask_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurSetup']/field[@name='antennaMaskEx']"
		[Register ("antennaMaskEx")]
		public int AntennaMaskEx {
			get {
				if (antennaMaskEx_jfieldId == IntPtr.Zero)
					antennaMaskEx_jfieldId = JNIEnv.GetFieldID (class_ref, "antennaMaskEx", "I");
				return JNIEnv.GetIntField (Handle, antennaMaskEx_jfieldId);
			}
			set {
				if (antennaMaskEx_jfieldId == IntPtr.Zero)
					antennaMaskEx_jfieldId = JNIEnv.GetFieldID (class_ref, "antennaMaskEx", "I");
				JNIEnv.SetField (Handle, antennaMaskEx_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurSetup']/field[@name='autotune']"
		[Register ("autotune")]
		public AutotuneSetup Autotune {
			// The lookup signature names the exact Java type
			// "Lcom/soltalin/nurapi/AutotuneSetup;". If it does not match the declared field type,
			// GetFieldID fails on first access.
			get {
				if (autotune_jfieldId == IntPtr.Zero)
					autotune_jfieldId = JNIEnv.GetFieldID (class_ref, "autotune", "Lcom/soltalin/nurapi/AutotuneSetup;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, autotune_jfieldId);
				// GetObject takes the local reference returned by GetObjectField and returns a
				// managed AutotuneSetup wrapper for that Java object.
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.AutotuneSetup> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (autotune_jfieldId == IntPtr.Zero)
					autotune_jfieldId = JNIEnv.GetFieldID (class_ref, "autotune", "Lcom/soltalin/nurapi/AutotuneSetup;");
				// ToLocalJniHandle creates a fresh local reference to the Java object behind
				// value. The finally block below deletes only that reference, and the Java field
				// keeps its own.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, autotune_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurSetup']/field[@name='flags']"
		[Register ("flags")]
		public int Flags {
			// Reads go to the Java field on every access. A change made from the Java side is
			// therefore seen by the next read here, without any refresh.
			get {
				if (flags_jfieldId == IntPtr.Zero)
					flags_jfieldId = JNIEnv.GetFieldID (class_ref, "flags", "I");
				return JNIEnv.GetIntField (Handle, flags_jfieldId);
			}
			set {
				if (flags_jfieldId == IntPtr.Zero)
					flags_jfieldId = JNIEnv.GetFieldID (class_ref, "flags", "I");
				JNIEnv.SetField (Handle, flags_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurSetup']/field[@name='inventoryEpcLength']"
		[Register ("inventoryEpcLength")]
		public int InventoryEpcLength {
			// The same ID-caching and direct int access pattern repeats for each plain int field
			// from here on. Each field has its own static ID.
			get {
				if (inventoryEpcLength_jfieldId == IntPtr.Zero)
					inventoryEpcLength_jfieldId = JNIEnv.GetFieldID (class_ref, "inventoryEpcLength", "I");
				return JNIEnv.GetIntField (Handle, inventoryEpcLength_jfieldId);
			}
			set {
				if (inventoryEpcLength_jfieldId == IntPtr.Zero)
					inventoryEpcLength_jfieldId = JNIEnv.GetFieldID (class_ref, "inventoryEpcLength", "I");
				JNIEnv.SetField (Handle, inventoryEpcLength_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurSetup']/field[@name='inventoryQ']"
		[Register ("inventoryQ")]
		public int InventoryQ {
			get {
				if (inventoryQ_jfieldId == IntPtr.Zero)
					inventoryQ_jfieldId = JNIEnv.GetFieldID (class_ref, "inventoryQ", "I");
				return JNIEnv.GetIntField (Handle, inventoryQ_jfieldId);
			}
			set {
				if (inventoryQ_jfieldId == IntPtr.Zero)
					inventoryQ_jfieldId = JNIEnv.GetFieldID (class_ref, "inventoryQ", "I");
				// The value reaches the Java field unchanged, for example 4 is written as 4. Any
				// meaning or limit for it is not enforced in this class.
				JNIEnv.SetField (Handle, inventoryQ_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurSetup']/field[@name='inventoryRounds']"
		[Register ("inventoryRounds")]
		public int InventoryRounds {
			get {
				if (inventoryRounds_jfieldId == IntPtr.Zero)
					inventoryRounds_jfieldId = JNIEnv.GetFieldID (class_ref, "inventoryRounds", "I");
				return JNIEnv.GetIntField (Handle, inventoryRounds_jfieldId);
			}
			set {
				if (inventoryRounds_jfieldId == IntPtr.Zero)
					inventoryRounds_jfieldId = JNIEnv.GetFieldID (class_ref, "inventoryRounds", "I");
				JNIEnv.SetField (Handle, inventoryRounds_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurSetup']/field[@name='inventoryRssiFilter']"
		[Register ("inventoryRssiFilter")]
		public RssiFilter InventoryRssiFilter {
			get {
				if (inventoryRssiFilter_jfieldId == IntPtr.Zero)
					inventoryRssiFilter_jfieldId = JNIEnv.GetFieldID (class_ref, "inventoryRssiFilter", "Lcom/soltalin/nurapi/RssiFilter;");
				// This field and ReadRssiFilter and WriteRssiFilter share the RssiFilter type, but
				// each has its own Java field. Reading one does not return another's object.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, inventoryRssiFilter_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.RssiFilter> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (inventoryRssiFilter_jfieldId == IntPtr.Zero)
					inventoryRssiFilter_jfieldId = JNIEnv.GetFieldID (class_ref, "inventoryRssiFilter", "Lcom/soltalin/nurapi/RssiFilter;");
				// The object passed in is shared with the Java field by reference. Changes made
				// later through that RssiFilter wrapper affect the same Java object this field
				// points to.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, inventoryRssiFilter_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurSetup']/field[@name='inventorySession']"
		[Register ("inventorySession")]
		public int InventorySession {
			get {
				if (inventorySession_jfieldId == IntPtr.Zero)
					inventorySession_jfieldId = JNIEnv.GetFieldID (class_ref, "inventorySession", "I");
				return JNIEnv.GetIntField (Handle, inventorySession_jfieldId);
			}
			set {
				if (inventorySession_jfieldId == IntPtr.Zero)
					inventorySession_jfieldId = JNIEnv.GetFieldID (class_ref, "inventorySession", "I");
				JNIEnv.SetField (Handle, inventorySession_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurSetup']/field[@name='inventoryTarget']"
		[Register ("inventoryTarget")]
		public int InventoryTarget {
			get {
				if (inventoryTarget_jfieldId == IntPtr.Zero)
					inventoryTarget_jfieldId = JNIEnv.GetFieldID (class_ref, "inventoryTarget", "I");
				return JNIEnv.GetIntField (Handle, inventoryTarget_jfieldId);
			}
			set {
				if (inventoryTarget_jfieldId == IntPtr.Zero)
					inventoryTarget_jfieldId = JNIEnv.GetFieldID (class_ref, "inventoryTarget", "I");
				JNIEnv.SetField (Handle, inventoryTarget_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurSetup']/field[@name='inventoryTriggerTimeout']"
		[Register ("inventoryTriggerTimeout")]
		public int InventoryTriggerTimeout {
			get {
				if (inventoryTriggerTimeout_jfieldId == IntPtr.Zero)
					inventoryTriggerTimeout_jfieldId = JNIEnv.GetFieldID (class_ref, "inventoryTriggerTimeout", "I");
				return JNIEnv.GetIntField (Handle, inventoryTriggerTimeout_jfieldId);
			}
			set {
				if (inventoryTriggerTimeout_jfieldId == IntPtr.Zero)
					inventoryTriggerTimeout_jfieldId = JNIEnv.GetFieldID (class_ref, "inventoryTriggerTimeout", "I");
				// Uses the same lazy lookup as every other accessor. If the first access is a
				// write, that write also fills the cache for later reads.
				JNIEnv.SetField (Handle, inventoryTriggerTimeout_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurSetup']/field[@name='killTimeout']"
		[Register ("killTimeout")]
		public int KillTimeout {
			get {
				if (killTimeout_jfieldId == IntPtr.Zero)
					killTimeout_jfieldId = JNIEnv.GetFieldID (class_ref, "killTimeout", "I");
				return JNIEnv.GetIntField (Handle, killTimeout_jfieldId);
			}
			set {
				if (killTimeout_jfieldId == IntPtr.Zero)
					killTimeout_jfieldId = JNIEnv.GetFieldID (class_ref, "killTimeout", "I");
				JNIEnv.SetField (Handle, killTimeout_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurSetup']/field[@name='linkFreq']"
		[Register ("linkFreq")]
		public int LinkFreq {
			get {
				if (linkFreq_jfieldId == IntPtr.Zero)
					linkFreq_jfieldId = JNIEnv.GetFieldID (class_ref, "linkFreq", "I");
				return JNIEnv.GetIntField (Handle, linkFreq_jfieldId);
			}
			set {
				if (linkFreq_jfieldId == IntPtr.Zero)
					linkFreq_jfieldId = JNIEnv.GetFieldID (class_ref, "linkFreq", "I");
				JNIEnv.SetField (Handle, linkFreq_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurSetup']/field[@name='lockTimeout']"
		[Register ("lockTimeout")]
		public int LockTimeout {
			get {
				if (lockTimeout_jfieldId == IntPtr.Zero)
					lockTimeout_jfieldId = JNIEnv.GetFieldID (class_ref, "lockTimeout", "I");
				// Each read is one JNI call with no managed caching of the value. Reading a
				// property in a loop therefore crosses into Java every time.
				return JNIEnv.GetIntField (Handle, lockTimeout_jfieldId);
			}
			set {
				if (lockTimeout_jfieldId == IntPtr.Zero)
					lockTimeout_jfieldId = JNIEnv.GetFieldID (class_ref, "lockTimeout", "I");
				JNIEnv.SetField (Handle, lockTimeout_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurSetup']/field[@name='opFlags']"
		[Register ("opFlags")]
		public int OpFlags {
			get {
				if (opFlags_jfieldId == IntPtr.Zero)
					opFlags_jfieldId = JNIEnv.GetFieldID (class_ref, "opFlags", "I");
				return JNIEnv.GetIntField (Handle, opFlags_jfieldId);
			}
			set {
				if (opFlags_jfieldId == IntPtr.Zero)
					opFlags_jfieldId = JNIEnv.GetFieldID (class_ref, "opFlags", "I");
				JNIEnv.SetField (Handle, opFlags_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurSetup']/field[@name='periodSetup']"
		[Register ("periodSetup")]
		public int PeriodSetup {
			get {
				if (periodSetup_jfieldId == IntPtr.Zero)
					periodSetup_jfieldId = JNIEnv.GetFieldID (class_ref, "periodSetup", "I");
				return JNIEnv.GetIntField (Handle, periodSetup_jfieldId);
			}
			set {
				if (periodSetup_jfieldId == IntPtr.Zero)
					periodSetup_jfieldId = JNIEnv.GetFieldID (class_ref, "periodSetup", "I");
				JNIEnv.SetField (Handle, periodSetup_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurSetup']/field[@name='powerOffset']"
		[Register ("powerOffset")]
		public int PowerOffset {
			get {
				if (powerOffset_jfieldId == IntPtr.Zero)
					powerOffset_jfieldId = JNIEnv.GetFieldID (class_ref, "powerOffset", "I");
				return JNIEnv.GetIntField (Handle, powerOffset_jfieldId);
			}
			set {
				if (powerOffset_jfieldId == IntPtr.Zero)
					powerOffset_jfieldId = JNIEnv.GetFieldID (class_ref, "powerOffset", "I");
				JNIEnv.SetField (Handle, powerOffset_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurSetup']/field[@name='readRssiFilter']"
		[Register ("readRssiFilter")]
		public RssiFilter ReadRssiFilter {
			get {
				if (readRssiFilter_jfieldId == IntPtr.Zero)
					readRssiFilter_jfieldId = JNIEnv.GetFieldID (class_ref, "readRssiFilter", "Lcom/soltalin/nurapi/RssiFilter;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, readRssiFilter_jfieldId);
				// Wrapping goes through GetObject with TransferLocalRef, as in the other object
				// getters. The returned RssiFilter refers to the Java object currently stored in
				// readRssiFilter.
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.RssiFilter> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (readRssiFilter_jfieldId == IntPtr.Zero)
					readRssiFilter_jfieldId = JNIEnv.GetFieldID (class_ref, "readRssiFilter", "Lcom/soltalin/nurapi/RssiFilter;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// The local reference from ToLocalJniHandle exists only for the length of this
					// call. The finally block releases it on both success and exception.
					JNIEnv.SetField (Handle, readRssiFilter_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurSetup']/field[@name='readTimeout']"
		[Register ("readTimeout")]
		public int ReadTimeout {
			get {
				if (readTimeout_jfieldId == IntPtr.Zero)
					readTimeout_jfieldId = JNIEnv.GetFieldID (class_ref, "readTimeout", "I");
				return JNIEnv.GetIntField (Handle, readTimeout_jfieldId);
			}
			set {
				if (readTimeout_jfieldId == IntPtr.Zero)
					readTimeout_jfieldId = JNIEnv.GetFieldID (class_ref, "readTimeout", "I");
				JNIEnv.SetField (Handle, readTimeout_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurSetup']/field[@name='regionId']"
		[Register ("regionId")]
		public int RegionId {
			get {
				if (regionId_jfieldId == IntPtr.Zero)
					regionId_jfieldId = JNIEnv.GetFieldID (class_ref, "regionId", "I");
				// Passes the int straight through from the Java field. No conversion or lookup
				// table is applied on the managed side.
				return JNIEnv.GetIntField (Handle, regionId_jfieldId);
			}
			set {
				if (regionId_jfieldId == IntPtr.Zero)
					regionId_jfieldId = JNIEnv.GetFieldID (class_ref, "regionId", "I");
				JNIEnv.SetField (Handle, regionId_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurSetup']/field[@name='rxDecoding']"
		[Register ("rxDecoding")]
		public int RxDecoding {
			get {
				if (rxDecoding_jfieldId == IntPtr.Zero)
					rxDecoding_jfieldId = JNIEnv.GetFieldID (class_ref, "rxDecoding", "I");
				return JNIEnv.GetIntField (Handle, rxDecoding_jfieldId);
			}
			set {
				if (rxDecoding_jfieldId == IntPtr.Zero)
					rxDecoding_jfieldId = JNIEnv.GetFieldID (class_ref, "rxDecoding", "I");
				JNIEnv.SetField (Handle, rxDecoding_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurSetup']/field[@name='rxSensitivity']"
		[Register ("rxSensitivity")]
		public int RxSensitivity {
			get {
				if (rxSensitivity_jfieldId == IntPtr.Zero)
					rxSensitivity_jfieldId = JNIEnv.GetFieldID (class_ref, "rxSensitivity", "I");
				return JNIEnv.GetIntField (Handle, rxSensitivity_jfieldId);
			}
			set {
				if (rxSensitivity_jfieldId == IntPtr.Zero)
					rxSensitivity_jfieldId = JNIEnv.GetFieldID (class_ref, "rxSensitivity", "I");
				JNIEnv.SetField (Handle, rxSensitivity_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurSetup']/field[@name='scanSingleTriggerTimeout']"
		[Register ("scanSingleTriggerTimeout")]
		public int ScanSingleTriggerTimeout {
			get {
				if (scanSingleTriggerTimeout_jfieldId == IntPtr.Zero)
					scanSingleTriggerTimeout_jfieldId = JNIEnv.GetFieldID (class_ref, "scanSingleTriggerTimeout", "I");
				return JNIEnv.GetIntField (Handle, scanSingleTriggerTimeout_jfieldId);
			}
			set {
				if (scanSingleTriggerTimeout_jfieldId == IntPtr.Zero)
					scanSingleTriggerTimeout_jfieldId = JNIEnv.GetFieldID (class_ref, "scanSingleTriggerTimeout", "I");
				// Like the other int setters, this needs no finally block, because an int creates
				// no JNI reference that must be freed.
				JNIEnv.SetField (Handle, scanSingleTriggerTimeout_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurSetup']/field[@name='selectedAntenna']"
		[Register ("selectedAntenna")]
		public int SelectedAntenna {
			get {
				if (selectedAntenna_jfieldId == IntPtr.Zero)
					selectedAntenna_jfieldId = JNIEnv.GetFieldID (class_ref, "selectedAntenna", "I");
				return JNIEnv.GetIntField (Handle, selectedAntenna_jfieldId);
			}
			set {
				if (selectedAntenna_jfieldId == IntPtr.Zero)
					selectedAntenna_jfieldId = JNIEnv.GetFieldID (class_ref, "selectedAntenna", "I");
				// Stored exactly as passed. The managed side does not check this value against
				// AntennaMask or AntennaMaskEx.
				JNIEnv.SetField (Handle, selectedAntenna_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurSetup']/field[@name='txLevel']"
		[Register ("txLevel")]
		public int TxLevel {
			get {
				if (txLevel_jfieldId == IntPtr.Zero)
					txLevel_jfieldId = JNIEnv.GetFieldID (class_ref, "txLevel", "I");
				return JNIEnv.GetIntField (Handle, txLevel_jfieldId);
			}
			set {
				if (txLevel_jfieldId == IntPtr.Zero)
					txLevel_jfieldId = JNIEnv.GetFieldID (class_ref, "txLevel", "I");
				JNIEnv.SetField (Handle, txLevel_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurSetup']/field[@name='txModulation']"
		[Register ("txModulation")]
		public int TxModulation {
			get {
				if (txModulation_jfieldId == IntPtr.Zero)
					txModulation_jfieldId = JNIEnv.GetFieldID (class_ref, "txModulation", "I");
				return JNIEnv.GetIntField (Handle, txModulation_jfieldId);
			}
			set {
				if (txModulation_jfieldId == IntPtr.Zero)
					txModulation_jfieldId = JNIEnv.GetFieldID (class_ref, "txModulation", "I");
				JNIEnv.SetField (Handle, txModulation_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurSetup']/field[@name='writeRssiFilter']"
		[Register ("writeRssiFilter")]
		public RssiFilter WriteRssiFilter {
			get {
				if (writeRssiFilter_jfieldId == IntPtr.Zero)
					writeRssiFilter_jfieldId = JNIEnv.GetFieldID (class_ref, "writeRssiFilter", "Lcom/soltalin/nurapi/RssiFilter;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, writeRssiFilter_jfieldId);
				// Follows the same local-reference hand-off as the other object getters, so no
				// DeleteLocalRef is needed here.
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.RssiFilter> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (writeRssiFilter_jfieldId == IntPtr.Zero)
					writeRssiFilter_jfieldId = JNIEnv.GetFieldID (class_ref, "writeRssiFilter", "Lcom/soltalin/nurapi/RssiFilter;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// The local reference is released in finally, so repeated assignments do not
					// build up in the local reference table.
					JNIEnv.SetField (Handle, writeRssiFilter_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurSetup']/field[@name='writeTimeout']"
		[Register ("writeTimeout")]
		public int WriteTimeout {
			// This is the last cached-ID accessor and matches the earlier int properties. A new
			// field would need its own static ID, lookup signature and Register name in the same
			// form.
			get {
				if (writeTimeout_jfieldId == IntPtr.Zero)
					writeTimeout_jfieldId = JNIEnv.GetFieldID (class_ref, "writeTimeout", "I");
				return JNIEnv.GetIntField (Handle, writeTimeout_jfieldId);
			}
			set {
				if (writeTimeout_jfieldId == IntPtr.Zero)
					writeTimeout_jfieldId = JNIEnv.GetFieldID (class_ref, "writeTimeout", "I");
				JNIEnv.SetField (Handle, writeTimeout_jfieldId, value);
			}
		}
	}
}
