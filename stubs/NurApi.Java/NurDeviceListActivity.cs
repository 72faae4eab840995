// Stand-in for the NurApi reader library's Java side and the reader device: the device search.
// startDeviceRequest answers the activity as the real device list does when the person picks the
// reader: onActivityResult(REQUEST_SELECT_DEVICE, 1, Intent with "SPECSTR"), on the UI thread;
// with Bluetooth off (or an unreadable world file) no reader is found and the answer is a
// cancel (result 0, no intent).
using System;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Runtime;

namespace com.soltalin.nurapi
{
	public class NurDeviceListActivity
	{
		public const int REQUEST_SELECT_DEVICE = 32778;
		public const int RESULT_OK = 1;
		public const int RESULT_CANCELED = 0;
		public const string SPECSTR = "SPECSTR";

		public static void startDeviceRequest (Activity activity, NurApi api)
		{
			new Thread (() => {
				Thread.Sleep (2000);	// the scan, and the person picking the reader from the list
				JValue[] result;
				if (World.Look ()?.Bluetooth == true) {
					var spec = NurDeviceSpec.StandInReader ();
					var data = new Intent ().PutExtra (SPECSTR, spec);
					result = new [] { new JValue (REQUEST_SELECT_DEVICE), new JValue (RESULT_OK), JavaCalls.Object (data) };
				} else {
					result = new [] { new JValue (REQUEST_SELECT_DEVICE), new JValue (RESULT_CANCELED), new JValue (IntPtr.Zero) };
				}
				JavaCalls.RunOnUiThread (activity, new JniCallRunnable (activity, "onActivityResult", "(IILandroid/content/Intent;)V", result));
			}) { IsBackground = true, Name = "NurDeviceList scan" }.Start ();
		}
	}
}
