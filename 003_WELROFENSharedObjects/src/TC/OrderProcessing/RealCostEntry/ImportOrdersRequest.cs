/*
 * Asks to import the orders whose numbers are listed in OrderNumbers.
 */
using System.Collections.Generic;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.RealCostEntry
{
    public class ImportOrdersRequest : ServiceRequest
    {
        [DataMember]
        public List<long> OrderNumbers { get; set; }
    }
}
