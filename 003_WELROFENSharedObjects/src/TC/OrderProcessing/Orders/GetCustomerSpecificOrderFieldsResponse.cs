using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders {
    /// <summary>
    /// Response object containing customer specific data. 
    /// </summary>
    [DataContract]
    public class GetCustomerSpecificOrderFieldsResponse : ServiceResponse {
        /// <summary>
        /// Customer-specific fields as a compressed DataSet. Decompress it before reading.
        /// </summary>
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}
