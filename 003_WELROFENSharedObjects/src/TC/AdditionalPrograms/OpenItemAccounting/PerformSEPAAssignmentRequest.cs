/*
 * Request listing long indexes under the name Indizes, the same type as SEPAEntry.Inx, for the
 * assignment to act on.
 */
using WELROFEN.Globals.Web;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.OpenItemAccounting
{
    [DataContract]
    public class PerformSEPAAssignmentRequest : ServiceRequest
    {
        [DataMember]
        public List<long> Indizes { get; set; }
    }
}
