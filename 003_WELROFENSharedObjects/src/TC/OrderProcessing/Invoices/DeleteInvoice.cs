/*
 * Request for deleting an invoice by its nullable number; the response adds no members to its
 * base.
 */
using WELROFEN.Globals.Web;
using System;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Invoices
{
    [System.Runtime.Serialization.DataContractAttribute]
    public class DeleteRequest : ServiceRequest
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> InvoiceNumber { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute]
    public class DeleteResponse : ServiceResponse
    {
    }
}
