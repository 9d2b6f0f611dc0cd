/*
 * Asks for the open positions of the listed orders that can be cumulated, passed as a list of
 * order numbers.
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
    public class GetOpenOrderPositionsForCumulateRequest : ServiceRequest
    {   
        [DataMember]
        public List<long> OrderNumbers { get; set; }
    }
}
