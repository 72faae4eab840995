/*
 * Carries the NurEventUnknown value of an unknown event to its handlers.
 */
using System;
namespace Com.Soltalin.Nurapi {
	public class NurApiUnknownEventEventArgs : EventArgs {
		NurEventUnknown p0;
		public NurApiUnknownEventEventArgs (NurEventUnknown p0) {
			this.p0 = p0;
		}
	}
}
