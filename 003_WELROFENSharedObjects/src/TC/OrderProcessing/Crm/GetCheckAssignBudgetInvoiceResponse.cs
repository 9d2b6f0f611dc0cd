/*
 * Answers with a required bool saying whether assignment is possible and a nullable
 * AmountToBeInvoicedGreater that the service may leave null.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class GetCheckAssignBudgetInvoiceResponse : ServiceResponse
    {
        [DataMember]
        public bool AssignBudgetInvoicePossible { get; set; }

        [DataMember]
        public bool? AmountToBeInvoicedGreater { get; set; }
    }
}
