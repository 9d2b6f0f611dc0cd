/*
 * Reply listing SEPAEntry records, the same type that the import and update requests send.
 */
using WELROFEN.Globals.Web;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.OpenItemAccounting
{
    [DataContract]
    public class GetSEPAImportsResponse : ServiceResponse
    {
        [DataMember]
        public List<SEPAEntry> SEPAEntries { get; set; }
    }
}
