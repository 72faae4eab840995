// Stand-in for the NurApi reader library's Java side and the reader device: the exception the
// reader's commands throw (not connected, no such tag in the field, ...).
namespace com.soltalin.nurapi
{
	public class NurApiException : Java.Lang.Exception
	{
		public NurApiException (string message) : base (message)
		{
		}
	}
}
