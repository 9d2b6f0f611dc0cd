/*
 * Returns the numbers of the created repair orders to the caller as a serializable list.
 */
using System.Collections.Generic;

using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders {
    [DataContract]
    public class CreateRepairOrdersResponse : ServiceResponse {
        [DataMember]
        public List<long> CreatedOrderNumbers { get; set; }
    }
}
