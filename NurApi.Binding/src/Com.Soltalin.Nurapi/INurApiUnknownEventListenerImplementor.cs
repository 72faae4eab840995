/*
 * Receives unknown-event callbacks from Java through a Java peer created in the constructor. It
 * raises Handler with the stored sender and a NurApiUnknownEventEventArgs wrapping the event. If
 * nothing is subscribed, the callback does nothing.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {
	[global::Android.Runtime.RegisterAttribute ("mono/com/soltalin/nurapi/NurApiUnknownEventListenerImplementor")]
	sealed class INurApiUnknownEventListenerImplementor : global::Java.Lang.Object, global::Com.Soltalin.Nurapi.INurApiUnknownEventListener
	{
		object sender;

		public INurApiUnknownEventListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/soltalin/nurapi/NurApiUnknownEventListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public 
		System.EventHandler<NurApiUnknownEventEventArgs> Handler;

		public void HandleUnknownEvent (NurEventUnknown p0)
		{
			var __h = Handler;
			if (__h != null)
				__h (sender, new NurApiUnknownEventEventArgs (p0));
		}

		/// <summary>
		/// True exactly when Handler has no subscriber; a null value throws NullReferenceException.
		/// </summary>
		internal static bool __IsEmpty (INurApiUnknownEventListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
