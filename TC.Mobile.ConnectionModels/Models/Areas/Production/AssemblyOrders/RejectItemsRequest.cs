/*
 * Request pairing one cost center with many reject items.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// Books rejected items on a cost center.
    /// </summary>
    [DataContract]
    public class RejectItemsRequest : ServiceRequest
    {
        /// <summary>
        /// Single cost center for the whole list, since RejectItem has no cost center of its own.
        /// </summary>
        [DataMember]
        public long? DeliveryNoteCostCenter { get; set; }

        [DataMember]
        public List<RejectItem> RejectItems { get; set; }
    }
}
