/*
 * Asks for the accepted status of one invoice, with an optional account format and a ReturnLog
 * flag; the response returns the status and its message plus the LogWebMethod and LogException
 * strings.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.AdditionalPrograms.Edifact;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.Invoices
{
    [DataContract]
    public class RequestInvoiceStatusRequest : ServiceRequest
    {
        [DataMember]
        public long? InvoiceNumber { get; set; }
        [DataMember]
        public EdifactAccountFormat? AccountFormat { get; set; }
        [DataMember]
        public bool ReturnLog { get; set; }
    }

    [DataContract]
    public class RequestInvoiceStatusResponse : ServiceResponse
    {
        /// <summary>
        /// Non-nullable in the response, although the request's InvoiceNumber is long?.
        /// </summary>
        [DataMember]
        public long InvoiceNumber { get; set; }
        [DataMember]
        public ExportQueueAcceptedStatus AcceptedStatus { get; set; }
        [DataMember]
        public string AcceptedMessage { get; set; }
        [DataMember]
        public string LogWebMethod { get; set; }
        [DataMember]
        public string LogException { get; set; }
    }
}
