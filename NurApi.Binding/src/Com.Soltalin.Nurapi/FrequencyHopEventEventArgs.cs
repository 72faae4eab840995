/*
 * Carries the NurEventFrequencyHop value of a frequency hop event to handlers.
 */
using System;
namespace Com.Soltalin.Nurapi {
	public class FrequencyHopEventEventArgs : EventArgs {
		NurEventFrequencyHop p0;
		public FrequencyHopEventEventArgs (NurEventFrequencyHop p0) {
			this.p0 = p0;
		}
	}
}
