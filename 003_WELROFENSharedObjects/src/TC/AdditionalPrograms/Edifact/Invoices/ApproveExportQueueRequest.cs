/*
 * Sets approval on a batch of export queue entries; the response returns ApprovedExportQueueItem
 * results carrying index, approval state and a message.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.Invoices
{
    [DataContract]
    public class ApproveExportQueueRequest : ServiceRequest
    {
        [DataMember]
        public List<long> QueueIndexList { get; set; }
        /// <summary>
        /// Nullable, so the request can leave the approval value out.
        /// </summary>
        [DataMember]
        public bool? IsApproved { get; set; }
    }

    [DataContract]
    public class ApproveExportQueueResponse : ServiceResponse
    {
        [DataMember]
        public List<ApprovedExportQueueItem> ApprovedQueueIndexList { get; set; }
    }
}
