/*
 * Changes the exported status of a batch of export queue entries; the response lists
 * ChangedExportStatusQueueItem results with index, status and message.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.Invoices
{
    [DataContract]
    public class ChangeExportQueueExportStatusRequest : ServiceRequest
    {
        [DataMember]
        public List<long> QueueIndexList { get; set; }
        [DataMember]
        public ExportQueueExportedStatus ExportedStatus { get; set; }
    }

    [DataContract]
    public class ChangeExportQueueExportStatusResponse : ServiceResponse
    {
        [DataMember]
        public List<ChangedExportStatusQueueItem> ExportedQueueIndexList { get; set; }
    }

    public class ChangedExportStatusQueueItem
    {
        public long Inx { get; set; }
        /// <summary>
        /// Nullable, unlike the request's ExportedStatus, so a result can carry a Message without
        /// any status.
        /// </summary>
        public ExportQueueExportedStatus? ExportedStatus { get; set; }
        public WELROFEN.Globals.Message Message { get; set; }
    }
}
