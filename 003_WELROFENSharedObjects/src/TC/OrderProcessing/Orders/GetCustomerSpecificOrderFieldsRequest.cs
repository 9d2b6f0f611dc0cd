using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders {
    /// <summary>
    /// Request object for retreiving customer specific order fields of the business logic.
    /// </summary>
    [DataContract]
    public class GetCustomerSpecificOrderFieldsRequest : ServiceRequest {
        /// <summary>
        /// Index of the order whose customer-specific fields are read. Null means no order is
        /// given.
        /// </summary>
        [DataMember]
        public long? OrderIndex { get; set; }
    }
}
