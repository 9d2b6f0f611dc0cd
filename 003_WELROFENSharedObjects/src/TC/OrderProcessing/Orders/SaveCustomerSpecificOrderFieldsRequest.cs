using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders {
    /// <summary>
    /// Request object for saving customer specific order fields of the business logic.
    /// </summary>
    [DataContract]
    public class SaveCustomerSpecificOrderFieldsRequest : ServiceRequest {
        /// <summary>
        /// Compressed DataSet holding the customer-specific fields to store. It must be compressed
        /// the same way as the one returned by the matching read request.
        /// </summary>
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}
