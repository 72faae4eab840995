/*
 * Carries the NurEventEpcEnum value of an EpcEnum event to its handlers.
 */
using System;
namespace Com.Soltalin.Nurapi {
	public class EpcEnumEventEventArgs : EventArgs {
		NurEventEpcEnum p0;
		public EpcEnumEventEventArgs (NurEventEpcEnum p0) {
			this.p0 = p0;
		}
	}
}
