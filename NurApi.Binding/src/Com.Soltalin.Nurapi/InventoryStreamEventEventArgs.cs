/*
 * Carries the NurEventInventory value of an inventory stream event to handlers.
 */
using System;
namespace Com.Soltalin.Nurapi {
	public class InventoryStreamEventEventArgs : EventArgs {
		NurEventInventory p0;
		public InventoryStreamEventEventArgs (NurEventInventory p0) {
			this.p0 = p0;
		}
	}
}
