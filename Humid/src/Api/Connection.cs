/*
 * Declares the platform-neutral contracts through which shared code reaches the RFID reader, file
 * storage and locale settings. Platform classes implement them, and reader events come back
 * through the registered IRfidConnectionListener. [Preserve] keeps the members from being removed
 * by the linker.
 */
using Foundation;
using Xamarin.Forms;

namespace com.humid
{
    [Preserve(AllMembers = true)]
    public interface IConnection
    {
        bool IsConnected { get;  }
        void ScanForDeviceAndConnect();
        void Connect();
        void Disconnect();
        void SetRfidConnectionListener(IRfidConnectionListener listener);
        void ClearIdBuffer();
        void Beep();
        bool ScanAndReadTags(bool start);
        bool Locate(SensorTag tag, bool start);
        bool IsBluetoothOn();
    }

    [Preserve(AllMembers = true)]
    public interface IFileStore
    {
        string GetFilePath(string filename);
    }

	[Preserve(AllMembers = true)]
	public interface IRfidConnectionListener
    {
        void OnConnected(string deviceName);
        void OnDisconnected();
        /// <summary>
        /// Receives the reader's scaled signal strength while a tag is being traced.
        /// </summary>
        void OnLocated(int scaledRssi);
        void OnTriggerPulled();
    }

    public interface ILocalize
    {
        System.Globalization.CultureInfo GetCurrentCultureInfo();
        void SetLocale(System.Globalization.CultureInfo ci);
    }
}
