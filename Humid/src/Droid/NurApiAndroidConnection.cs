/*
 * Connects shared code to the NUR RFID reader on Android. Connection is the Xamarin.Forms
 * IConnection dependency and forwards its calls to the AndroidConnection owned by the current
 * MainActivity. AndroidConnection wraps one NurApi: ScanAndConnect opens the device picker,
 * MainActivity passes the chosen spec back to Connect, and the nested NurApiListener receives the
 * reader's events. On connect the listener writes the reader setup. Inventory events turn stored
 * tags into AndroidTag objects stamped with GPS data and hand them to TagManager. Trace and IO
 * events are posted to the UI thread and passed to the registered IRfidConnectionListener.
 */
using System;
using Android.App;
using Android.Support.V7.App;
using Android.Content;
using Android.Bluetooth;

using Com.Soltalin.Nurapi;

[assembly: Xamarin.Forms.Dependency(typeof(com.humid.Droid.Api.Connection))]

namespace com.humid.Droid.Api
{
    [global::Android.Runtime.Preserve(AllMembers = true)]
    public class Connection : IConnection
    {

        public Connection()
        {
        }

        /// <summary>
        /// Reads the flag that the listener's connected and disconnected events maintain; it does
        /// not query the reader.
        /// </summary>
        public bool IsConnected => MainActivity.CurrentConnection.IsConnected;

        /// <summary>
        /// Returns true only when the device has a Bluetooth adapter and that adapter is enabled. A
        /// device without Bluetooth has no default adapter and gets false.
        /// </summary>
        public bool IsBluetoothOn()
        {
            BluetoothAdapter btAdapter = BluetoothAdapter.DefaultAdapter;
            if (btAdapter != null && btAdapter.IsEnabled)
            {
                return true;
            }
            return false;
        }

        public void ScanForDeviceAndConnect()
        {
            MainActivity.CurrentConnection.ScanAndConnect();
        }

        public void Connect()
        {
            MainActivity.CurrentConnection.Connect();
        }

        public void Disconnect()
        {
            MainActivity.CurrentConnection.Disconnect();
        }

        public void SetRfidConnectionListener(IRfidConnectionListener listener)
        {
            MainActivity.CurrentConnection.Listener = listener;
        }

        /// <summary>
        /// Returns true whatever happens. Whether inventory actually started shows up only through
        /// later inventory events.
        /// </summary>
        public bool ScanAndReadTags(bool start)
        {
            MainActivity.CurrentConnection.ScanAndReadTags(start);
            return true;
        }

        public void ClearIdBuffer()
        {
            MainActivity.CurrentConnection.ClearIdBuffer();
        }

        public void Beep()
        {
            MainActivity.CurrentConnection.Beep();
        }

        public bool Locate(SensorTag tag, bool start)
        {
            return MainActivity.CurrentConnection.Locate(tag, start);
        }
    }

    public class AndroidConnection
    {
        /// <summary>
        /// Lets NurApi post its callbacks to the UI thread of the current MainActivity.
        /// </summary>
        private class ThreadRunner : Java.Lang.Object, INurApiUiThreadRunner
        {
            public void RunOnUiThread(Java.Lang.IRunnable p0)
            {
                MainActivity.CurrentInstance.RunOnUiThread(p0);
            }
        }
        private class NurApiListener : Java.Lang.Object, INurApiListener
        {

            /// <summary>
            /// Set while an inventory event is being processed. An event that arrives in the
            /// meantime returns at once and does not read the shared tag storage.
            /// </summary>
            bool busy = false;

            public void AutotuneEvent(NurEventAutotune p0)
            {
                Console.WriteLine("Autotuning...");
            }

            public void BootEvent(string p0)
            {
                Console.WriteLine("Booting...");
            }

            public void ClientConnectedEvent(NurEventClientInfo p0)
            {
                Console.WriteLine("Client Connected Event Received");
            }

            public void ClientDisconnectedEvent(NurEventClientInfo p0)
            {
                Console.WriteLine("Client Disconnected Event Received");
            }

