/*
 * Request contract that adds one nullable StklIndex to ServiceRequest, so it may be sent as null.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Basket
{
    [DataContract]
    public class GetSetCombinationPositionsRequest : ServiceRequest
    {
        [DataMember]
        public long? StklIndex { get; set; }
    }
}
