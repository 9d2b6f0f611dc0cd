/*
 * One counted serial number, listed in AddOrUpdateInventoryItemRequest.InventedSerials.
 */
namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    public class InventorySerial
    {
        public string SerialNumber { get; set; }
    }
}
