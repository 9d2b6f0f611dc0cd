using System;
using System.Linq;
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders {
    /// <summary>
    /// Response for retrieving of open orders.
    /// </summary>
    [DataContract]
    public class GetOpenOrdersResponse: ServiceResponse {

        /// <summary>
        /// Compressed dataset containing the contents of the dataset resulting from the call of the WELROFEN.Orders.AllOpenOrders method of the business layer.
        /// </summary>
        [DataMember]
        public Byte[] CompressedFullDataSet { get; set; }

        /// <summary>
        /// Detail data set containing the contents of the detail dataset resulting from the call of the WELROFEN.Orders.AllOpenOrders method of the business layer.
        /// </summary>
        [DataMember]
        public Byte[] CompressedDetailDataSet { get; set; }
    }
}
