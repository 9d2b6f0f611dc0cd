/*
 * Changes the accepted status of a batch of export queue entries and returns a result list; also
 * declares ApprovedExportQueueItem, the result type of ApproveExportQueueResponse.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.Invoices
{
    [DataContract]
    public class ChangeExportQueueAcceptedStatusRequest : ServiceRequest
    {
        [DataMember]
        public List<long> QueueIndexList { get; set; }
        [DataMember]
        public ExportQueueAcceptedStatus AcceptedStatus { get; set; }
    }

    [DataContract]
    public class ChangeExportQueueAcceptedStatusResponse : ServiceResponse
    {
        [DataMember]
        public List<ChangedAcceptedStatusQueueItem> AcceptedQueueIndexList { get; set; }
    }

    /// <summary>
    /// Not marked [DataContract], so DataContractSerializer treats it as a plain type and
    /// serializes all its public read/write properties.
    /// </summary>
    public class ApprovedExportQueueItem
    {
        public long Inx { get; set; }
        public bool IsApproved { get; set; }
        public WELROFEN.Globals.Message Message { get; set; }
    }

}
