/*
 * Drives the NurApi binding in this process against a world file that the test writes. The
 * listener and the UI runner are set first, then an auto-connect transport for a BLE spec is
 * created. After that the test clears the ID buffer, starts an inventory stream and reads words by
 * EPC. The listener turns stream events into an EPC-to-RSSI map and sets events that the test
 * waits on with five-second timeouts. The test sets HUMID_WORLD for the whole process, which is
 * why it runs in the in-process collection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Com.Soltalin.Nurapi;
using Xunit;

namespace Humid.Tests
{
    // The reader library through the binding, with the calls that AndroidConnection makes.
    [Collection("in-process")]
    public class ReaderBindingTests
    {
        /// <summary>
        /// Runs each runnable at once on the calling thread, so the listener's callbacks are not
        /// queued for a separate UI thread.
        /// </summary>
        class Runner : Java.Lang.Object, INurApiUiThreadRunner
        {
            public void RunOnUiThread(Java.Lang.IRunnable p0) => p0.Run();
        }

        class Listener : Java.Lang.Object, INurApiListener
        {
            /// <summary>
            /// Has to be set before the stream starts, because the inventory handler reads the tag
            /// storage through it.
            /// </summary>
            public NurApi Api;
            public readonly ManualResetEventSlim Connected = new ManualResetEventSlim(), Inventoried = new ManualResetEventSlim();
            public readonly Dictionary<string, int> Rssi = new Dictionary<string, int>();

            public void ConnectedEvent() => Connected.Set();
            /// <summary>
            /// Each event rebuilds the map from the whole storage, so an EPC that is seen again
            /// keeps its latest RSSI. Inventoried is set only when the event reports added tags.
            /// </summary>
            public void InventoryStreamEvent(NurEventInventory p0)
            {
                var storage = Api.Storage;
                for (int n = 0; n < storage.Size(); n++)
                    Rssi[storage.Get(n).EpcString] = storage.Get(n).Rssi;
                if (p0.TagsAdded > 0)
                    Inventoried.Set();
            }
            /// <summary>
            /// The interface requires the remaining callbacks, and this test has no use for them.
            /// </summary>
            public void IOChangeEvent(NurEventIOChange p0) { }
            public void AutotuneEvent(NurEventAutotune p0) { }
            public void BootEvent(string p0) { }
            public void ClientConnectedEvent(NurEventClientInfo p0) { }
            public void ClientDisconnectedEvent(NurEventClientInfo p0) { }
            public void DebugMessageEvent(string p0) { }
            public void DeviceSearchEvent(NurEventDeviceInfo p0) { }
            public void DisconnectedEvent() { }
            public void EpcEnumEvent(NurEventEpcEnum p0) { }
            public void FrequencyHopEvent(NurEventFrequencyHop p0) { }
            public void InventoryExtendedStreamEvent(NurEventInventory p0) { }
            public void LogEvent(int p0, string p1) { }
            public void NxpEasAlarmEvent(NurEventNxpAlarm p0) { }
            public void ProgrammingProgressEvent(NurEventProgrammingProgress p0) { }
            public void TagTrackingChangeEvent(NurEventTagTrackingChange p0) { }
            public void TagTrackingScanEvent(NurEventTagTrackingData p0) { }
            public void TraceTagEvent(NurEventTraceTag p0) { }
            public void TriggeredReadEvent(NurEventTriggeredRead p0) { }
        }

        [Fact]
        public void InventoryStreamDeliversTheWorldsTagsAndReadsTheirWords()
        {
            var world = Path.Combine(Directory.CreateTempSubdirectory("humid").FullName, "world.txt");
            // Each line gives the EPC in hex, an RSSI and a two-byte word. For example, the first
            // tag must show RSSI -55, and reading it must return 0x80, 0x00.
            File.WriteAllLines(world, new[] { "tag E2801160600002084F8D1C2A -55 8000", "tag E2801160600002084F8D1C2B -70 0001" });
            Environment.SetEnvironmentVariable("HUMID_WORLD", world);
            var api = new NurApi();
            var listener = new Listener { Api = api };
            api.UiThreadRunner = new Runner();
            api.Listener = listener;

            // With no transport connected yet, starting the stream throws.
            Assert.ThrowsAny<Java.Lang.Exception>(() => api.StartInventoryStream());
            var spec = new NurDeviceSpec("type=BLE;addr=00:00:00:00:00:01");
            // The test then waits for ConnectedEvent, and it starts the stream only after that
            // event.
            var transport = NurDeviceSpec.CreateAutoConnectTransport(null, api, spec);
            transport.Address = spec.Address;
            Assert.True(listener.Connected.Wait(5000));
            api.ClearIdBuffer();
            api.StartInventoryStream();
            Assert.True(listener.Inventoried.Wait(5000));

            Assert.Equal(new Dictionary<string, int> { ["E2801160600002084F8D1C2A"] = -55, ["E2801160600002084F8D1C2B"] = -70 }, listener.Rssi);
            // The 12 is the EPC's byte length. Each read returns the word from that tag's world
            // line.
            Assert.Equal(new byte[] { 0x80, 0x00 }, api.ReadTagByEpc(Convert.FromHexString("E2801160600002084F8D1C2A"), 12, 1, 32, 2));
            Assert.Equal(new byte[] { 0x00, 0x01 }, api.ReadTagByEpc(Convert.FromHexString("E2801160600002084F8D1C2B"), 12, 1, 32, 2));
            // An EPC that is not in the world makes the read throw.
            Assert.ThrowsAny<Java.Lang.Exception>(() => api.ReadTagByEpc(new byte[] { 1, 2 }, 2, 1, 32, 2));
            transport.Dispose();
        }
    }
}
