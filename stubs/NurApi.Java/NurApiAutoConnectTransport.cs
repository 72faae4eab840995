// Stand-in for the NurApi reader library's Java side and the reader device: the auto-connect
// transport. Setting the address connects the NurApi to that reader; dispose() disconnects.
namespace com.soltalin.nurapi
{
	public interface NurApiAutoConnectTransport
	{
		void setAddress (string addr);
		void dispose ();
	}

	public class NurApiBleAutoConnect : NurApiAutoConnectTransport
	{
		readonly NurApi api;
		string address;
		bool disposed;

		public NurApiBleAutoConnect (NurApi api)
		{
			this.api = api;
		}

		public void setAddress (string addr)
		{
			if (disposed)
				throw new NurApiException ("transport disposed");
			address = addr;
			if (addr != NurDeviceSpec.StandInAddress)
				return;	// no such reader: the auto-connect keeps looking
			api.Connect ();
		}

		public void dispose ()
		{
			if (disposed)
				return;
			disposed = true;
			if (address != null)
				api.Disconnected ();
		}
	}
}
