/*
 * Carries the string of a debug message event to its handlers.
 */
using System;
namespace Com.Soltalin.Nurapi {
	public class DebugMessageEventEventArgs : EventArgs {
		string p0;
		public DebugMessageEventEventArgs (string p0) {
			this.p0 = p0;
		}
	}
}
