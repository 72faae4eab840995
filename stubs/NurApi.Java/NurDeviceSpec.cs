// Stand-in for the NurApi reader library's Java side and the reader device: a device spec string
// "key=value;key=value" (type, addr, name) and the auto-connect transport for it.
using System;
using System.Collections.Generic;
using Android.Content;

namespace com.soltalin.nurapi
{
	public class NurDeviceSpec
	{
		readonly Dictionary<string, string> parts = new Dictionary<string, string> ();

		public NurDeviceSpec (string spec)
		{
			foreach (var part in (spec ?? throw new NurApiException ("no device spec")).Split (';', StringSplitOptions.RemoveEmptyEntries)) {
				int eq = part.IndexOf ('=');
				if (eq <= 0)
					throw new NurApiException ("bad device spec: " + spec);
				parts [part.Substring (0, eq)] = part.Substring (eq + 1);
			}
		}

		public string getAddress ()
		{
			return parts.TryGetValue ("addr", out var addr) ? addr : null;
		}

		string type ()
		{
			return parts.TryGetValue ("type", out var t) ? t : null;
		}

		public static NurApiAutoConnectTransport createAutoConnectTransport (Context context, NurApi api, NurDeviceSpec spec)
		{
			if (spec.type () != "BLE")
				throw new NurApiException ("no transport for device type " + spec.type ());
			return new NurApiBleAutoConnect (api);
		}

		// The one reader the stand-in device search finds.
		internal const string StandInAddress = "00:00:00:00:00:01";

		internal static string StandInReader ()
		{
			return "type=BLE;addr=" + StandInAddress + ";name=NUR stand-in reader";
		}
	}
}
