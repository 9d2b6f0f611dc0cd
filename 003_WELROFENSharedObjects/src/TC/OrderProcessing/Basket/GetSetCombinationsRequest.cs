/*
 * Request contract that adds one nullable TanInx to ServiceRequest, so it may be sent as null.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Basket
{
    [DataContract]
    public class GetSetCombinationsRequest : ServiceRequest
    {
        [DataMember]
        public long? TanInx  { get; set; }
    }
}
