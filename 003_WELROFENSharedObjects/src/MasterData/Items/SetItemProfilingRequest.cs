/*
 * Request contract writing an item's profiling: the item number plus its ItemSearchCategory list,
 * the shape that GetItemProfilingResponse returns.
 */
using WELROFEN.Globals.Web;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Items
{
    [DataContract]
    public class SetItemProfilingRequest : ServiceRequest
    {
        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public List<ItemSearchCategory> ItemSearchCategories { get; set; }
    }
}
