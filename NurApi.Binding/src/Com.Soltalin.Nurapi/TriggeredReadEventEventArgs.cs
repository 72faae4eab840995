/*
 * Carries the NurEventTriggeredRead value of a triggered read event to handlers.
 */
using System;
namespace Com.Soltalin.Nurapi {
	public class TriggeredReadEventEventArgs : EventArgs {
		NurEventTriggeredRead p0;
		public TriggeredReadEventEventArgs (NurEventTriggeredRead p0) {
			this.p0 = p0;
		}
	}
}
