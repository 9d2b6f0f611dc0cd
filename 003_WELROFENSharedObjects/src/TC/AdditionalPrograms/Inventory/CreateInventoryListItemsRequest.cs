/*
 * Request naming an inventory list, a count list and a range of count list indexes, given as a
 * from value and a to value. All four are nullable, so any of them can be left unset.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    [DataContract]
    public class CreateInventoryListItemsRequest : ServiceRequest
    {
        [DataMember]
        public long? InventoryListNumber { get; set; }

        [DataMember]
        public long? CountListNumber { get; set; }

        [DataMember]
        public long? FromCountListIndex { get; set; }

        [DataMember]
        public long? ToCountListIndex { get; set; }
    }
}
