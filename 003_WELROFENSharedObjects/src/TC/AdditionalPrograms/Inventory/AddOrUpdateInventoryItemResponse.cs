/*
 * Reply to an add-or-update call that hands back an InventoryPosition, the same type the request
 * sends.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    [DataContract]
    public class AddOrUpdateInventoryItemResponse : ServiceResponse
    {
        [DataMember]
        public InventoryPosition Position { get; set; }
    }
}
