/*
 * Request contract carrying two nullable longs, TanInx and CustomerNumber, each of which may be
 * sent as null.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Basket
{
    [DataContract]
    public class ChangeBasketCustomerRequest : ServiceRequest
    {
        [DataMember]
        public long? TanInx { get; set; }
        [DataMember]
        public long? CustomerNumber { get; set; }
    }
}
