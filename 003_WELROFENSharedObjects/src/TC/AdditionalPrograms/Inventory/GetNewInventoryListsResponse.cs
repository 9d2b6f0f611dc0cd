/*
 * Reply listing InventoryList entries, each an inventory list number with a lower and an upper
 * index bound.
 */
using WELROFEN.Globals.Web;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    [DataContract]
    public class GetNewInventoryListsResponse : ServiceResponse
    {
        [DataMember]
        public List<InventoryList> InventoryLists { get; set; }
    }
}
