/*
 * Response contract describing one item's profiling: its index, its description and a list of
 * ItemSearchCategory entries, the same type that SetItemProfilingRequest sends back.
 */
using System;
using System.Collections.Generic;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Items
{
    [DataContract]
    public class GetItemProfilingResponse : ServiceResponse
    {
        [DataMember]
        public long ItemIndex { get; set; }

        [DataMember]
        public System.String ItemDescription { get; set; }

        [DataMember]
        public List<ItemSearchCategory> ItemSearchCategories { get; set; }
    }
}
