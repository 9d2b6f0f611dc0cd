using System;
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders {
    /// <summary>
    /// Respones containing open offers and orders.
    /// </summary>
    [DataContract]
    public class GetOpenOffersOrdersResponse: ServiceResponse {

        /// <summary>
        /// Unique id of request instance
        /// </summary>
        [DataMember]
        public Guid RequestId { get; set; }

        /// <summary>
        /// Compressed dataset containg dataset structure of "fields" dataset, "orders" datatable and "customer" datatable.
        /// </summary>
        [DataMember]
        public Byte[] CompressedDataSet { get; set; }


        /// <summary>
        /// Gets or sets the count of web orders.
        /// </summary>
        /// <value>
        /// The count of web orders.
        /// </value>
        [DataMember]
        public int CountOpenWebOrders { get; set; }
    }
}
