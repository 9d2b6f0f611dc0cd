/*
 * Sends the RealCostPosInxList values to check whether a budget invoice can be assigned for them.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class GetCheckAssignBudgetInvoiceRequest : ServiceRequest
    {
        [DataMember]
        public List<long> RealCostPosInxList { get; set; }

    }
}
