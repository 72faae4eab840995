/*
 * Carries the NurEventClientInfo of a client-disconnected event to its handlers.
 */
using System;
namespace Com.Soltalin.Nurapi {
	public class ClientDisconnectedEventEventArgs : EventArgs {
		NurEventClientInfo p0;
		public ClientDisconnectedEventEventArgs (NurEventClientInfo p0) {
			this.p0 = p0;
		}
	}
}
