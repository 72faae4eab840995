/*
 * Carries the NurEventClientInfo of a client-connected event to its handlers.
 */
using System;
namespace Com.Soltalin.Nurapi {
	public class ClientConnectedEventEventArgs : EventArgs {
		NurEventClientInfo p0;
		public ClientConnectedEventEventArgs (NurEventClientInfo p0) {
			this.p0 = p0;
		}
	}
}
