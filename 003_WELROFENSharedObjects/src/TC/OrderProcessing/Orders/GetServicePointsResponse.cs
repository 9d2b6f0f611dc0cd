/*
 * Returns the service point numbers found for an order as a list of `long`, which may be null or
 * empty.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using WELROFEN.Globals.AdditionalPrograms;
using System.Collections.Generic;
using WELROFEN.Globals;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.AdditionalPrograms.Edifact;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    [DataContract]
    public class GetServicePointsResponse : ServiceResponse
    {
        [DataMember]
        public List<long> ServicePoints { get; set; }
    }
}
