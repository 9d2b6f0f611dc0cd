using System.Collections.Generic;
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders {
    /// <summary>
    /// A request to delete an order, its positions or 
    /// partial positions. Every repair order, beginning with the one with the greatest
    /// coefficient, will be set back by one to the next smaller coefficient.
    /// </summary>
    [DataContract]
    public class DeleteRequest : ServiceRequest {
        /// <summary>
        /// The order number of the order to delete.
        /// </summary>
        [DataMember]
        public long? OrderNumber { get; set; }

        /// <summary>
        /// Only the positions of the order will be deleted.
        /// </summary>
        [DataMember]
        public bool DeleteOnlyPositions { get; set; }

        /// <summary>
        /// Keeps "additional items" of order positions when deleting these order positions.
        /// </summary>
        [DataMember]
        public bool KeepAdditionalItems { get; set; }

        /// <summary>
        /// The position indexes which will be deleted.
        /// </summary>
        [DataMember]
        public List<long> PositionIndexList { get; set; }
    }
}
