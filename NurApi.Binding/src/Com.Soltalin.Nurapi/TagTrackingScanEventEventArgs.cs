/*
 * Carries the NurEventTagTrackingData value of a tag tracking scan event to handlers.
 */
using System;
namespace Com.Soltalin.Nurapi {
	public class TagTrackingScanEventEventArgs : EventArgs {
		NurEventTagTrackingData p0;
		public TagTrackingScanEventEventArgs (NurEventTagTrackingData p0) {
			this.p0 = p0;
		}
	}
}