            /// <summary>
            /// ORs together the antenna-id bits of every mapping whose name starts with ant. For
            /// example, matching entries with ids 0 and 2 give 1 | 4 = 5.
            /// </summary>
            public int getPhysicalAntennaMask(AntennaMapping[] map, String ant)
            {
                int mask = 0;
                for (int n = 0; n < map.Length; n++)
                {
                    if (map[n].Name.StartsWith(ant))
                    {
                        mask |= 1 << (map[n].AntennaId);
                    }
                }
                return mask;
            }

            /// <summary>
            /// Writes the reader setup and stores it before anything else happens. A logical
            /// antenna mask of -1 has every bit set.
            /// </summary>
            public void ConnectedEvent()
            {
                var logicalAntennaMask = -1;
                MainActivity.CurrentConnection.NurApi.SetupTxLevel = 0;
                MainActivity.CurrentConnection.NurApi.SetupLinkFreq = 320000;
                MainActivity.CurrentConnection.NurApi.SetupRxDecoding = 3;
                MainActivity.CurrentConnection.NurApi.SetupAntennaMaskEx = logicalAntennaMask;
                MainActivity.CurrentConnection.NurApi.StoreSetup(1);

                // A pending scan-and-connect request starts inventory once the link is up. The
                // flag is then cleared, so later connects do not repeat it.
                if (MainActivity.CurrentConnection.IsScanAndConnect)
                {
                    MainActivity.CurrentConnection.ScanAndReadTags(true);
                    MainActivity.CurrentConnection.IsScanAndConnect = false;
                }

                MainActivity.CurrentConnection.IsConnected = true;
                // The listener is notified on the UI thread with a fixed device name.
                MainActivity.CurrentInstance.RunOnUiThread(new Action(() => {
                    MainActivity.CurrentConnection.Listener.OnConnected("android device");
                }));
            }

            public void DebugMessageEvent(string p0)
            {
                Console.WriteLine("Debug Message Event");
            }

            public void DeviceSearchEvent(NurEventDeviceInfo p0)
            {
                Console.WriteLine("Device Search Event Received");
            }

            /// <summary>
            /// Clears the flag that Connection.IsConnected and the scan and clear-buffer guards
            /// read.
            /// </summary>
            public void DisconnectedEvent()
            {
                MainActivity.CurrentConnection.IsConnected = false;
                Console.WriteLine("Disconnected Event Received");
            }

            public void EpcEnumEvent(NurEventEpcEnum p0)
            {
                Console.WriteLine("EpcEnumEvent");
            }

            public void FrequencyHopEvent(NurEventFrequencyHop p0)
            {
                return;
            }

            public void InventoryExtendedStreamEvent(NurEventInventory p0)
            {
                Console.WriteLine("InventoryExtendedStreamEvent");
            }

            /// <summary>
            /// Copies every tag the reader has placed in NurApi.Storage into TagManager, then
            /// empties the storage. Each tag gets the current Unix time and the latest GPS fix,
            /// recorded both as its position and as a location sample together with its RSSI.
            /// </summary>
            public void InventoryStreamEvent(NurEventInventory inventoryData)
            {
                if (this.busy)
                {
                    return;
                }

                busy = true;
                try
                {
                    int tagsRead = inventoryData.TagsAdded;
                    NurTagStorage nurTagStore = MainActivity.CurrentConnection.NurApi.Storage;

                    TagManager tagManager = TagManager.GetInstance();

                    if (nurTagStore.Size() > 0)
                    {
                        for (int n = 0; n < nurTagStore.Size(); n++)
                        {

                            AndroidTag tag = new AndroidTag(nurTagStore.Get(n));
                            // Locking the TagManager instance makes stamping and adding each tag
                            // atomic with respect to other code that locks the same instance.
                            lock (tagManager)
                            {
                                // Unix time in whole seconds; the cast drops the fraction.
                                tag.Timestamp = (UInt32) ( DateTime.UtcNow.Subtract(new System.DateTime(1970, 1, 1))).TotalSeconds;
                                GPSManager gps = GPSManager.GetInstance();
                                tag.Lat = gps.Lat;
                                tag.Lon = gps.Lon;
                                tag.Accuracy = gps.GPSAccuracy;
                                tag.AddLocation(gps.Lat, gps.Lon, tag.Rssi, gps.AgeInSeconds, gps.GPSAccuracy);
                                tagManager.AddTag(tag);
                            }

                        }
                    }
                    // Emptied after copying so the same tags are not added again on the next
                    // event.
                    nurTagStore.Clear();
                }
                catch
                {
                    busy = false;
                }
                // When the reader reports that the stream has stopped, it is restarted so
                // inventory continues.
                if (inventoryData.Stopped)
                {
                    try
                    {
                        MainActivity.CurrentConnection.NurApi.StartInventoryStream();
                    }
                    catch
                    {
                        busy = false;
                    }
                }
                busy = false;
                Console.WriteLine("InventoryStreamEvent");
            }

