/*
 * One counted lot, listed in AddOrUpdateInventoryItemRequest.InventedLots. Quantity is not
 * nullable and reads 0 when unset, while both dates are optional.
 */
using System;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    public class InventoryLot
    {
        public string LotNumber { get; set; }
        public decimal Quantity { get; set; }
        public DateTime? ManufacturingDate { get; set; }
        public DateTime? ExpirationDate { get; set; }
        public string ItemVersion { get; set; }
    }
}
