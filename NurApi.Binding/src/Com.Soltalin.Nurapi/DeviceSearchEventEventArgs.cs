/*
 * Carries the NurEventDeviceInfo of a device search event to its handlers.
 */
using System;
namespace Com.Soltalin.Nurapi {
	public class DeviceSearchEventEventArgs : EventArgs {
		NurEventDeviceInfo p0;
		public DeviceSearchEventEventArgs (NurEventDeviceInfo p0) {
			this.p0 = p0;
		}
	}
}
