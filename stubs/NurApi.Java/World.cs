// Stand-in for the NurApi reader library's Java side and the reader device: what the reader sees.
// The world file (env HUMID_WORLD) is read anew on every look; its lines ('#' starts a comment):
//   bluetooth on|off                  (default on)
//   tag <EPC hex> <RSSI dBm> <word hex>  (a tag in the field; word = bank 1, address 32, 2 bytes)
//   trigger                           (the reader's trigger is held down)
// Other lines (e.g. gps) are for the phone and are skipped here.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace com.soltalin.nurapi
{
	sealed class WorldTag
	{
		public byte[] Epc;
		public int Rssi;
		public byte[] Word;
	}

	sealed class World
	{
		public bool Bluetooth = true;
		public bool Trigger;
		public readonly List<WorldTag> Tags = new List<WorldTag> ();

		public static World Read ()
		{
			var world = new World ();
			var path = Environment.GetEnvironmentVariable ("HUMID_WORLD");
			if (string.IsNullOrEmpty (path))
				return world;
			foreach (var raw in File.ReadAllLines (path)) {
				int hash = raw.IndexOf ('#');
				var w = (hash >= 0 ? raw.Substring (0, hash) : raw).Split ((char[]) null, StringSplitOptions.RemoveEmptyEntries);
				if (w.Length == 0)
					continue;
				switch (w [0]) {
				case "bluetooth":
					if (w.Length != 2 || (w [1] != "on" && w [1] != "off"))
						throw Bad (path, raw, "bluetooth on|off");
					world.Bluetooth = w [1] == "on";
					break;
				case "trigger":
					if (w.Length != 1)
						throw Bad (path, raw, "trigger");
					world.Trigger = true;
					break;
				case "tag":
					if (w.Length != 4 || !int.TryParse (w [2], NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out int rssi))
						throw Bad (path, raw, "tag <EPC hex> <RSSI dBm> <word hex>");
					var epc = Hex (w [1]);
					var word = Hex (w [3]);
					if (epc == null || epc.Length == 0 || word == null || word.Length != 2)
						throw Bad (path, raw, "tag <EPC hex> <RSSI dBm> <word hex>");
					world.Tags.Add (new WorldTag { Epc = epc, Rssi = rssi, Word = word });
					break;
				}
			}
			return world;
		}

		// Read() for the reader's own threads: null (and a message) when the file cannot be read.
		public static World Look ()
		{
			try {
				return Read ();
			} catch (Exception e) when (e is IOException || e is FormatException || e is UnauthorizedAccessException) {
				Console.Error.WriteLine ("reader: " + e.Message);
				return null;
			}
		}

		public WorldTag Find (byte[] epc, int epcLen)
		{
			foreach (var t in Tags)
				if (t.Epc.Length == epcLen && epc != null && epc.Length >= epcLen && t.Epc.AsSpan ().SequenceEqual (epc.AsSpan (0, epcLen)))
					return t;
			return null;
		}

		static byte[] Hex (string s)
		{
			try {
				return s.Length % 2 == 0 ? Convert.FromHexString (s) : null;
			} catch (FormatException) {
				return null;
			}
		}

		static FormatException Bad (string path, string line, string expected)
		{
			return new FormatException ("world file " + path + ": expected '" + expected + "', got '" + line.Trim () + "'");
		}
	}
}
