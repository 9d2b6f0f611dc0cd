/*
 * Request contract that lists the invoices for the EDIFACT transfer protocol print; its response
 * is an empty subclass.
 */
using WELROFEN.Globals.Web;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Print.PrintSource
{
    public class EdifactInvoicesTransferProtocolRequest : BasePrintSourceRequest
    {
        private List<long> _InvoiceNumbers;
        [DataMember]
        public List<long> InvoiceNumbers
        {
            // The setter stores the caller's list itself rather than a copy, so later changes to
            // that list show in the request. If it is never set, it stays null.
            get { return _InvoiceNumbers; }
            set { _InvoiceNumbers = value; }
        }
    }
    public class EdifactInvoicesTransferProtocolResponse : BasePrintSourceResponse
    {
    }
}
