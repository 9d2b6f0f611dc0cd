/*
 * Reply returning the empties items that were added, as PackingEmptiesItem entries that may nest
 * through ParentInx.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Consignment
{
    /// <summary>
    /// The added empties.
    /// </summary>
    [DataContract]
    public class AddEmptiesToPackingListResponse : ServiceResponse
    {
        /// <summary>
        /// Same item type as in the request.
        /// </summary>
        [DataMember]
        public List<Shipment.PackingEmptiesItem> AddedItems { get; set; }
    }
}
