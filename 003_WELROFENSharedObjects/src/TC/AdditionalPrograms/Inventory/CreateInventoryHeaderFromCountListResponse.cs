/*
 * Reply carrying the nullable number of the inventory created from the count list; it is null when
 * not set.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    [DataContract]
    public class CreateInventoryHeaderFromCountListResponse : ServiceResponse
    {
        [DataMember]
        public long? InventoryNumber { get; set; }
    }
}