            /// <summary>
            /// Every IO change is reported to the UI as a trigger pull. This callback checks that a
            /// listener is set before posting.
            /// </summary>
            public void IOChangeEvent(NurEventIOChange p0)
            {
                Console.WriteLine("IOChangeEvent");
                if (MainActivity.CurrentConnection.Listener != null)
                {
                    MainActivity.CurrentInstance.RunOnUiThread(new System.Action(() =>
                    {
                        MainActivity.CurrentConnection.Listener.OnTriggerPulled();
                    }));
                }
            }

            public void LogEvent(int p0, string p1)
            {
                return;
            }

            public void NxpEasAlarmEvent(NurEventNxpAlarm p0)
            {
                Console.WriteLine("NxpEasAlarmEvent");
            }

            public void ProgrammingProgressEvent(NurEventProgrammingProgress p0)
            {
                Console.WriteLine("ProgrammingProgressEvent");
            }

            public void TagTrackingChangeEvent(NurEventTagTrackingChange p0)
            {
                Console.WriteLine("TagTrackingChangeEvent");
            }

            public void TagTrackingScanEvent(NurEventTagTrackingData p0)
            {
                Console.WriteLine("TagTrackingScanEvent");
            }

            /// <summary>
            /// Passes the reader's scaled signal strength for the traced tag to the listener on the
            /// UI thread.
            /// </summary>
            public void TraceTagEvent(NurEventTraceTag traceEvent)
            {
                MainActivity.CurrentInstance.RunOnUiThread(new System.Action(() => {
                    MainActivity.CurrentConnection.Listener.OnLocated(traceEvent.ScaledRssi);
                }));
            }

            public void TriggeredReadEvent(NurEventTriggeredRead p0)
            {
                Console.WriteLine("TriggeredReadEvent");
            }
        }

        /// <summary>
        /// Transport to the current device. Each Connect replaces it, and Disconnect disposes it.
        /// </summary>
        protected INurApiAutoConnectTransport autoConnectTransport;
        protected static Connection instance;
        private static Random random = new Random();

        private NurDeviceSpec spec;

        /// <summary>
        /// NurApi is created with stdout logging at level 2. It is wired to the UI-thread runner
        /// and the event listener before any connection exists.
        /// </summary>
        public AndroidConnection()
        {
            this.NurApi = new NurApi();
            this.NurApi.LogLevel = 2;
            this.NurApi.SetLogToStdout(true);

            this.NurApi.UiThreadRunner = new ThreadRunner();
            this.NurApi.Listener = new NurApiListener();

            this.IsConnected = false;
        }

        public NurApi NurApi
        {
            get; set;
        }

        public IRfidConnectionListener Listener
        {
            get; set;
        }

        public bool IsScanning
        {
            get; set;
        }

        public bool IsScanAndConnect
        {
            get; set;
        }

        public bool IsConnected
        {
            get; set;
        }

