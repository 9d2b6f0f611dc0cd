/*
 * Queries the invoice export queue with optional filters on exported and accepted status,
 * approval, interfaces, organisation units and invoice numbers.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.Invoices
{
    [DataContract]
    public class GetExportQueueRequest : ServiceRequest
    {
        [DataMember]
        public List<ExportQueueExportedStatus> ExportedStatusList { get; set; }
        [DataMember]
        public ExportQueueAcceptedStatus? AcceptedStatus { get; set; }
        [DataMember]
        public bool? IsApproved { get; set; }
        [DataMember]
        public List<string> Interfaces { get; set; }
        /// <summary>
        /// Signals whether the caller can read a compressed queue; the response offers the queue
        /// either as the Queue list or as CompressedQueue bytes, so a reader should check both.
        /// </summary>
        [DataMember]
        public bool SupportsCompression { get; set; }
        [DataMember]
        public List<long> OrgUnits { get; set; }
        [DataMember]
        public List<long> InvoiceNumbers { get; set; }
    }

    [DataContract]
    public class GetExportQueueResponse : ServiceResponse
    {
        [DataMember]
        public List<ExportQueueItem> Queue { get; set; }
        [DataMember]
        public byte[] CompressedQueue { get; set; }
    }
}
