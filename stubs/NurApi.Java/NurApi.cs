// Stand-in for the NurApi reader library's Java side and the reader device: com.soltalin.nurapi.NurApi.
// Called members only. While connected, the reader ticks on a background thread: it looks at the
// world (World.cs) and runs an inventory round when a stream was started, sends trace events while
// tracing, and an IOChangeEvent when the trigger gets pulled. Events reach the app's listener
// through the app's NurApiUiThreadRunner (runOnUiThread with a Java-side Runnable), via JNI.
using System;
using System.Threading;
using Android.Runtime;

namespace com.soltalin.nurapi
{
	public class NurApi
	{
		const int TickMilliseconds = 200;
		const int TraceStartContinuous = 2, TraceStopContinuous = 8;	// traceTagByEpc flags

		readonly object gate = new object ();
		readonly NurTagStorage storage = new NurTagStorage ();
		object listener;
		object uiThreadRunner;
		int logLevel;
		bool logToStdout;
		int txLevel, linkFreq, rxDecoding, antennaMaskEx, storedSetupFlags;
		bool inventoryStreamZeros;

		bool connected;
		int connection;	// counts connections, so that an old reader thread ends
		bool streaming;
		int streamStart;
		byte[] traced;	// the EPC being traced, or null
		bool triggerDown;

		public NurApi ()
		{
		}

		public void setLogLevel (int level) { logLevel = level; }
		public void setLogToStdout (bool enable) { logToStdout = enable; }
		public void setUiThreadRunner (object runner) { uiThreadRunner = runner; }
		public void setListener (object l) { listener = l; }
		public void setSetupTxLevel (int value) { txLevel = value; }
		public void setSetupLinkFreq (int value) { linkFreq = value; }
		public void setSetupRxDecoding (int value) { rxDecoding = value; }
		public void setSetupAntennaMaskEx (int value) { antennaMaskEx = value; }
		public void storeSetup (int flags) { storedSetupFlags = flags; }
		public void enableInventoryStreamZeros (bool enable) { inventoryStreamZeros = enable; }

		public NurTagStorage getStorage ()
		{
			return storage;
		}

		// The module's own ID buffer; the Java-side storage stays as it is.
		public void clearIdBuffer ()
		{
			CheckConnected ();
		}

		public void startInventoryStream ()
		{
			lock (gate) {
				CheckConnected ();
				if (!streaming)
					streamStart = Environment.TickCount;
				streaming = true;
			}
		}

		// Reads the tag's memory: the stand-in tags hold their humidity word (bank 1, address 32, 2 bytes).
		public byte[] readTagByEpc (byte[] epc, int epcLen, int rdBank, int rdAddress, int rdByteCount)
		{
			CheckConnected ();
			var tag = World.Read ().Find (epc, epcLen)
				?? throw new NurApiException ("no tag with EPC " + Convert.ToHexString (epc, 0, Math.Min (epcLen, epc?.Length ?? 0)) + " in the field");
			if (rdBank != 1 || rdAddress != 32 || rdByteCount != 2)
				throw new NurApiException ("tag memory bank " + rdBank + " address " + rdAddress + " (" + rdByteCount + " bytes) cannot be read");
			return (byte[]) tag.Word.Clone ();
		}

		// flags 2 starts continuous tracing (a traceTagEvent on every tick until stopTraceTag), 8 stops it.
		public NurRespReadData traceTagByEpc (byte[] epc, int epcLen, int flags)
		{
			lock (gate) {
				CheckConnected ();
				if ((flags & TraceStopContinuous) != 0)
					traced = null;
				else if ((flags & TraceStartContinuous) != 0)
					traced = epc.AsSpan (0, epcLen).ToArray ();
			}
			return new NurRespReadData ();
		}

		public void stopTraceTag ()
		{
			lock (gate)
				traced = null;
		}

		public void beep ()
		{
			CheckConnected ();
			Console.WriteLine ("reader: beep");
		}

		public void disconnect ()
		{
			Disconnected ();
		}

		void CheckConnected ()
		{
			if (!connected)
				throw new NurApiException ("not connected to a reader");
		}

		// ---- the reader device ----

		// The transport connects (a BLE connection takes a moment): with Bluetooth on, the reader is
		// connected and the listener gets connectedEvent.
		internal void Connect ()
		{
			int mine;
			lock (gate) {
				if (connected)
					return;
				mine = ++connection;
			}
			new Thread (() => {
				Thread.Sleep (100);	// the BLE connection
				var world = World.Look ();
				lock (gate) {
					if (connection != mine || world == null || !world.Bluetooth)
						return;
					connected = true;
					streaming = false;
					traced = null;
					triggerDown = world.Trigger;
				}
				Notify ("connectedEvent", "()V");
				Run (mine);
			}) { IsBackground = true, Name = "NurApi reader" }.Start ();
		}

		internal void Disconnected ()
		{
			lock (gate) {
				connection++;
				if (!connected)
					return;
				connected = false;
				streaming = false;
				traced = null;
			}
			Notify ("disconnectedEvent", "()V");
		}

		void Run (int mine)
		{
			while (true) {
				Thread.Sleep (TickMilliseconds);
				var world = World.Look ();
				bool round, pulled;
				byte[] trace;
				lock (gate) {
					if (connection != mine)
						return;
				}
				if (world == null || !world.Bluetooth) {
					Disconnected ();	// the connection to the reader is lost
					return;
				}
				lock (gate) {
					round = streaming;
					streaming = false;
					trace = traced;
					pulled = world.Trigger && !triggerDown;
					triggerDown = world.Trigger;
				}
				if (pulled)
					Notify ("IOChangeEvent", "(Lcom/soltalin/nurapi/NurEventIOChange;)V", new NurEventIOChange ());
				if (round)
					InventoryRound (world);
				if (trace != null) {
					var tag = world.Find (trace, trace.Length);
					Notify ("traceTagEvent", "(Lcom/soltalin/nurapi/NurEventTraceTag;)V",
						new NurEventTraceTag { scaledRssi = tag == null ? 0 : NurTag.ScaleRssi (tag.Rssi) });
				}
			}
		}

		// One round of the inventory stream: the tags in the field go into the storage; the stream
		// then stops (the app starts it again).
		void InventoryRound (World world)
		{
			int added = 0;
			int timestamp = Environment.TickCount - streamStart;
			foreach (var t in world.Tags)
				if (storage.Put (new NurTag (t.Epc, t.Rssi, timestamp)))
					added++;
			Notify ("inventoryStreamEvent", "(Lcom/soltalin/nurapi/NurEventInventory;)V",
				new NurEventInventory { tagsAdded = added, stopped = true });
		}

		// listener.<name>(event) on the app's UI thread through its NurApiUiThreadRunner.
		void Notify (string name, string signature, object evt = null)
		{
			var l = listener;
			if (l == null)
				return;
			var call = evt == null
				? new JniCallRunnable (l, name, signature)
				: new JniCallRunnable (l, name, signature, JavaCalls.Object (evt));
			var runner = uiThreadRunner;
			if (runner == null)
				call.run ();
			else
				JavaCalls.RunOnUiThread (runner, call);
		}
	}
}
