/*
 * Carries an optional 64-bit invoice number to an export-queue operation. The response adds no
 * members, so any outcome travels in the ServiceResponse base.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Invoices
{
    [DataContract]
    public class AddInvoiceExportQueueRequest : ServiceRequest
    {
        [DataMember]
        public Int64? InvoiceNumber { get; set; }
    }
	
	[DataContract]
    public class AddInvoiceExportQueueResponse : ServiceResponse
    {
    }
}
