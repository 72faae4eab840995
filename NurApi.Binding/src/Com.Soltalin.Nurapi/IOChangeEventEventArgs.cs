/*
 * Carries the NurEventIOChange value of an IO change event to handlers.
 */
using System;
namespace Com.Soltalin.Nurapi {
	public class IOChangeEventEventArgs : EventArgs {
		NurEventIOChange p0;
		public IOChangeEventEventArgs (NurEventIOChange p0) {
			this.p0 = p0;
		}
	}
}
