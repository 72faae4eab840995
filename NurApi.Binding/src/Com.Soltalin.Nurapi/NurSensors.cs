/*
 * Wraps a Java object with two boolean fields, tapSensorEnabled and lightSensorEnabled, and two
 * int fields, tapAction and lightAction. Each field is read and written live through JNI, with
 * field IDs cached on first use. Two constructors create the Java object: one calls the Java
 * no-argument constructor, and the other passes all four values to the Java (ZIZI)V constructor.
 * Each constructor keeps its own cached method ID, because the two signatures name different Java
 * constructors.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {
	[global::Android.Runtime.RegisterAttribute ("com/soltalin/nurapi/NurSensors", DoNotGenerateAcw=true)]
	public class NurSensors : global::Java.Lang.Object {
		static IntPtr lightAction_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("lightAction")]
		public int LightAction {
			get {
				if (lightAction_jfieldId == IntPtr.Zero)
					lightAction_jfieldId = JNIEnv.GetFieldID (class_ref, "lightAction", "I");
				return JNIEnv.GetIntField (Handle, lightAction_jfieldId);
			}
			set {
				if (lightAction_jfieldId == IntPtr.Zero)
					lightAction_jfieldId = JNIEnv.GetFieldID (class_ref, "lightAction", "I");
				JNIEnv.SetField (Handle, lightAction_jfieldId, value);
			}
		}

		static IntPtr lightSensorEnabled_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("lightSensorEnabled")]
		public bool LightSensorEnabled {
			get {
				if (lightSensorEnabled_jfieldId == IntPtr.Zero)
					lightSensorEnabled_jfieldId = JNIEnv.GetFieldID (class_ref, "lightSensorEnabled", "Z");
				return JNIEnv.GetBooleanField (Handle, lightSensorEnabled_jfieldId);
			}
			set {
				if (lightSensorEnabled_jfieldId == IntPtr.Zero)
					lightSensorEnabled_jfieldId = JNIEnv.GetFieldID (class_ref, "lightSensorEnabled", "Z");
				JNIEnv.SetField (Handle, lightSensorEnabled_jfieldId, value);
			}
		}

		static IntPtr tapAction_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("tapAction")]
		public int TapAction {
			get {
				if (tapAction_jfieldId == IntPtr.Zero)
					tapAction_jfieldId = JNIEnv.GetFieldID (class_ref, "tapAction", "I");
				return JNIEnv.GetIntField (Handle, tapAction_jfieldId);
			}
			set {
				if (tapAction_jfieldId == IntPtr.Zero)
					tapAction_jfieldId = JNIEnv.GetFieldID (class_ref, "tapAction", "I");
				JNIEnv.SetField (Handle, tapAction_jfieldId, value);
			}
		}

		static IntPtr tapSensorEnabled_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("tapSensorEnabled")]
		public bool TapSensorEnabled {
			get {
				if (tapSensorEnabled_jfieldId == IntPtr.Zero)
					tapSensorEnabled_jfieldId = JNIEnv.GetFieldID (class_ref, "tapSensorEnabled", "Z");
				return JNIEnv.GetBooleanField (Handle, tapSensorEnabled_jfieldId);
			}
			set {
				if (tapSensorEnabled_jfieldId == IntPtr.Zero)
					tapSensorEnabled_jfieldId = JNIEnv.GetFieldID (class_ref, "tapSensorEnabled", "Z");
				JNIEnv.SetField (Handle, tapSensorEnabled_jfieldId, value);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/soltalin/nurapi/NurSensors", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NurSensors); }
		}

		protected NurSensors (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public NurSensors () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// As in the four-argument constructor, a subclass is created from its own Java peer
			// class using the ()V signature.
			if (GetType () != typeof (NurSensors)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, Array.Empty<JValue> ());
		}

		/// <summary>
		/// Cached separately from id_ctor because this ID names the four-argument &lt;init&gt;, not
		/// the no-argument one.
		/// </summary>
		static IntPtr id_ctor_ZIZI;

		[global::Android.Runtime.RegisterAttribute (".ctor", "(ZIZI)V", "")]
		public unsafe NurSensors (bool tapSensorEnabled, int tapAction, bool lightSensorEnabled, int lightAction) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a wrapper was already set up, so none of the four arguments
			// are used.
			if (Handle != IntPtr.Zero)
				return;

			// The stackalloc buffer lasts only until this constructor returns. That is enough,
			// because both creation calls below complete before then.
			JValue* args = stackalloc JValue [4];
			// Arguments go in the order of the (ZIZI)V signature, not the order in which the
			// properties are declared. For example, new NurSensors(true, 3, false, 0) fills args
			// with true, 3, false, 0, matching tapSensorEnabled, tapAction, lightSensorEnabled and
			// lightAction. Swapping two arguments of the same type would still compile and run.
			args [0] = new JValue (tapSensorEnabled);
			args [1] = new JValue (tapAction);
			args [2] = new JValue (lightSensorEnabled);
			args [3] = new JValue (lightAction);

			// A subclass passes the same arguments, but the constructor with this signature is
			// looked up on the subclass's own Java class, so that class must declare a (ZIZI)V
			// constructor.
			if (GetType () != typeof (NurSensors)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(ZIZI)V", args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(ZIZI)V", args);
				return;
			}

			if (id_ctor_ZIZI == IntPtr.Zero)
				id_ctor_ZIZI = JNIEnv.GetMethodID (class_ref, "<init>", "(ZIZI)V");
			// The wrapper takes ownership of the new local reference before FinishCreateInstance
			// is given the same cached ID and arguments.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_ZIZI, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ZIZI, args);
		}
	}
}
