/*
 * Asks for the print profile preset of one invoice. InvoiceNumber is non-nullable, so an unset
 * number arrives as 0.
 */
using System;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Invoices
{
    [DataContract]
    public class GetPrintProfilePresetForInvoiceRequest : ServiceRequest
    {
        [DataMember]
        public Int64 InvoiceNumber { get; set; }
    }
}
