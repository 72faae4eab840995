// Stand-in for the NurApi reader library's Java side and the reader device: one tag as an
// inventory saw it. The stand-in reader has one antenna (id 0) and does not hop (freq and channel 0).
using System;

namespace com.soltalin.nurapi
{
	public class NurTag
	{
		readonly byte[] epc;
		readonly int rssi;
		readonly int timestamp;

		internal NurTag (byte[] epc, int rssi, int timestamp)
		{
			this.epc = (byte[]) epc.Clone ();
			this.rssi = rssi;
			this.timestamp = timestamp;
		}

		// RSSI in dBm to 0..100: -90 dBm and below is 0, -30 dBm and above is 100.
		internal static int ScaleRssi (int rssi)
		{
			return Math.Clamp ((rssi + 90) * 100 / 60, 0, 100);
		}

		public string getEpcString () { return Convert.ToHexString (epc); }
		public byte[] getEpc () { return (byte[]) epc.Clone (); }
		public int getAntennaId () { return 0; }
		public int getFreq () { return 0; }
		public int getRssi () { return rssi; }
		public int getScaledRssi () { return ScaleRssi (rssi); }
		public int getTimestamp () { return timestamp; }
		public int getChannel () { return 0; }
	}
}
