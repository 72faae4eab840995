/*
 * Gives managed code access to the public fields of a Java hop-table object through JNI, covering
 * the same fields as NurCustomHopTable plus lbtThresh and TxLevel. Every property resolves its
 * field ID lazily against class_ref, keeps it in a static, and then gets or sets the field on the
 * object behind Handle. The freqs array crosses JNI as a local array reference that the setter
 * frees after use. Construction goes through the Java no-argument constructor or through one
 * taking the array and six integers, which leaves nChan to be set through its property.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurCustomHopTableEx", DoNotGenerateAcw=true)]
	public class NurCustomHopTableEx : global::Java.Lang.Object {
		/// <summary>
		/// Static, so the IDs are shared by all instances; a zero value makes the next access call
		/// GetFieldID and store the result.
		/// </summary>
		static IntPtr Tari_jfieldId;
		static IntPtr TxLevel_jfieldId;
		static IntPtr chTime_jfieldId;
		static IntPtr freqs_jfieldId;
		static IntPtr lbtThresh_jfieldId;
		static IntPtr lf_jfieldId;
		static IntPtr nChan_jfieldId;
		static IntPtr pauseTime_jfieldId;

		[global::Android.Runtime.Register ("Tari")]
		public int Tari {
			get {
				if (Tari_jfieldId == IntPtr.Zero)
					Tari_jfieldId = JNIEnv.GetFieldID (class_ref, "Tari", "I");
				return JNIEnv.GetIntField (Handle, Tari_jfieldId);
			}
			set {
				if (Tari_jfieldId == IntPtr.Zero)
					Tari_jfieldId = JNIEnv.GetFieldID (class_ref, "Tari", "I");
				JNIEnv.SetField (Handle, Tari_jfieldId, value);
			}
		}

		[global::Android.Runtime.Register ("TxLevel")]
		public int TxLevel {
			get {
				if (TxLevel_jfieldId == IntPtr.Zero)
					TxLevel_jfieldId = JNIEnv.GetFieldID (class_ref, "TxLevel", "I");
				// Like the other scalar properties, this reads the Java int field straight from
				// the live object, so values set on the Java side are seen at once.
				return JNIEnv.GetIntField (Handle, TxLevel_jfieldId);
			}
			set {
				if (TxLevel_jfieldId == IntPtr.Zero)
					TxLevel_jfieldId = JNIEnv.GetFieldID (class_ref, "TxLevel", "I");
				JNIEnv.SetField (Handle, TxLevel_jfieldId, value);
			}
		}

		[global::Android.Runtime.Register ("chTime")]
		public int ChTime {
			get {
				if (chTime_jfieldId == IntPtr.Zero)
					chTime_jfieldId = JNIEnv.GetFieldID (class_ref, "chTime", "I");
				return JNIEnv.GetIntField (Handle, chTime_jfieldId);
			}
			set {
				if (chTime_jfieldId == IntPtr.Zero)
					chTime_jfieldId = JNIEnv.GetFieldID (class_ref, "chTime", "I");
				JNIEnv.SetField (Handle, chTime_jfieldId, value);
			}
		}

		[global::Android.Runtime.Register ("freqs")]
		public unsafe global::System.Collections.Generic.IList<int> Freqs {
			get {
				if (freqs_jfieldId == IntPtr.Zero)
					freqs_jfieldId = JNIEnv.GetFieldID (class_ref, "freqs", "[I");
				// The reference from GetObjectField is passed with TransferLocalRef, so the new
				// wrapper takes over its cleanup.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetObjectField (Handle, freqs_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (freqs_jfieldId == IntPtr.Zero)
					freqs_jfieldId = JNIEnv.GetFieldID (class_ref, "freqs", "[I");
				// The setter creates a local array reference from value, stores it in the field,
				// and deletes the local reference in finally whether or not SetField throws.
				IntPtr native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, freqs_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("lbtThresh")]
		public int LbtThresh {
			get {
				if (lbtThresh_jfieldId == IntPtr.Zero)
					lbtThresh_jfieldId = JNIEnv.GetFieldID (class_ref, "lbtThresh", "I");
				return JNIEnv.GetIntField (Handle, lbtThresh_jfieldId);
			}
			set {
				if (lbtThresh_jfieldId == IntPtr.Zero)
					lbtThresh_jfieldId = JNIEnv.GetFieldID (class_ref, "lbtThresh", "I");
				JNIEnv.SetField (Handle, lbtThresh_jfieldId, value);
			}
		}

		[global::Android.Runtime.Register ("lf")]
		public int Lf {
			get {
				if (lf_jfieldId == IntPtr.Zero)
					lf_jfieldId = JNIEnv.GetFieldID (class_ref, "lf", "I");
				return JNIEnv.GetIntField (Handle, lf_jfieldId);
			}
			set {
				if (lf_jfieldId == IntPtr.Zero)
					lf_jfieldId = JNIEnv.GetFieldID (class_ref, "lf", "I");
				JNIEnv.SetField (Handle, lf_jfieldId, value);
			}
		}

		[global::Android.Runtime.Register ("nChan")]
		public int NChan {
			get {
				if (nChan_jfieldId == IntPtr.Zero)
					nChan_jfieldId = JNIEnv.GetFieldID (class_ref, "nChan", "I");
				return JNIEnv.GetIntField (Handle, nChan_jfieldId);
			}
			set {
				if (nChan_jfieldId == IntPtr.Zero)
					nChan_jfieldId = JNIEnv.GetFieldID (class_ref, "nChan", "I");
				JNIEnv.SetField (Handle, nChan_jfieldId, value);
			}
		}

		[global::Android.Runtime.Register ("pauseTime")]
		public int PauseTime {
			get {
				if (pauseTime_jfieldId == IntPtr.Zero)
					pauseTime_jfieldId = JNIEnv.GetFieldID (class_ref, "pauseTime", "I");
				return JNIEnv.GetIntField (Handle, pauseTime_jfieldId);
			}
			set {
				if (pauseTime_jfieldId == IntPtr.Zero)
					pauseTime_jfieldId = JNIEnv.GetFieldID (class_ref, "pauseTime", "I");
				JNIEnv.SetField (Handle, pauseTime_jfieldId, value);
			}
		}
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass resolve the class once and hand
				// back the stored handle afterwards.
				return JNIEnv.FindClass ("com/soltalin/nurapi/NurCustomHopTableEx", ref java_class_handle);
			}
		}

		/// <summary>
		/// Both overrides point the base class at this exact Java class and managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NurCustomHopTableEx); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer decides who owns
		/// the passed reference.
		/// </summary>
		protected NurCustomHopTableEx (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public NurCustomHopTableEx () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already attached handle means a Java object is bound, so the constructor stops
			// before creating another one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java instance is created from the runtime type so
				// that its own Java peer is used; only the exact type takes the cached constructor
				// ID below.
				if (GetType () != typeof (NurCustomHopTableEx)) {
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
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_ctor_arrayIIIIIII;
		[global::Android.Runtime.Register (".ctor", "([IIIIIII)V", "")]
		public unsafe NurCustomHopTableEx (int[] freqs, int chTime, int pauseTime, int lf, int Tari, int lbtThresh, int TxLevel) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The managed array is copied into a new Java int array that becomes the first
			// constructor argument.
			IntPtr native_freqs = JNIEnv.NewArray (freqs);
			try {
				// The seven slots follow "([IIIIIII)V": the array, then chTime, pauseTime, lf,
				// Tari, lbtThresh and TxLevel, with no nChan argument.
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (native_freqs);
				__args [1] = new JValue (chTime);
				__args [2] = new JValue (pauseTime);
				__args [3] = new JValue (lf);
				__args [4] = new JValue (Tari);
				__args [5] = new JValue (lbtThresh);
				__args [6] = new JValue (TxLevel);
				if (GetType () != typeof (NurCustomHopTableEx)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "([IIIIIII)V", __args),
				    		JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "([IIIIIII)V", __args);
					return;
				}

				// The method ID is looked up on the first construction of the exact type and
				// reused afterwards.
				if (id_ctor_arrayIIIIIII == IntPtr.Zero)
					id_ctor_arrayIIIIIII = JNIEnv.GetMethodID (class_ref, "<init>", "([IIIIIII)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayIIIIIII, __args),
				    	JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayIIIIIII, __args);
			} finally {
				// Once the Java constructor returns, its view of the array is copied back into
				// freqs, and then the local reference is dropped; with a null freqs this cleanup
				// is skipped.
				if (freqs != null) {
					JNIEnv.CopyArray (native_freqs, freqs);
					JNIEnv.DeleteLocalRef (native_freqs);
				}
			}
		}
	}
}
