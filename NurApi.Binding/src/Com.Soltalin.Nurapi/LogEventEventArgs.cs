/*
 * Carries the int and string of a log event to handlers, in that order.
 */
using System;
namespace Com.Soltalin.Nurapi {
	public class LogEventEventArgs : EventArgs {
		int p0;
		string p1;
		public LogEventEventArgs (int p0, string p1) {
			this.p0 = p0;
			this.p1 = p1;
		}
	}
}
