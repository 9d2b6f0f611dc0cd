/*
 * Request carrying one inventory position, keyed to an inventory by its number, together with the
 * serials and lots counted for it. Both lists stay null unless the caller assigns them.
 */
using WELROFEN.Globals.Web;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    [DataContract]
    public class AddOrUpdateInventoryItemRequest : ServiceRequest
    {
        [DataMember]
        public long? InventoryNumber { get; set; }

        [DataMember]
        public InventoryPosition Position { get; set; }

        [DataMember]
        public List<InventorySerial> InventedSerials { get; set; }

        [DataMember]
        public List<InventoryLot> InventedLots { get; set; }
    }
}
