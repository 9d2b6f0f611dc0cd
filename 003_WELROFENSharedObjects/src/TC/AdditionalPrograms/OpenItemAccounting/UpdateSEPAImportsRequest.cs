/*
 * Request carrying edited SEPAEntry records, the same type GetSEPAImportsResponse lists, for the
 * responder to update.
 */
using WELROFEN.Globals.Web;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.OpenItemAccounting
{
    [DataContract]
    public class UpdateSEPAImportsRequest : ServiceRequest
    {
        [DataMember]
        public List<SEPAEntry> Entries { get; set; }
    }
}
