/*
 * Request for building an e-invoice mail body as XML for one invoice number, which is given as a
 * double; the response has no members of its own.
 */
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Invoices
{
	#region CreateEInvoiceEMailBodyXml
    [System.Runtime.Serialization.DataContractAttribute]
    public class CreateEInvoiceEMailBodyXmlRequest : ServiceRequest
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double InvoiceNumber { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute]
    public class CreateEInvoiceEMailBodyXmlResponse : ServiceResponse
    {

    }
    #endregion
}
