/*
 * Maps the public fields of the Java NurRespRegionInfo class onto C# properties: five ints and one
 * string. Each accessor goes through JNI to the live Java field, looking up the field ID once
 * against class_ref and then reusing it from a per-field static. The int properties are raw
 * fields, and no property computes or checks a value from another. Instances wrap an existing Java
 * handle or create a new Java object through the no-argument constructor.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespRegionInfo']"
	[global::Android.Runtime.Register("com/soltalin/nurapi/NurRespRegionInfo", DoNotGenerateAcw=true)]
	public class NurRespRegionInfo : global::Java.Lang.Object
	{
		/// <summary>
		/// Cached field ID for baseFrequency. It stays zero until the first getter or setter call
		/// resolves it.
		/// </summary>
		static IntPtr baseFrequency_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespRegionInfo']/field[@name='baseFrequency']"
		[Register ("baseFrequency")]
		public int BaseFrequency {
			get {
				if (baseFrequency_jfieldId == IntPtr.Zero)
					baseFrequency_jfieldId = JNIEnv.GetFieldID (class_ref, "baseFrequency", "I");
				// The Java int is returned as is; nothing here scales it or converts its units.
				return JNIEnv.GetIntField (Handle, baseFrequency_jfieldId);
			}
			set {
				if (baseFrequency_jfieldId == IntPtr.Zero)
					baseFrequency_jfieldId = JNIEnv.GetFieldID (class_ref, "baseFrequency", "I");
				JNIEnv.SetField (Handle, baseFrequency_jfieldId, value);
			}
		}

		/// <summary>
		/// channelCount is read and written independently. Nothing here ties it to baseFrequency,
		/// channelSpacing or channelTime, or derives it from them.
		/// </summary>
		static IntPtr channelCount_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespRegionInfo']/field[@name='channelCount']"
		[Register ("channelCount")]
		public int ChannelCount {
			get {
				if (channelCount_jfieldId == IntPtr.Zero)
					channelCount_jfieldId = JNIEnv.GetFieldID (class_ref, "channelCount", "I");
				return JNIEnv.GetIntField (Handle, channelCount_jfieldId);
			}
			set {
				if (channelCount_jfieldId == IntPtr.Zero)
					channelCount_jfieldId = JNIEnv.GetFieldID (class_ref, "channelCount", "I");
				// Stores the value without validation, so zero or a negative count reaches the
				// Java field unchanged.
				JNIEnv.SetField (Handle, channelCount_jfieldId, value);
			}
		}

		static IntPtr channelSpacing_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespRegionInfo']/field[@name='channelSpacing']"
		[Register ("channelSpacing")]
		public int ChannelSpacing {
			get {
				if (channelSpacing_jfieldId == IntPtr.Zero)
					channelSpacing_jfieldId = JNIEnv.GetFieldID (class_ref, "channelSpacing", "I");
				return JNIEnv.GetIntField (Handle, channelSpacing_jfieldId);
			}
			set {
				if (channelSpacing_jfieldId == IntPtr.Zero)
					channelSpacing_jfieldId = JNIEnv.GetFieldID (class_ref, "channelSpacing", "I");
				JNIEnv.SetField (Handle, channelSpacing_jfieldId, value);
			}
		}

		/// <summary>
		/// channelTime is another independent int field that uses the same lazy field-ID lookup.
		/// </summary>
		static IntPtr channelTime_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespRegionInfo']/field[@name='channelTime']"
		[Register ("channelTime")]
		public int ChannelTime {
			get {
				if (channelTime_jfieldId == IntPtr.Zero)
					channelTime_jfieldId = JNIEnv.GetFieldID (class_ref, "channelTime", "I");
				return JNIEnv.GetIntField (Handle, channelTime_jfieldId);
			}
			set {
				if (channelTime_jfieldId == IntPtr.Zero)
					channelTime_jfieldId = JNIEnv.GetFieldID (class_ref, "channelTime", "I");
				JNIEnv.SetField (Handle, channelTime_jfieldId, value);
			}
		}

		static IntPtr name_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespRegionInfo']/field[@name='name']"
		[Register ("name")]
		public string Name {
			get {
				if (name_jfieldId == IntPtr.Zero)
					name_jfieldId = JNIEnv.GetFieldID (class_ref, "name", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, name_jfieldId);
				// GetString takes over the local reference from GetObjectField, releases it, and
				// returns the managed copy of the text.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (name_jfieldId == IntPtr.Zero)
					name_jfieldId = JNIEnv.GetFieldID (class_ref, "name", "Ljava/lang/String;");
				// Creates a Java string for the new value. The finally block deletes its local
				// reference after SetField so it does not accumulate.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, name_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// regionId is an int field, separate from the string name field.
		/// </summary>
		static IntPtr regionId_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespRegionInfo']/field[@name='regionId']"
		[Register ("regionId")]
		public int RegionId {
			get {
				if (regionId_jfieldId == IntPtr.Zero)
					regionId_jfieldId = JNIEnv.GetFieldID (class_ref, "regionId", "I");
				return JNIEnv.GetIntField (Handle, regionId_jfieldId);
			}
			set {
				if (regionId_jfieldId == IntPtr.Zero)
					regionId_jfieldId = JNIEnv.GetFieldID (class_ref, "regionId", "I");
				JNIEnv.SetField (Handle, regionId_jfieldId, value);
			}
		}

		/// <summary>
		/// Holds the class reference that FindClass resolves on first use. All field IDs and the
		/// constructor ID of this class are looked up against it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/soltalin/nurapi/NurRespRegionInfo", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NurRespRegionInfo); }
		}

		/// <summary>
		/// Adopts an existing Java object reference. The transfer value tells the base how to treat
		/// ownership of that reference.
		/// </summary>
		protected NurRespRegionInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespRegionInfo']/constructor[@name='NurRespRegionInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public NurRespRegionInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so construction stops
			// here.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs its own Java peer type, so the object is created from
			// GetType() rather than from the cached NurRespRegionInfo constructor ID.
			if (GetType () != typeof (NurRespRegionInfo)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// FinishCreateInstance runs the Java no-argument constructor on the object allocated
			// by StartCreateInstance. The object is usable only after this step.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

	}
}
