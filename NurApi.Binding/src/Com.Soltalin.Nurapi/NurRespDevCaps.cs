/*
 * Wraps a Java NurRespDevCaps object for C# through JNI. The int properties read and write Java
 * instance fields directly, and the bool and string members call Java methods of the same name.
 * Each member looks up its JNI field or method ID the first time it is used and caches it in a
 * static IntPtr; class_ref does the same for the class reference. Calls made from C# reach Java
 * through Handle. The static n_ callbacks and their Get…Handler factories carry calls the other
 * way when a Java peer of a managed subclass is invoked. ThresholdType and ThresholdClass decide
 * whether an outgoing call is dispatched virtually or goes straight to the Java base
 * implementation.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']"
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurRespDevCaps", DoNotGenerateAcw=true)]
	public partial class NurRespDevCaps : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI field ID for the Java int field chipVersion. It stays IntPtr.Zero until the
		/// getter or setter first runs. Both accessors resolve the same name and "I" signature on
		/// the same class, so whichever runs first fills it for both. If two threads race here,
		/// each stores the same ID, so the race only costs a repeated lookup.
		/// </summary>
		static IntPtr chipVersion_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']/field[@name='chipVersion']"
		[Register ("chipVersion")]
		public int ChipVersion {
			// Reads the value straight from the Java object on every access. The managed side
			// caches only the field ID, never the value, so a write made by Java code shows up on
			// the next read.
			get {
				// The "I" descriptor and the name must match the Java declaration exactly. A
				// mismatch makes this lookup fail on the first access to the property, not when
				// the class is loaded.
				if (chipVersion_jfieldId == IntPtr.Zero)
					chipVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "chipVersion", "I");
				return JNIEnv.GetIntField (Handle, chipVersion_jfieldId);
			}
			// Writes value into the Java field without calling any Java setter method, so no
			// Java-side check or side effect runs. Any int, including zero and negative numbers,
			// is stored as given.
			set {
				if (chipVersion_jfieldId == IntPtr.Zero)
					chipVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "chipVersion", "I");
				JNIEnv.SetField (Handle, chipVersion_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID cache for curCfgMaxAnt, shared by all instances because a JNI field ID belongs
		/// to the class rather than to an object.
		/// </summary>
		static IntPtr curCfgMaxAnt_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']/field[@name='curCfgMaxAnt']"
		[Register ("curCfgMaxAnt")]
		public int CurCfgMaxAnt {
			// As with every int property here, the result is whatever the Java field holds at the
			// moment of the call. Two reads can differ if Java code writes the field in between.
			get {
				if (curCfgMaxAnt_jfieldId == IntPtr.Zero)
					curCfgMaxAnt_jfieldId = JNIEnv.GetFieldID (class_ref, "curCfgMaxAnt", "I");
				return JNIEnv.GetIntField (Handle, curCfgMaxAnt_jfieldId);
			}
			set {
				if (curCfgMaxAnt_jfieldId == IntPtr.Zero)
					curCfgMaxAnt_jfieldId = JNIEnv.GetFieldID (class_ref, "curCfgMaxAnt", "I");
				JNIEnv.SetField (Handle, curCfgMaxAnt_jfieldId, value);
			}
		}

		/// <summary>
		/// Cache for the curCfgMaxGPIO field ID. The lookup string keeps the Java field's exact
		/// capitalization, which must match character for character.
		/// </summary>
		static IntPtr curCfgMaxGPIO_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']/field[@name='curCfgMaxGPIO']"
		[Register ("curCfgMaxGPIO")]
		public int CurCfgMaxGPIO {
			// Same lazy lookup as the other int getters: one GetFieldID call on first use, then a
			// plain GetIntField on the instance's Handle.
			get {
				if (curCfgMaxGPIO_jfieldId == IntPtr.Zero)
					curCfgMaxGPIO_jfieldId = JNIEnv.GetFieldID (class_ref, "curCfgMaxGPIO", "I");
				return JNIEnv.GetIntField (Handle, curCfgMaxGPIO_jfieldId);
			}
			set {
				if (curCfgMaxGPIO_jfieldId == IntPtr.Zero)
					curCfgMaxGPIO_jfieldId = JNIEnv.GetFieldID (class_ref, "curCfgMaxGPIO", "I");
				JNIEnv.SetField (Handle, curCfgMaxGPIO_jfieldId, value);
			}
		}

		/// <summary>
		/// Cache for the flagSet1 field ID. The property exposes the raw int as stored in Java and
		/// decodes no individual bits.
		/// </summary>
		static IntPtr flagSet1_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']/field[@name='flagSet1']"
		[Register ("flagSet1")]
		public int FlagSet1 {
			// Returns the whole int unchanged. A caller testing a bit gets the field's state at
			// this instant, so a later change in Java is not reflected in an earlier read.
			get {
				if (flagSet1_jfieldId == IntPtr.Zero)
					flagSet1_jfieldId = JNIEnv.GetFieldID (class_ref, "flagSet1", "I");
				return JNIEnv.GetIntField (Handle, flagSet1_jfieldId);
			}
			set {
				if (flagSet1_jfieldId == IntPtr.Zero)
					flagSet1_jfieldId = JNIEnv.GetFieldID (class_ref, "flagSet1", "I");
				JNIEnv.SetField (Handle, flagSet1_jfieldId, value);
			}
		}

		/// <summary>
		/// Cache for the flagSet2 field ID. It is independent of flagSet1, so writing one flag
		/// field leaves the other untouched.
		/// </summary>
		static IntPtr flagSet2_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']/field[@name='flagSet2']"
		[Register ("flagSet2")]
		public int FlagSet2 {
			get {
				if (flagSet2_jfieldId == IntPtr.Zero)
					flagSet2_jfieldId = JNIEnv.GetFieldID (class_ref, "flagSet2", "I");
				return JNIEnv.GetIntField (Handle, flagSet2_jfieldId);
			}
			set {
				if (flagSet2_jfieldId == IntPtr.Zero)
					flagSet2_jfieldId = JNIEnv.GetFieldID (class_ref, "flagSet2", "I");
				JNIEnv.SetField (Handle, flagSet2_jfieldId, value);
			}
		}

		/// <summary>
		/// Cache for the maxTxdBm field ID. MaxTxdBm and MaxTxmW map to two separate Java fields,
		/// and setting one through its setter does not recompute or change the other.
		/// </summary>
		static IntPtr maxTxdBm_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']/field[@name='maxTxdBm']"
		[Register ("maxTxdBm")]
		public int MaxTxdBm {
			// Lazy lookup, then a direct read of the Java int. No unit conversion happens on the
			// managed side.
			get {
				if (maxTxdBm_jfieldId == IntPtr.Zero)
					maxTxdBm_jfieldId = JNIEnv.GetFieldID (class_ref, "maxTxdBm", "I");
				return JNIEnv.GetIntField (Handle, maxTxdBm_jfieldId);
			}
			set {
				if (maxTxdBm_jfieldId == IntPtr.Zero)
					maxTxdBm_jfieldId = JNIEnv.GetFieldID (class_ref, "maxTxdBm", "I");
				JNIEnv.SetField (Handle, maxTxdBm_jfieldId, value);
			}
		}

		/// <summary>
		/// Cache for the maxTxmW field ID, resolved on the first call of either MaxTxmW accessor.
		/// </summary>
		static IntPtr maxTxmW_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']/field[@name='maxTxmW']"
		[Register ("maxTxmW")]
		public int MaxTxmW {
			get {
				if (maxTxmW_jfieldId == IntPtr.Zero)
					maxTxmW_jfieldId = JNIEnv.GetFieldID (class_ref, "maxTxmW", "I");
				return JNIEnv.GetIntField (Handle, maxTxmW_jfieldId);
			}
			set {
				if (maxTxmW_jfieldId == IntPtr.Zero)
					maxTxmW_jfieldId = JNIEnv.GetFieldID (class_ref, "maxTxmW", "I");
				JNIEnv.SetField (Handle, maxTxmW_jfieldId, value);
			}
		}

		/// <summary>
		/// Cache for the moduleConfigFlags field ID. Like the flagSet fields, the value is passed
		/// through as a raw int.
		/// </summary>
		static IntPtr moduleConfigFlags_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']/field[@name='moduleConfigFlags']"
		[Register ("moduleConfigFlags")]
		public int ModuleConfigFlags {
			// Reads the Java field directly. Because the setter bypasses Java methods, a value
			// written from C# is read back exactly as written.
			get {
				if (moduleConfigFlags_jfieldId == IntPtr.Zero)
					moduleConfigFlags_jfieldId = JNIEnv.GetFieldID (class_ref, "moduleConfigFlags", "I");
				return JNIEnv.GetIntField (Handle, moduleConfigFlags_jfieldId);
			}
			set {
				if (moduleConfigFlags_jfieldId == IntPtr.Zero)
					moduleConfigFlags_jfieldId = JNIEnv.GetFieldID (class_ref, "moduleConfigFlags", "I");
				JNIEnv.SetField (Handle, moduleConfigFlags_jfieldId, value);
			}
		}

		/// <summary>
		/// Cache for the responseSize field ID. The value is whatever the Java object holds, with
		/// no range check here.
		/// </summary>
		static IntPtr responseSize_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']/field[@name='responseSize']"
		[Register ("responseSize")]
		public int ResponseSize {
			// Getter path shared by all int properties: check the static ID, look it up once
			// against class_ref, then read the field on Handle.
			get {
				if (responseSize_jfieldId == IntPtr.Zero)
					responseSize_jfieldId = JNIEnv.GetFieldID (class_ref, "responseSize", "I");
				return JNIEnv.GetIntField (Handle, responseSize_jfieldId);
			}
			set {
				if (responseSize_jfieldId == IntPtr.Zero)
					responseSize_jfieldId = JNIEnv.GetFieldID (class_ref, "responseSize", "I");
				JNIEnv.SetField (Handle, responseSize_jfieldId, value);
			}
		}

		/// <summary>
		/// Cache for the szTagBuffer field ID, kept under the Java field's own name.
		/// </summary>
		static IntPtr szTagBuffer_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']/field[@name='szTagBuffer']"
		[Register ("szTagBuffer")]
		public int SzTagBuffer {
			// Plain field read. A negative or zero value from Java is returned unchanged.
			get {
				if (szTagBuffer_jfieldId == IntPtr.Zero)
					szTagBuffer_jfieldId = JNIEnv.GetFieldID (class_ref, "szTagBuffer", "I");
				return JNIEnv.GetIntField (Handle, szTagBuffer_jfieldId);
			}
			set {
				if (szTagBuffer_jfieldId == IntPtr.Zero)
					szTagBuffer_jfieldId = JNIEnv.GetFieldID (class_ref, "szTagBuffer", "I");
				JNIEnv.SetField (Handle, szTagBuffer_jfieldId, value);
			}
		}

		/// <summary>
		/// Cache for the txAttnStep field ID.
		/// </summary>
		static IntPtr txAttnStep_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']/field[@name='txAttnStep']"
		[Register ("txAttnStep")]
		public int TxAttnStep {
			// Returns the Java int as is. TxAttnStep and TxSteps are read separately, so a pair of
			// reads is not atomic against concurrent Java writes.
			get {
				if (txAttnStep_jfieldId == IntPtr.Zero)
					txAttnStep_jfieldId = JNIEnv.GetFieldID (class_ref, "txAttnStep", "I");
				return JNIEnv.GetIntField (Handle, txAttnStep_jfieldId);
			}
			set {
				if (txAttnStep_jfieldId == IntPtr.Zero)
					txAttnStep_jfieldId = JNIEnv.GetFieldID (class_ref, "txAttnStep", "I");
				JNIEnv.SetField (Handle, txAttnStep_jfieldId, value);
			}
		}

		/// <summary>
		/// Cache for the txSteps field ID, filled on the first access of either TxSteps accessor.
		/// </summary>
		static IntPtr txSteps_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']/field[@name='txSteps']"
		[Register ("txSteps")]
		public int TxSteps {
			// Direct read of the Java field through the cached ID.
			get {
				if (txSteps_jfieldId == IntPtr.Zero)
					txSteps_jfieldId = JNIEnv.GetFieldID (class_ref, "txSteps", "I");
				return JNIEnv.GetIntField (Handle, txSteps_jfieldId);
			}
			set {
				if (txSteps_jfieldId == IntPtr.Zero)
					txSteps_jfieldId = JNIEnv.GetFieldID (class_ref, "txSteps", "I");
				JNIEnv.SetField (Handle, txSteps_jfieldId, value);
			}
		}

		/// <summary>
		/// Cache for the v2Level field ID, the last of the direct field bindings before the class
		/// reference helpers.
		/// </summary>
		static IntPtr v2Level_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']/field[@name='v2Level']"
		[Register ("v2Level")]
		public int V2Level {
			// Reads the raw int. Supportsv2Commands further down is a separate Java method call
			// and does not read this property.
			get {
				if (v2Level_jfieldId == IntPtr.Zero)
					v2Level_jfieldId = JNIEnv.GetFieldID (class_ref, "v2Level", "I");
				return JNIEnv.GetIntField (Handle, v2Level_jfieldId);
			}
			// Stores value into the Java field with no Java code involved. Later Java method calls
			// on the same object see the new value.
			set {
				if (v2Level_jfieldId == IntPtr.Zero)
					v2Level_jfieldId = JNIEnv.GetFieldID (class_ref, "v2Level", "I");
				JNIEnv.SetField (Handle, v2Level_jfieldId, value);
			}
		}

		/// <summary>
		/// Holds the class reference once FindClass has resolved it. FindClass reads and updates it
		/// through ref, so the lookup by name happens only while this is still IntPtr.Zero.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field and method ID lookup in this class passes through here, so this is the
		/// single point tying the wrapper to the Java class name. The name uses slash separators,
		/// as JNI expects.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/soltalin/nurapi/NurRespDevCaps", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class used for nonvirtual calls when this object is an instance of a managed
		/// subclass. It is the bound class itself, not the subclass's Java peer.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each call compares this with GetType(). Equal means the object is exactly NurRespDevCaps
		/// and the call may dispatch virtually in Java. Unequal means a managed subclass, and the
		/// call must reach the base Java implementation directly.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NurRespDevCaps); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. transfer tells the base class
		/// whether to take over javaReference or leave its ownership with the caller. GetObject in
		/// the n_ callbacks can end up creating wrappers through this constructor.
		/// </summary>
		protected NurRespDevCaps (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID of the Java no-argument constructor. Only the exact-type branch of the
		/// public constructor uses it.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']/constructor[@name='NurRespDevCaps' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NurRespDevCaps () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this instance, as when Java
			// created the object and the runtime is building its managed peer. Creating another
			// Java object here would give one wrapper two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs its own Java peer class so that Java calls to
				// overridden methods come back into C#. StartCreateInstance with GetType()
				// therefore allocates an instance of that peer class instead of the plain Java
				// class.
				if (GetType () != typeof (NurRespDevCaps)) {
					// With TransferLocalRef, SetHandle takes ownership of the local reference
					// returned by the allocation, keeps its own reference as Handle and releases
					// the local one.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// The Java constructor runs only after SetHandle. Any Java code that calls
					// back into managed members during construction therefore already finds this
					// wrapper bound to the new object.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Exact-type path: resolve and cache the ()V constructor ID, then allocate an
				// instance of the Java class itself.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the cached ()V constructor on the object allocated just above, completing
				// the same two-step allocate-then-construct order as the subclass branch.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate through which Java reaches n_HasBeamAntenna. It is created once and held in a
		/// static field so it stays reachable for as long as Java may call through it.
		/// </summary>
		static Delegate cb_hasBeamAntenna;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on HasBeamAntenna names this factory. The runtime looks it up by
		/// that name when it registers native methods for a Java peer that overrides
		/// hasBeamAntenna, and the class's own code never calls it. Renaming it without updating
		/// the attribute breaks that registration.
		/// </summary>
		static Delegate GetHasBeamAntennaHandler ()
		{
			// CreateDelegate wraps n_HasBeamAntenna so that a managed exception thrown inside it
			// is raised as a Java exception instead of unwinding through native JNI frames.
			if (cb_hasBeamAntenna == null)
				cb_hasBeamAntenna = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasBeamAntenna);
			return cb_hasBeamAntenna;
		}

		/// <summary>
		/// Java calls this with its JNIEnv pointer and the Java object, matching the IntPtr,
		/// IntPtr, bool delegate shape.
		/// </summary>
		static bool n_HasBeamAntenna (IntPtr jnienv, IntPtr native__this)
		{
			// GetObject finds or builds the managed wrapper for native__this. DoNotTransfer leaves
			// that reference owned by the JNI caller.
			global::Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so Java sees the value produced by a managed override.
			return __this.HasBeamAntenna;
		}
#pragma warning restore 0169

		static IntPtr id_hasBeamAntenna;
		/// <summary>
		/// Calls the Java method hasBeamAntenna on every read; no result is cached.
		/// </summary>
		public virtual bool HasBeamAntenna {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']/method[@name='hasBeamAntenna' and count(parameter)=0]"
			[Register ("hasBeamAntenna", "()Z", "GetHasBeamAntennaHandler")]
			get {
				// The cached ID comes from class_ref. Java still dispatches a virtual call with it
				// to any override in the object's actual class.
				if (id_hasBeamAntenna == IntPtr.Zero)
					id_hasBeamAntenna = JNIEnv.GetMethodID (class_ref, "hasBeamAntenna", "()Z");
				try {
					// For an exact-type object this is a normal virtual Java call. For a managed
					// subclass a virtual call would reach its Java peer, which forwards to the
					// managed override, so an override calling base.HasBeamAntenna would loop
					// forever. The else branch avoids that by calling the ThresholdClass
					// implementation nonvirtually, and it looks up that method ID on each call
					// instead of using the static cache.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_hasBeamAntenna);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasBeamAntenna", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the hasFM0 callback. It follows the same create-once pattern as
		/// cb_hasBeamAntenna.
		/// </summary>
		static Delegate cb_hasFM0;
#pragma warning disable 0169
		static Delegate GetHasFM0Handler ()
		{
			if (cb_hasFM0 == null)
				cb_hasFM0 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasFM0);
			return cb_hasFM0;
		}

		/// <summary>
		/// Java entry point for an overridden hasFM0. It resolves the wrapper and returns the
		/// managed property's value.
		/// </summary>
		static bool n_HasFM0 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasFM0;
		}
#pragma warning restore 0169

		static IntPtr id_hasFM0;
		public virtual bool HasFM0 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']/method[@name='hasFM0' and count(parameter)=0]"
			[Register ("hasFM0", "()Z", "GetHasFM0Handler")]
			get {
				// The method signature "()Z" means no arguments and a Java boolean result, which
				// JNI hands back as a C# bool.
				if (id_hasFM0 == IntPtr.Zero)
					id_hasFM0 = JNIEnv.GetMethodID (class_ref, "hasFM0", "()Z");
				try {
					// Same threshold check as above: virtual dispatch for the exact type,
					// nonvirtual base call for managed subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_hasFM0);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasFM0", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for hasInventoryRead. It, the handler factory and the n_ method are tied
		/// together only by the names in the Register attribute.
		/// </summary>
		static Delegate cb_hasInventoryRead;
#pragma warning disable 0169
		static Delegate GetHasInventoryReadHandler ()
		{
			if (cb_hasInventoryRead == null)
				cb_hasInventoryRead = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasInventoryRead);
			return cb_hasInventoryRead;
		}

		/// <summary>
		/// Callback run when Java calls hasInventoryRead on a peer of a managed subclass.
		/// </summary>
		static bool n_HasInventoryRead (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasInventoryRead;
		}
#pragma warning restore 0169

		static IntPtr id_hasInventoryRead;
		public virtual bool HasInventoryRead {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']/method[@name='hasInventoryRead' and count(parameter)=0]"
			[Register ("hasInventoryRead", "()Z", "GetHasInventoryReadHandler")]
			get {
				if (id_hasInventoryRead == IntPtr.Zero)
					id_hasInventoryRead = JNIEnv.GetMethodID (class_ref, "hasInventoryRead", "()Z");
				try {
					// Chooses between the virtual and nonvirtual call exactly as in
					// HasBeamAntenna.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_hasInventoryRead);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasInventoryRead", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for hasLf160k. The handler factories for hasLf256k, hasLf320k, hasLf40k,
		/// hasLf640k and hasLf80k below work the same way, one static field each.
		/// </summary>
		static Delegate cb_hasLf160k;
#pragma warning disable 0169
		static Delegate GetHasLf160kHandler ()
		{
			if (cb_hasLf160k == null)
				cb_hasLf160k = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasLf160k);
			return cb_hasLf160k;
		}

		/// <summary>
		/// Resolves the managed wrapper without taking ownership of the incoming Java reference,
		/// then reads HasLf160k.
		/// </summary>
		static bool n_HasLf160k (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasLf160k;
		}
#pragma warning restore 0169

		static IntPtr id_hasLf160k;
		public virtual bool HasLf160k {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']/method[@name='hasLf160k' and count(parameter)=0]"
			[Register ("hasLf160k", "()Z", "GetHasLf160kHandler")]
			get {
				if (id_hasLf160k == IntPtr.Zero)
					id_hasLf160k = JNIEnv.GetMethodID (class_ref, "hasLf160k", "()Z");
				try {
					// Each of these Java boolean methods is queried separately. Reading several Lf
					// properties costs one JNI call each, with no shared snapshot.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_hasLf160k);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasLf160k", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the hasLf256k callback.
		/// </summary>
		static Delegate cb_hasLf256k;
#pragma warning disable 0169
		static Delegate GetHasLf256kHandler ()
		{
			if (cb_hasLf256k == null)
				cb_hasLf256k = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasLf256k);
			return cb_hasLf256k;
		}

		static bool n_HasLf256k (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasLf256k;
		}
#pragma warning restore 0169

		static IntPtr id_hasLf256k;
		public virtual bool HasLf256k {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']/method[@name='hasLf256k' and count(parameter)=0]"
			[Register ("hasLf256k", "()Z", "GetHasLf256kHandler")]
			get {
				if (id_hasLf256k == IntPtr.Zero)
					id_hasLf256k = JNIEnv.GetMethodID (class_ref, "hasLf256k", "()Z");
				try {
					// Dispatch choice for hasLf256k, based on whether the runtime type equals
					// NurRespDevCaps.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_hasLf256k);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasLf256k", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the hasLf320k callback.
		/// </summary>
		static Delegate cb_hasLf320k;
#pragma warning disable 0169
		static Delegate GetHasLf320kHandler ()
		{
			if (cb_hasLf320k == null)
				cb_hasLf320k = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasLf320k);
			return cb_hasLf320k;
		}

		/// <summary>
		/// Java-to-managed entry for hasLf320k, returning the possibly overridden property value.
		/// </summary>
		static bool n_HasLf320k (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasLf320k;
		}
#pragma warning restore 0169

		static IntPtr id_hasLf320k;
		public virtual bool HasLf320k {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']/method[@name='hasLf320k' and count(parameter)=0]"
			[Register ("hasLf320k", "()Z", "GetHasLf320kHandler")]
			get {
				if (id_hasLf320k == IntPtr.Zero)
					id_hasLf320k = JNIEnv.GetMethodID (class_ref, "hasLf320k", "()Z");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_hasLf320k);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasLf320k", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the hasLf40k callback.
		/// </summary>
		static Delegate cb_hasLf40k;
#pragma warning disable 0169
		static Delegate GetHasLf40kHandler ()
		{
			if (cb_hasLf40k == null)
				cb_hasLf40k = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasLf40k);
			return cb_hasLf40k;
		}

		static bool n_HasLf40k (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasLf40k;
		}
#pragma warning restore 0169

		static IntPtr id_hasLf40k;
		public virtual bool HasLf40k {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']/method[@name='hasLf40k' and count(parameter)=0]"
			[Register ("hasLf40k", "()Z", "GetHasLf40kHandler")]
			get {
				if (id_hasLf40k == IntPtr.Zero)
					id_hasLf40k = JNIEnv.GetMethodID (class_ref, "hasLf40k", "()Z");
				try {
					// For the exact type, the cached id_hasLf40k is used. On the subclass path the
					// ID is looked up again from ThresholdClass.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_hasLf40k);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasLf40k", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the hasLf640k callback.
		/// </summary>
		static Delegate cb_hasLf640k;
#pragma warning disable 0169
		static Delegate GetHasLf640kHandler ()
		{
			if (cb_hasLf640k == null)
				cb_hasLf640k = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasLf640k);
			return cb_hasLf640k;
		}

		static bool n_HasLf640k (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasLf640k;
		}
#pragma warning restore 0169

		static IntPtr id_hasLf640k;
		/// <summary>
		/// Calls Java hasLf640k on each access; the result reflects the Java object's state at that
		/// moment.
		/// </summary>
		public virtual bool HasLf640k {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']/method[@name='hasLf640k' and count(parameter)=0]"
			[Register ("hasLf640k", "()Z", "GetHasLf640kHandler")]
			get {
				if (id_hasLf640k == IntPtr.Zero)
					id_hasLf640k = JNIEnv.GetMethodID (class_ref, "hasLf640k", "()Z");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_hasLf640k);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasLf640k", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the hasLf80k callback.
		/// </summary>
		static Delegate cb_hasLf80k;
#pragma warning disable 0169
		static Delegate GetHasLf80kHandler ()
		{
			if (cb_hasLf80k == null)
				cb_hasLf80k = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasLf80k);
			return cb_hasLf80k;
		}

		static bool n_HasLf80k (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasLf80k;
		}
#pragma warning restore 0169

		static IntPtr id_hasLf80k;
		public virtual bool HasLf80k {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']/method[@name='hasLf80k' and count(parameter)=0]"
			[Register ("hasLf80k", "()Z", "GetHasLf80kHandler")]
			get {
				// Lazy lookup of the hasLf80k method ID against class_ref, done once per process.
				if (id_hasLf80k == IntPtr.Zero)
					id_hasLf80k = JNIEnv.GetMethodID (class_ref, "hasLf80k", "()Z");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_hasLf80k);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasLf80k", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the hasLightSensor callback.
		/// </summary>
		static Delegate cb_hasLightSensor;
#pragma warning disable 0169
		static Delegate GetHasLightSensorHandler ()
		{
			if (cb_hasLightSensor == null)
				cb_hasLightSensor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasLightSensor);
			return cb_hasLightSensor;
		}

		static bool n_HasLightSensor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasLightSensor;
		}
#pragma warning restore 0169

		static IntPtr id_hasLightSensor;
		/// <summary>
		/// Bound as a read-only property, so there is no setter and no field access; the value
		/// comes only from the Java method.
		/// </summary>
		public virtual bool HasLightSensor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']/method[@name='hasLightSensor' and count(parameter)=0]"
			[Register ("hasLightSensor", "()Z", "GetHasLightSensorHandler")]
			get {
				if (id_hasLightSensor == IntPtr.Zero)
					id_hasLightSensor = JNIEnv.GetMethodID (class_ref, "hasLightSensor", "()Z");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_hasLightSensor);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasLightSensor", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for hasM2. hasM4 and hasM8 below follow the same layout.
		/// </summary>
		static Delegate cb_hasM2;
#pragma warning disable 0169
		static Delegate GetHasM2Handler ()
		{
			if (cb_hasM2 == null)
				cb_hasM2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasM2);
			return cb_hasM2;
		}

		static bool n_HasM2 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasM2;
		}
#pragma warning restore 0169

		static IntPtr id_hasM2;
		/// <summary>
		/// Calls Java hasM2. The three M properties are independent calls, and this code does not
		/// require that at most one of them is true.
		/// </summary>
		public virtual bool HasM2 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']/method[@name='hasM2' and count(parameter)=0]"
			[Register ("hasM2", "()Z", "GetHasM2Handler")]
			get {
				if (id_hasM2 == IntPtr.Zero)
					id_hasM2 = JNIEnv.GetMethodID (class_ref, "hasM2", "()Z");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_hasM2);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasM2", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the hasM4 callback.
		/// </summary>
		static Delegate cb_hasM4;
#pragma warning disable 0169
		static Delegate GetHasM4Handler ()
		{
			if (cb_hasM4 == null)
				cb_hasM4 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasM4);
			return cb_hasM4;
		}

		static bool n_HasM4 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasM4;
		}
#pragma warning restore 0169

		static IntPtr id_hasM4;
		public virtual bool HasM4 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']/method[@name='hasM4' and count(parameter)=0]"
			[Register ("hasM4", "()Z", "GetHasM4Handler")]
			get {
				if (id_hasM4 == IntPtr.Zero)
					id_hasM4 = JNIEnv.GetMethodID (class_ref, "hasM4", "()Z");
				try {
					// Same virtual-versus-nonvirtual selection as the other boolean properties.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_hasM4);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasM4", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the hasM8 callback.
		/// </summary>
		static Delegate cb_hasM8;
#pragma warning disable 0169
		static Delegate GetHasM8Handler ()
		{
			if (cb_hasM8 == null)
				cb_hasM8 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasM8);
			return cb_hasM8;
		}

		static bool n_HasM8 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasM8;
		}
#pragma warning restore 0169

		static IntPtr id_hasM8;
		/// <summary>
		/// Calls Java hasM8 through the cached or freshly looked-up method ID.
		/// </summary>
		public virtual bool HasM8 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']/method[@name='hasM8' and count(parameter)=0]"
			[Register ("hasM8", "()Z", "GetHasM8Handler")]
			get {
				if (id_hasM8 == IntPtr.Zero)
					id_hasM8 = JNIEnv.GetMethodID (class_ref, "hasM8", "()Z");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_hasM8);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasM8", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the hasPerAntennaPower callback.
		/// </summary>
		static Delegate cb_hasPerAntennaPower;
#pragma warning disable 0169
		static Delegate GetHasPerAntennaPowerHandler ()
		{
			if (cb_hasPerAntennaPower == null)
				cb_hasPerAntennaPower = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasPerAntennaPower);
			return cb_hasPerAntennaPower;
		}

		static bool n_HasPerAntennaPower (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasPerAntennaPower;
		}
#pragma warning restore 0169

		static IntPtr id_hasPerAntennaPower;
		/// <summary>
		/// Reads the capability through Java hasPerAntennaPower rather than through any of the int
		/// field properties.
		/// </summary>
		public virtual bool HasPerAntennaPower {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']/method[@name='hasPerAntennaPower' and count(parameter)=0]"
			[Register ("hasPerAntennaPower", "()Z", "GetHasPerAntennaPowerHandler")]
			get {
				if (id_hasPerAntennaPower == IntPtr.Zero)
					id_hasPerAntennaPower = JNIEnv.GetMethodID (class_ref, "hasPerAntennaPower", "()Z");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_hasPerAntennaPower);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasPerAntennaPower", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the hasPowerOffset callback.
		/// </summary>
		static Delegate cb_hasPowerOffset;
#pragma warning disable 0169
		static Delegate GetHasPowerOffsetHandler ()
		{
			if (cb_hasPowerOffset == null)
				cb_hasPowerOffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasPowerOffset);
			return cb_hasPowerOffset;
		}

		static bool n_HasPowerOffset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasPowerOffset;
		}
#pragma warning restore 0169

		static IntPtr id_hasPowerOffset;
		public virtual bool HasPowerOffset {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']/method[@name='hasPowerOffset' and count(parameter)=0]"
			[Register ("hasPowerOffset", "()Z", "GetHasPowerOffsetHandler")]
			get {
				if (id_hasPowerOffset == IntPtr.Zero)
					id_hasPowerOffset = JNIEnv.GetMethodID (class_ref, "hasPowerOffset", "()Z");
				try {
					// An override in a managed subclass reaches the Java base implementation
					// through the nonvirtual branch, avoiding a callback loop.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_hasPowerOffset);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasPowerOffset", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the hasTapSensor callback.
		/// </summary>
		static Delegate cb_hasTapSensor;
#pragma warning disable 0169
		static Delegate GetHasTapSensorHandler ()
		{
			if (cb_hasTapSensor == null)
				cb_hasTapSensor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasTapSensor);
			return cb_hasTapSensor;
		}

		static bool n_HasTapSensor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasTapSensor;
		}
#pragma warning restore 0169

		static IntPtr id_hasTapSensor;
		public virtual bool HasTapSensor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']/method[@name='hasTapSensor' and count(parameter)=0]"
			[Register ("hasTapSensor", "()Z", "GetHasTapSensorHandler")]
			get {
				// One-time lookup of the hasTapSensor method ID; later reads skip GetMethodID on
				// the exact-type path.
				if (id_hasTapSensor == IntPtr.Zero)
					id_hasTapSensor = JNIEnv.GetMethodID (class_ref, "hasTapSensor", "()Z");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_hasTapSensor);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasTapSensor", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for isBeamReader. The Is… members below map to Java methods starting with
		/// "is" but are bound exactly like the Has… ones.
		/// </summary>
		static Delegate cb_isBeamReader;
#pragma warning disable 0169
		static Delegate GetIsBeamReaderHandler ()
		{
			if (cb_isBeamReader == null)
				cb_isBeamReader = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBeamReader);
			return cb_isBeamReader;
		}

		static bool n_IsBeamReader (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsBeamReader;
		}
#pragma warning restore 0169

		static IntPtr id_isBeamReader;
		public virtual bool IsBeamReader {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']/method[@name='isBeamReader' and count(parameter)=0]"
			[Register ("isBeamReader", "()Z", "GetIsBeamReaderHandler")]
			get {
				if (id_isBeamReader == IntPtr.Zero)
					id_isBeamReader = JNIEnv.GetMethodID (class_ref, "isBeamReader", "()Z");
				try {
					// Virtual call for the exact type, nonvirtual base call otherwise.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isBeamReader);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isBeamReader", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the isEthernetTableReader callback.
		/// </summary>
		static Delegate cb_isEthernetTableReader;
#pragma warning disable 0169
		static Delegate GetIsEthernetTableReaderHandler ()
		{
			if (cb_isEthernetTableReader == null)
				cb_isEthernetTableReader = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEthernetTableReader);
			return cb_isEthernetTableReader;
		}

		static bool n_IsEthernetTableReader (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEthernetTableReader;
		}
#pragma warning restore 0169

		static IntPtr id_isEthernetTableReader;
		/// <summary>
		/// Calls Java isEthernetTableReader on each read of the property.
		/// </summary>
		public virtual bool IsEthernetTableReader {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']/method[@name='isEthernetTableReader' and count(parameter)=0]"
			[Register ("isEthernetTableReader", "()Z", "GetIsEthernetTableReaderHandler")]
			get {
				if (id_isEthernetTableReader == IntPtr.Zero)
					id_isEthernetTableReader = JNIEnv.GetMethodID (class_ref, "isEthernetTableReader", "()Z");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isEthernetTableReader);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEthernetTableReader", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the isOneWattReader callback.
		/// </summary>
		static Delegate cb_isOneWattReader;
#pragma warning disable 0169
		static Delegate GetIsOneWattReaderHandler ()
		{
			if (cb_isOneWattReader == null)
				cb_isOneWattReader = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOneWattReader);
			return cb_isOneWattReader;
		}

		static bool n_IsOneWattReader (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsOneWattReader;
		}
#pragma warning restore 0169

		static IntPtr id_isOneWattReader;
		/// <summary>
		/// Returns the Java method's result directly. The bool is not derived from MaxTxmW or
		/// MaxTxdBm on the managed side.
		/// </summary>
		public virtual bool IsOneWattReader {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']/method[@name='isOneWattReader' and count(parameter)=0]"
			[Register ("isOneWattReader", "()Z", "GetIsOneWattReaderHandler")]
			get {
				if (id_isOneWattReader == IntPtr.Zero)
					id_isOneWattReader = JNIEnv.GetMethodID (class_ref, "isOneWattReader", "()Z");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isOneWattReader);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isOneWattReader", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the isStixReader callback.
		/// </summary>
		static Delegate cb_isStixReader;
#pragma warning disable 0169
		static Delegate GetIsStixReaderHandler ()
		{
			if (cb_isStixReader == null)
				cb_isStixReader = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStixReader);
			return cb_isStixReader;
		}

		static bool n_IsStixReader (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsStixReader;
		}
#pragma warning restore 0169

		static IntPtr id_isStixReader;
		public virtual bool IsStixReader {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']/method[@name='isStixReader' and count(parameter)=0]"
			[Register ("isStixReader", "()Z", "GetIsStixReaderHandler")]
			get {
				if (id_isStixReader == IntPtr.Zero)
					id_isStixReader = JNIEnv.GetMethodID (class_ref, "isStixReader", "()Z");
				try {
					// Same threshold-based dispatch as the other Is… properties.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isStixReader);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isStixReader", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the isUsbTableReader callback.
		/// </summary>
		static Delegate cb_isUsbTableReader;
#pragma warning disable 0169
		static Delegate GetIsUsbTableReaderHandler ()
		{
			if (cb_isUsbTableReader == null)
				cb_isUsbTableReader = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUsbTableReader);
			return cb_isUsbTableReader;
		}

		static bool n_IsUsbTableReader (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsUsbTableReader;
		}
#pragma warning restore 0169

		static IntPtr id_isUsbTableReader;
		public virtual bool IsUsbTableReader {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']/method[@name='isUsbTableReader' and count(parameter)=0]"
			[Register ("isUsbTableReader", "()Z", "GetIsUsbTableReaderHandler")]
			get {
				if (id_isUsbTableReader == IntPtr.Zero)
					id_isUsbTableReader = JNIEnv.GetMethodID (class_ref, "isUsbTableReader", "()Z");
				try {
					// Calls Java isUsbTableReader; the reader-kind properties are separate calls
					// and are not checked against each other here.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isUsbTableReader);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isUsbTableReader", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getModuleType, the only member here that returns an object rather
		/// than a primitive.
		/// </summary>
		static Delegate cb_getModuleType;
#pragma warning disable 0169
		static Delegate GetGetModuleTypeHandler ()
		{
			if (cb_getModuleType == null)
				cb_getModuleType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetModuleType);
			return cb_getModuleType;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides ModuleType, and it must answer with a
		/// JNI string reference.
		/// </summary>
		static IntPtr n_GetModuleType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed string from the property into a new Java string reference,
			// which becomes the value Java receives.
			return JNIEnv.NewString (__this.ModuleType);
		}
#pragma warning restore 0169

		static IntPtr id_getModuleType;
		public virtual string ModuleType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']/method[@name='getModuleType' and count(parameter)=0]"
			[Register ("getModuleType", "()Ljava/lang/String;", "GetGetModuleTypeHandler")]
			get {
				// The "()Ljava/lang/String;" descriptor must match the Java return type exactly,
				// or the lookup fails on the first read.
				if (id_getModuleType == IntPtr.Zero)
					id_getModuleType = JNIEnv.GetMethodID (class_ref, "getModuleType", "()Ljava/lang/String;");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getModuleType), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getModuleType", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for canBeep. The four Can…/Supports… members are bound as methods, not
		/// properties, but use the same callback plumbing.
		/// </summary>
		static Delegate cb_canBeep;
#pragma warning disable 0169
		static Delegate GetCanBeepHandler ()
		{
			if (cb_canBeep == null)
				cb_canBeep = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CanBeep);
			return cb_canBeep;
		}

		/// <summary>
		/// Callback for Java canBeep on a subclass peer.
		/// </summary>
		static bool n_CanBeep (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Invokes the virtual method CanBeep(), so a managed override supplies the answer Java
			// receives.
			return __this.CanBeep ();
		}
#pragma warning restore 0169

		static IntPtr id_canBeep;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']/method[@name='canBeep' and count(parameter)=0]"
		[Register ("canBeep", "()Z", "GetCanBeepHandler")]
		public virtual unsafe bool CanBeep ()
		{
			// Lazy lookup of the canBeep method ID, shared by all instances.
			if (id_canBeep == IntPtr.Zero)
				id_canBeep = JNIEnv.GetMethodID (class_ref, "canBeep", "()Z");
			try {

				// The exact-type check selects a plain virtual call; managed subclasses call the
				// base Java method nonvirtually to prevent recursion through their own override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_canBeep);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canBeep", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the canScanChannels callback.
		/// </summary>
		static Delegate cb_canScanChannels;
#pragma warning disable 0169
		static Delegate GetCanScanChannelsHandler ()
		{
			if (cb_canScanChannels == null)
				cb_canScanChannels = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CanScanChannels);
			return cb_canScanChannels;
		}

		static bool n_CanScanChannels (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the result of the managed CanScanChannels(), which may be overridden.
			return __this.CanScanChannels ();
		}
#pragma warning restore 0169

		static IntPtr id_canScanChannels;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']/method[@name='canScanChannels' and count(parameter)=0]"
		[Register ("canScanChannels", "()Z", "GetCanScanChannelsHandler")]
		public virtual unsafe bool CanScanChannels ()
		{
			// Method ID cached on the first call of CanScanChannels.
			if (id_canScanChannels == IntPtr.Zero)
				id_canScanChannels = JNIEnv.GetMethodID (class_ref, "canScanChannels", "()Z");
			try {

				// Same dispatch rule as CanBeep.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_canScanChannels);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canScanChannels", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the canTuneAntenna callback.
		/// </summary>
		static Delegate cb_canTuneAntenna;
#pragma warning disable 0169
		static Delegate GetCanTuneAntennaHandler ()
		{
			if (cb_canTuneAntenna == null)
				cb_canTuneAntenna = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CanTuneAntenna);
			return cb_canTuneAntenna;
		}

		static bool n_CanTuneAntenna (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Invokes the managed CanTuneAntenna() for the Java caller.
			return __this.CanTuneAntenna ();
		}
#pragma warning restore 0169

		static IntPtr id_canTuneAntenna;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']/method[@name='canTuneAntenna' and count(parameter)=0]"
		[Register ("canTuneAntenna", "()Z", "GetCanTuneAntennaHandler")]
		public virtual unsafe bool CanTuneAntenna ()
		{
			// One-time method ID lookup for canTuneAntenna against class_ref.
			if (id_canTuneAntenna == IntPtr.Zero)
				id_canTuneAntenna = JNIEnv.GetMethodID (class_ref, "canTuneAntenna", "()Z");
			try {

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_canTuneAntenna);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canTuneAntenna", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for supportsv2Commands, the last callback pair in the class.
		/// </summary>
		static Delegate cb_supportsv2Commands;
#pragma warning disable 0169
		static Delegate GetSupportsv2CommandsHandler ()
		{
			if (cb_supportsv2Commands == null)
				cb_supportsv2Commands = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Supportsv2Commands);
			return cb_supportsv2Commands;
		}

		static bool n_Supportsv2Commands (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurRespDevCaps __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespDevCaps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed Supportsv2Commands() result to Java. It goes through the method,
			// not through the V2Level field.
			return __this.Supportsv2Commands ();
		}
#pragma warning restore 0169

		static IntPtr id_supportsv2Commands;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']/method[@name='supportsv2Commands' and count(parameter)=0]"
		[Register ("supportsv2Commands", "()Z", "GetSupportsv2CommandsHandler")]
		public virtual unsafe bool Supportsv2Commands ()
		{
			// Caches the supportsv2Commands method ID on first call.
			if (id_supportsv2Commands == IntPtr.Zero)
				id_supportsv2Commands = JNIEnv.GetMethodID (class_ref, "supportsv2Commands", "()Z");
			try {

				// Virtual call for the exact type. Otherwise it calls the ThresholdClass
				// implementation nonvirtually, with a fresh method ID lookup on each call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_supportsv2Commands);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "supportsv2Commands", "()Z"));
			} finally {
			}
		}

	}
}
