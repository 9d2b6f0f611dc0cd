/*
 * Returns the print profile preset for an invoice as a string, which stays null unless the service
 * assigns it.
 */
using System;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Invoices
{
    [DataContract]
    public class GetPrintProfilePresetForInvoiceResponse : ServiceResponse
    {
        [DataMember]
        public String PrintProfile { get; set; }
    }
}
