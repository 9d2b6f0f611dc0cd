/*
 * Execute response for a down-payment invoice; it returns the new invoice number, which is null
 * when none is set.
 */
using WELROFEN.Globals;
using WELROFEN.Globals.Web;
using WELROFEN.SharedObjects.WorkFlow.AutomatedTasks;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    [DataContract]
    public class CreateDownPaymentInvoiceResponse : ExecuteResponse
    {
        [DataMember]
        public long? InvoiceNumber { get; set; }
    }
}
