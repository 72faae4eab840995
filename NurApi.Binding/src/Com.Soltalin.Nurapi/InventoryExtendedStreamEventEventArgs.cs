/*
 * Carries the NurEventInventory value of an extended inventory stream event to handlers.
 */
using System;
namespace Com.Soltalin.Nurapi {
	public class InventoryExtendedStreamEventEventArgs : EventArgs {
		NurEventInventory p0;
		public InventoryExtendedStreamEventEventArgs (NurEventInventory p0) {
			this.p0 = p0;
		}
	}
}
