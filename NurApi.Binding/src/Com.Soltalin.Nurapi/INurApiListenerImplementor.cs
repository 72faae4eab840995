/*
 * Bridges Java listener callbacks to .NET events. The constructor creates a matching Java peer
 * object. Each callback that the Java side invokes wraps its arguments in an EventArgs subclass
 * and raises its own handler field, passing the stored sender. Each of the twenty callbacks has a
 * separate public handler field, so a subscriber attaches only to the events it needs, and a
 * callback with no subscriber does nothing. __IsEmpty reports whether any handler is still
 * attached, so a caller can check whether the implementor still serves anyone.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {
	[global::Android.Runtime.RegisterAttribute ("mono/com/soltalin/nurapi/NurApiListenerImplementor")]
	sealed class INurApiListenerImplementor : global::Java.Lang.Object, global::Com.Soltalin.Nurapi.INurApiListener
	{
		/// <summary>
		/// Object passed as the sender of every raised event instead of this implementor; set once
		/// in the constructor after the Java peer exists.
		/// </summary>
		object sender;

		/// <summary>
		/// Creates the Java-side instance through its no-argument constructor signature "()V" and
		/// takes over the returned local reference, so this wrapper owns the peer handle.
		/// </summary>
		public INurApiListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/soltalin/nurapi/NurApiListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// Runs the Java constructor on the newly created handle; only after that is the sender
			// stored.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// Handler for IO change callbacks, null until someone subscribes; the same pairing of one
		/// public handler field and its callback repeats for every event below.
		/// </summary>
		public 
		System.EventHandler<IOChangeEventEventArgs> IOChangeEventHandler;

		public void IOChangeEvent (NurEventIOChange p0)
		{
			// Copies the field to a local first, so a handler removed on another thread between
			// the null check and the call cannot cause a NullReferenceException.
			var __h = IOChangeEventHandler;
			if (__h != null)
				__h (sender, new IOChangeEventEventArgs (p0));
		}

		public 
		System.EventHandler<AutotuneEventEventArgs> AutotuneEventHandler;

		public void AutotuneEvent (NurEventAutotune p0)
		{
			var __h = AutotuneEventHandler;
			if (__h != null)
				__h (sender, new AutotuneEventEventArgs (p0));
		}

		public 
		System.EventHandler<BootEventEventArgs> BootEventHandler;

		public void BootEvent (string p0)
		{
			var __h = BootEventHandler;
			if (__h != null)
				__h (sender, new BootEventEventArgs (p0));
		}

		public 
		System.EventHandler<ClientConnectedEventEventArgs> ClientConnectedEventHandler;

		public void ClientConnectedEvent (NurEventClientInfo p0)
		{
			var __h = ClientConnectedEventHandler;
			if (__h != null)
				__h (sender, new ClientConnectedEventEventArgs (p0));
		}

		public 
		System.EventHandler<ClientDisconnectedEventEventArgs> ClientDisconnectedEventHandler;

		public void ClientDisconnectedEvent (NurEventClientInfo p0)
		{
			var __h = ClientDisconnectedEventHandler;
			if (__h != null)
				__h (sender, new ClientDisconnectedEventEventArgs (p0));
		}

		public 
		System.EventHandler ConnectedEventHandler;

		/// <summary>
		/// Connected and disconnected callbacks carry no data, so each call raises a fresh, empty
		/// EventArgs.
		/// </summary>
		public void ConnectedEvent ()
		{
			var __h = ConnectedEventHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public 
		System.EventHandler<DebugMessageEventEventArgs> DebugMessageEventHandler;

		public void DebugMessageEvent (string p0)
		{
			var __h = DebugMessageEventHandler;
			if (__h != null)
				__h (sender, new DebugMessageEventEventArgs (p0));
		}

		public 
		System.EventHandler<DeviceSearchEventEventArgs> DeviceSearchEventHandler;

		public void DeviceSearchEvent (NurEventDeviceInfo p0)
		{
			var __h = DeviceSearchEventHandler;
			if (__h != null)
				__h (sender, new DeviceSearchEventEventArgs (p0));
		}

		public 
		System.EventHandler DisconnectedEventHandler;

		public void DisconnectedEvent ()
		{
			var __h = DisconnectedEventHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public 
		System.EventHandler<EpcEnumEventEventArgs> EpcEnumEventHandler;

		public void EpcEnumEvent (NurEventEpcEnum p0)
		{
			var __h = EpcEnumEventHandler;
			if (__h != null)
				__h (sender, new EpcEnumEventEventArgs (p0));
		}

		public 
		System.EventHandler<FrequencyHopEventEventArgs> FrequencyHopEventHandler;

		public void FrequencyHopEvent (NurEventFrequencyHop p0)
		{
			var __h = FrequencyHopEventHandler;
			if (__h != null)
				__h (sender, new FrequencyHopEventEventArgs (p0));
		}

		public 
		System.EventHandler<InventoryExtendedStreamEventEventArgs> InventoryExtendedStreamEventHandler;

		public void InventoryExtendedStreamEvent (NurEventInventory p0)
		{
			var __h = InventoryExtendedStreamEventHandler;
			if (__h != null)
				__h (sender, new InventoryExtendedStreamEventEventArgs (p0));
		}

		public 
		System.EventHandler<InventoryStreamEventEventArgs> InventoryStreamEventHandler;

		public void InventoryStreamEvent (NurEventInventory p0)
		{
			var __h = InventoryStreamEventHandler;
			if (__h != null)
				__h (sender, new InventoryStreamEventEventArgs (p0));
		}

		public 
		System.EventHandler<LogEventEventArgs> LogEventHandler;

		/// <summary>
		/// Passes both Java arguments through unchanged into LogEventEventArgs, the int first and
		/// then the string.
		/// </summary>
		public void LogEvent (int p0, string p1)
		{
			var __h = LogEventHandler;
			if (__h != null)
				__h (sender, new LogEventEventArgs (p0, p1));
		}

		public 
		System.EventHandler<NxpEasAlarmEventEventArgs> NxpEasAlarmEventHandler;

		public void NxpEasAlarmEvent (NurEventNxpAlarm p0)
		{
			var __h = NxpEasAlarmEventHandler;
			if (__h != null)
				__h (sender, new NxpEasAlarmEventEventArgs (p0));
		}

		public 
		System.EventHandler<ProgrammingProgressEventEventArgs> ProgrammingProgressEventHandler;

		public void ProgrammingProgressEvent (NurEventProgrammingProgress p0)
		{
			var __h = ProgrammingProgressEventHandler;
			if (__h != null)
				__h (sender, new ProgrammingProgressEventEventArgs (p0));
		}

		public 
		System.EventHandler<TagTrackingChangeEventEventArgs> TagTrackingChangeEventHandler;

		public void TagTrackingChangeEvent (NurEventTagTrackingChange p0)
		{
			var __h = TagTrackingChangeEventHandler;
			if (__h != null)
				__h (sender, new TagTrackingChangeEventEventArgs (p0));
		}

		public 
		System.EventHandler<TagTrackingScanEventEventArgs> TagTrackingScanEventHandler;

		public void TagTrackingScanEvent (NurEventTagTrackingData p0)
		{
			var __h = TagTrackingScanEventHandler;
			if (__h != null)
				__h (sender, new TagTrackingScanEventEventArgs (p0));
		}

		public 
		System.EventHandler<TraceTagEventEventArgs> TraceTagEventHandler;

		public void TraceTagEvent (NurEventTraceTag p0)
		{
			var __h = TraceTagEventHandler;
			if (__h != null)
				__h (sender, new TraceTagEventEventArgs (p0));
		}

		public 
		System.EventHandler<TriggeredReadEventEventArgs> TriggeredReadEventHandler;

		public void TriggeredReadEvent (NurEventTriggeredRead p0)
		{
			var __h = TriggeredReadEventHandler;
			if (__h != null)
				__h (sender, new TriggeredReadEventEventArgs (p0));
		}

		/// <summary>
		/// Returns true only when all twenty handler fields are null; a single subscribed handler
		/// of any kind makes it false. For example, if TriggeredReadEventHandler is the only
		/// attached handler and its subscriber detaches, every field is null and the result becomes
		/// true. A null value throws NullReferenceException on the first field access.
		/// </summary>
		internal static bool __IsEmpty (INurApiListenerImplementor value)
		{
			return value.IOChangeEventHandler == null && value.AutotuneEventHandler == null && value.BootEventHandler == null && value.ClientConnectedEventHandler == null && value.ClientDisconnectedEventHandler == null && value.ConnectedEventHandler == null && value.DebugMessageEventHandler == null && value.DeviceSearchEventHandler == null && value.DisconnectedEventHandler == null && value.EpcEnumEventHandler == null && value.FrequencyHopEventHandler == null && value.InventoryExtendedStreamEventHandler == null && value.InventoryStreamEventHandler == null && value.LogEventHandler == null && value.NxpEasAlarmEventHandler == null && value.ProgrammingProgressEventHandler == null && value.TagTrackingChangeEventHandler == null && value.TagTrackingScanEventHandler == null && value.TraceTagEventHandler == null && value.TriggeredReadEventHandler == null;
		}
	}
}
