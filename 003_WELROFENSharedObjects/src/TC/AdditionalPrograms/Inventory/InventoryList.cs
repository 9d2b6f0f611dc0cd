/*
 * One inventory list number with its MinInvmIndex and MaxInvmIndex bounds.
 */
namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    public class InventoryList
    {
        public long InventoryListNumber { get; set; }
        public long MinInvmIndex { get; set; }
        public long MaxInvmIndex { get; set; }
    }
}
