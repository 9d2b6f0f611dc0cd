/*
 * Asks for the service points of one order, identified by a nullable order number.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using WELROFEN.Globals.AdditionalPrograms;
using WELROFEN.Globals;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.AdditionalPrograms.Edifact;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    [DataContract]
    public class GetServicePointsRequest : ServiceRequest
    {
        [DataMember]
        public long? OrderNumber { get; set; }        
    }
}
