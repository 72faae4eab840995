/*
 * Carries the NurEventTagTrackingChange value of a tag tracking change event to handlers.
 */
using System;
namespace Com.Soltalin.Nurapi {
	public class TagTrackingChangeEventEventArgs : EventArgs {
		NurEventTagTrackingChange p0;
		public TagTrackingChangeEventEventArgs (NurEventTagTrackingChange p0) {
			this.p0 = p0;
		}
	}
}
