/*
 * Returns the invoice number as a nullable long, so it may arrive empty.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class ProcessCrmBudgetResponse : ServiceResponse
    {
        [DataMember]
        public long? InvoiceNumber { get; set; }
    }
}
