/*
 * Request that lists the long index values of the time recording entries to delete, sent as a
 * DataMember list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;


namespace WELROFEN.SharedObjects.TC.CRM.TimeRecording
{
    [DataContract]
    public class DeleteTimeRecordingEntriesRequest : ServiceRequest
    {

        [DataMember]
        public List<long> Indexes { get; set; }

    }
}
