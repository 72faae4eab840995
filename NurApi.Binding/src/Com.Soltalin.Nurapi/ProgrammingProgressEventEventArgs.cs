/*
 * Carries the NurEventProgrammingProgress value of a programming progress event to handlers.
 */
using System;
namespace Com.Soltalin.Nurapi {
	public class ProgrammingProgressEventEventArgs : EventArgs {
		NurEventProgrammingProgress p0;
		public ProgrammingProgressEventEventArgs (NurEventProgrammingProgress p0) {
			this.p0 = p0;
		}
	}
}
