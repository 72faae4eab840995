/*
 * Carries the NurEventNxpAlarm value of an NxpEasAlarm event to its handlers.
 */
using System;
namespace Com.Soltalin.Nurapi {
	public class NxpEasAlarmEventEventArgs : EventArgs {
		NurEventNxpAlarm p0;
		public NxpEasAlarmEventEventArgs (NurEventNxpAlarm p0) {
			this.p0 = p0;
		}
	}
}