        /// <summary>
        /// IsScanning stops a second picker from opening. MainActivity.OnActivityResult clears it
        /// when the picker returns.
        /// </summary>
        public void ScanAndConnect()
        {
            if (!IsScanning)
            {
                NurDeviceListActivity.StartDeviceRequest(MainActivity.CurrentInstance, NurApi);
                IsScanning = true;
            }
        }

        /// <summary>
        /// Needs spec to be set, which Connect(spec) does. Any earlier transport is disposed first,
        /// so only one transport is bound to NurApi. Success is reported later through
        /// ConnectedEvent, not by this method, and Java exceptions are printed and then swallowed.
        /// </summary>
        public void Connect()
        {
            try
            {
                if (autoConnectTransport != null)
                {
                    Console.WriteLine("Dispose transport");
                    autoConnectTransport.Dispose();
                }

                autoConnectTransport = NurDeviceSpec.CreateAutoConnectTransport(MainActivity.CurrentInstance, NurApi, spec);
                Console.WriteLine("Connecting to Current Activity: " + MainActivity.CurrentInstance.ToString());
                autoConnectTransport.Address = spec.Address;
            }
            catch (Java.Lang.Exception e)
            {
                e.PrintStackTrace();
            }
        }

        /// <summary>
        /// Does nothing while disconnected, and reader errors are ignored.
        /// </summary>
        public void ClearIdBuffer()
        {
            if (MainActivity.CurrentConnection.IsConnected)
            {

                try
                {
                    NurApi.ClearIdBuffer();
                }
                catch (Java.Lang.Exception)
                {
                }
            }
        }

        public void Beep()
        {
            NurApi.Beep();
        }

        /// <summary>
        /// Starting inventory empties the local tag storage and the reader's id buffer, so the
        /// stream reports only tags seen from then on. Zero-tag stream events are turned off. A
        /// false start, or a disconnected reader, leaves everything unchanged.
        /// </summary>
        public void ScanAndReadTags(bool start)
        {
            if (MainActivity.CurrentConnection.IsConnected)
            {
                if (start)
                {
                    MainActivity.CurrentConnection.NurApi.Storage.Clear();

                    NurApi.EnableInventoryStreamZeros(false);

                    try
                    {
                        NurApi.ClearIdBuffer();
                        NurApi.StartInventoryStream();
                    }
                    catch (Exception e)
                    {
                        Console.Write(e);
                    }

                }

            }
        }

        /// <summary>
        /// MainActivity calls this with the picker's choice. The spec is kept so that later Connect
        /// calls reuse it.
        /// </summary>
        public void Connect(Com.Soltalin.Nurapi.NurDeviceSpec spec)
        {
            IsScanning = false;
            this.spec = spec;
            Connect();
        }

        /// <summary>
        /// Starting a trace returns true only if NurApi returned a response; stopping returns true.
        /// Trace results arrive through TraceTagEvent.
        /// </summary>
        public bool Locate(SensorTag tag, bool start)
        {
            NurRespReadData resp = null;
            if (start)
            {
                resp = NurApi.TraceTagByEpc(tag.Epc, tag.Epc.Length, (start ? 2 : 8));
            }
            else
            {
                NurApi.StopTraceTag();
                return true;
            }

            return resp != null;
        }

        /// <summary>
        /// Stores a string under the UUID key in the default shared preferences. The getter returns
        /// null when nothing has been stored.
        /// </summary>
        protected string LastConnectedUUID
        {
            get
            {
                var listOfIDs = Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(global::Android.App.Application.Context).GetString("UUID", null);
                return listOfIDs;
            }
            set
            {
                Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(global::Android.App.Application.Context).Edit().PutString("UUID", value).Apply();

            }
        }


        /// <summary>
        /// The transport is disposed and set to null so the next Connect creates a fresh one.
        /// IsConnected is cleared here as well as in DisconnectedEvent.
        /// </summary>
        public void Disconnect()
        {
            NurApi.Disconnect();

            if (autoConnectTransport != null)
                autoConnectTransport.Dispose();
            autoConnectTransport = null;
            MainActivity.CurrentConnection.IsConnected = false;
        }
    }
}
