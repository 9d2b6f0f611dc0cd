using System.Collections.Generic;
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders {
    /// <summary>
    /// Response of update customer order
    /// </summary>
    [DataContract]
    public class UpdateAssignedOrdersResponse : ServiceResponse {

        /// <summary>
        /// Gets or sets the order shipmentcosts items to remove.
        /// </summary>
        /// <value>
        /// The order shipmentcosts items to remove.
        /// </value>
        [DataMember]
        public List<ShipmentCostsRemoveItem> ShipmentCostsRemoveItems { get; set; }


    }
}
