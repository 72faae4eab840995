/*
 * Carries the single string reported by a boot event to its handlers.
 */
using System;
namespace Com.Soltalin.Nurapi {
	public class BootEventEventArgs : EventArgs {
		string p0;
		public BootEventEventArgs (string p0) {
			this.p0 = p0;
		}
	}
}
