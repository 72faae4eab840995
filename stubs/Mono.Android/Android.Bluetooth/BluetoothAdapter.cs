// Stand-in for Xamarin.Android's Mono.Android.dll: Android.Bluetooth.BluetoothAdapter. Whether
// Bluetooth is on comes from the world file (env HUMID_WORLD): a line "bluetooth on|off"
// ('#' starts a comment); without the file or the line it is on.
using System;
using System.IO;
using Android.Runtime;

namespace Android.Bluetooth
{
	[Register ("android/bluetooth/BluetoothAdapter", DoNotGenerateAcw = true)]
	public sealed class BluetoothAdapter : Java.Lang.Object
	{
		static readonly BluetoothAdapter adapter = new BluetoothAdapter ();

		BluetoothAdapter ()
		{
		}

		public static BluetoothAdapter DefaultAdapter {
			get { return adapter; }
		}

		public bool IsEnabled {
			get {
				var path = System.Environment.GetEnvironmentVariable ("HUMID_WORLD");
				bool on = true;
				if (string.IsNullOrEmpty (path))
					return on;
				foreach (var raw in File.ReadAllLines (path)) {
					int hash = raw.IndexOf ('#');
					var words = (hash >= 0 ? raw.Substring (0, hash) : raw).Split ((char[]) null, StringSplitOptions.RemoveEmptyEntries);
					if (words.Length == 0 || words [0] != "bluetooth")
						continue;
					if (words.Length != 2 || (words [1] != "on" && words [1] != "off"))
						throw new FormatException ("world file " + path + ": expected 'bluetooth on|off', got '" + raw.Trim () + "'");
					on = words [1] == "on";
				}
				return on;
			}
		}
	}
}
