/*
 * Carries the NurEventTraceTag value of a trace tag event to its handlers.
 */
using System;
namespace Com.Soltalin.Nurapi {
	public class TraceTagEventEventArgs : EventArgs {
		NurEventTraceTag p0;
		public TraceTagEventEventArgs (NurEventTraceTag p0) {
			this.p0 = p0;
		}
	}
}
