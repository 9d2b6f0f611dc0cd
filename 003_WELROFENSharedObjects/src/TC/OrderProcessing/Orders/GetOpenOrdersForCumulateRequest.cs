/*
 * Asks for open orders that can be cumulated, filtered by an optional order number and an optional
 * customer number.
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
    public class GetOpenOrdersForCumulateRequest : ServiceRequest
    {
        [DataMember]
        public long? OrderNumber { get; set; }        
        [DataMember]
        public long? CustomerNumber { get; set; }
    }
}
