/*
 * Request carrying a non-nullable Inx, so zero is sent when the caller leaves it unset.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.OpenItemAccounting
{
    [DataContract]
    public class SearchInvoicesForSEPAImportRequest : ServiceRequest
    {
        [DataMember]
        public long Inx { get; set; }
    }
}
