/*
 * Carries one NurEventAutotune value as the data for autotune event handlers.
 */
using System;
namespace Com.Soltalin.Nurapi {
	public class AutotuneEventEventArgs : EventArgs {
		NurEventAutotune p0;
		public AutotuneEventEventArgs (NurEventAutotune p0) {
			this.p0 = p0;
		}
	}
}
