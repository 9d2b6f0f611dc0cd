/*
 * Request to build an invoice from the listed real cost position indexes for an optional customer
 * number; OnlyWageItems narrows it to wage items.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class CreateInvoiceFromRealCostPositionsRequest : ServiceRequest
    {
        [DataMember]
        public long? CustomerNumber { get; set; }

        [DataMember]
        public List<long> RealCostPosInxList { get; set; }

        [DataMember]
        public bool OnlyWageItems { get; set; }
    }
}
