// Stand-in for the NurApi reader library's Java side and the reader device: the events sent to
// the app's listener and the trace response, with the fields the app reads.
namespace com.soltalin.nurapi
{
	public class NurEventInventory
	{
		public int tagsAdded;
		public bool stopped;
	}

	public class NurEventTraceTag
	{
		public int scaledRssi;
	}

	// The reader's trigger was pulled.
	public class NurEventIOChange
	{
	}

	public class NurRespReadData
	{
	}
}
