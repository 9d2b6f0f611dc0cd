/*
 * Response contract for an assembly order search. The DataContract and DataMember attributes put
 * the order list and the nullable total count on the wire next to the ServiceResponse members.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// Found assembly orders and their total count.
    /// </summary>
    [DataContract]
    public class SearchAssemblyOrdersResponse : ServiceResponse
    {
        [DataMember]
        public List<FoundAssemblyOrder> AssemblyOrders { get; set; }

        /// <summary>
        /// This nullable int is kept apart from the list, and nothing here ties it to
        /// AssemblyOrders.Count.
        /// </summary>
        [DataMember]
        public int? TotalItems { get; set; }
    }
}
