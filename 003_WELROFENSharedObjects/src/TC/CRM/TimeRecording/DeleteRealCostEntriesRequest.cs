/*
 * Request that lists the long index values of the real cost entries to delete, sent as a
 * serialized DataMember list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;


namespace WELROFEN.SharedObjects.TC.CRM.TimeRecording
{
    [DataContract]
    public class DeleteRealCostEntriesRequest : ServiceRequest
    {

        [DataMember]
        public List<long> Indexes { get; set; }

    }
}
