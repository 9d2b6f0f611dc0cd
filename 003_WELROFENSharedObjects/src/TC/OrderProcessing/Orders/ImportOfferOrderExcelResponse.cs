using System.Collections.Generic;

using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders {
    /// <summary>
    /// Reports every order created by an import, and the messages produced by it.
    /// </summary>
    [DataContract]
    public class ImportOfferOrderExcelResponse : ServiceResponse {
        /// <summary>
        /// The number of the first generated offer / order.
        /// </summary>
        [DataMember]
        public long? OfferOrderNumber { get; set; }
        /// <summary>
        /// List of order numbers of all generated offer / orders.
        /// </summary>
        [DataMember]
        public List<long> CreatedOrderNumbers { get; set; }
        /// <summary>
        /// optional message containing notes to the customer of warning and error messages.e.g "The payment terms will be added in Delivery Note"
        /// </summary>
        [DataMember]
        public string MessageText { get; set; }
    }
}
