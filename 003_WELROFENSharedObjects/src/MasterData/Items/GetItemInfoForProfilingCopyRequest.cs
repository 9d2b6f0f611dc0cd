/*
 * Request contract listing the item indices whose information is needed for a profiling copy;
 * several indices go in one call.
 */
using WELROFEN.Globals.Web;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Items
{
    [DataContract]
    public class GetItemInfoForProfilingCopyRequest : ServiceRequest
    {
        [DataMember]
        public List<long> ItemIndizes { get; set; }
    }
}
