/*
 * Carries a batch of log book entries from a caller to the service in a single request.
 */
using System.Collections.Generic;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Common
{
    [DataContract]
    public class AddLogEntriesRequest : ServiceRequest
    {
        [DataMember]
        public List<LogBookEntry> Entries { get; set; }
    }
}
