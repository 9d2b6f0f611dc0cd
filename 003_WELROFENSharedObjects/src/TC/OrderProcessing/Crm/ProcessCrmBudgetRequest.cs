/*
 * Asks the service to process a CRM budget for the listed RealCostPosInxList values and an
 * optional customer number. AmountToBeInvoicedGreaterThanBudget is a plain bool, unlike the
 * nullable AmountToBeInvoicedGreater in the check response, so a caller copying that value across
 * must turn null into true or false.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.SharedObjects.TC.OrderProcessing.Crm;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class ProcessCrmBudgetRequest : ServiceRequest
    {
        [DataMember]
        public List<long> RealCostPosInxList { get; set; }

        [DataMember]
        public bool AmountToBeInvoicedGreaterThanBudget { get; set; }

        [DataMember]
        public long? CustomerNumber { get; set; }
    }
}
